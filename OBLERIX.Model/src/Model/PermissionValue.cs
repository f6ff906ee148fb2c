/*
 * Converts a permission between a Text/Value pair and one ^-joined string. ToString and the
 * single-string constructor handle the two directions.
 */
namespace OBLERIX.Model
{
    /// <summary>
    /// 权限模板中的一个权限值：显示名称和键名，存为 "名称^键名"
    /// </summary>
    public class PermissionValue
    {
        private const char Separator = '^';

        /// <summary>
        /// 由名称和键名创建
        /// </summary>
        public PermissionValue(string text, string value)
        {
            Text = text;
            Value = value;
        }

        /// <summary>
        /// 解析 ToString 写出的字符串
        /// </summary>
        public PermissionValue(string permissionValue)
        {
            // Splits at the first ^ only. "Edit^order.edit" gives Text "Edit" and Value
            // "order.edit", "a^b^c" gives Value "b^c", and no ^ puts the whole string in both. A
            // null argument throws.
            int index = permissionValue.IndexOf(Separator);
            if (index < 0)
            {
                Text = permissionValue;
                Value = permissionValue;
            }
            else
            {
                Text = permissionValue.Substring(0, index);
                Value = permissionValue.Substring(index + 1);
            }
        }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 键名
        /// </summary>
        public string Value { get; set; }

        public override string ToString()
        {
            // Round-trips with the parsing constructor unless Text itself contains ^.
            return Text + Separator + Value;
        }
    }
}
