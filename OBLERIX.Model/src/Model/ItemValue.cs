namespace OBLERIX.Model
{
    /// <summary>
    /// 列表项：值和显示文本（列表显示 ToString 的文本）
    /// </summary>
    public class ItemValue
    {
        public ItemValue(object value, string text)
        {
            Value = value;
            Text = text;
        }

        /// <summary>
        /// 值
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
