using System.Text;

namespace OBLERIX.Command
{
    /// <summary>
    /// 汉字转拼音首字母
    /// </summary>
    public class Command_ChineseToPinyin
    {
        /// <summary>
        /// GB2312 一级汉字按拼音排序，各首字母的起始区位码
        /// </summary>
        private static readonly int[] areaCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };

        /// <summary>
        /// There are 23 letters against 24 bounds. The last bound only closes Z's range, so
        /// areaCodes[i + 1] never goes past the end.
        /// </summary>
        private static readonly string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 字符串中每个汉字换成其拼音首字母(大写)，其它字符不变
        /// </summary>
        public static string GetChineseSpellPinyin(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                if (c < 0x80)
                {
                    sb.Append(c);
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // A character GB2312 cannot encode comes back as one replacement byte and is kept
                // unchanged.
                if (bytes.Length < 2)
                {
                    sb.Append(c);
                    continue;
                }
                // This is the two-byte code read high byte first. Codes outside every range, such
                // as second-level hanzi and symbols, keep the original character.
                int code = bytes[0] * 256 + bytes[1];
                char letter = c;
                for (int i = 0; i < letters.Length; i++)
                {
                    if (code >= areaCodes[i] && code < areaCodes[i + 1])
                    {
                        letter = letters[i];
                        break;
                    }
                }
                sb.Append(letter);
            }
            return sb.ToString();
        }
    }
}
