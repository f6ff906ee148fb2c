/*
 * Extension helpers that turn database-style values into plain strings, booleans and formatted
 * dates, treating null and DBNull alike as empty. ToLowerString builds on ToString_s, and
 * DateTimeToString accepts either a DateTime or text it can parse.
 */
using System;

namespace OBLERIX
{
    /// <summary>
    /// 常用转换的扩展方法
    /// </summary>
    public static class LinQExtensions
    {
        /// <summary>
        /// 空日期：SQL Server 可存的最小日期，小于等于它的日期视为没有日期
        /// </summary>
        private static readonly DateTime NullDateTime = new DateTime(1753, 1, 1);

        /// <summary>
        /// 非0为true
        /// </summary>
        public static bool IntToBool(this int value)
        {
            return value != 0;
        }

        /// <summary>
        /// 转为字符串，null 或数据库空值为空串
        /// </summary>
        public static string ToString_s(this object value)
        {
            return (value == null || value == DBNull.Value) ? "" : value.ToString();
        }

        /// <summary>
        /// 转为去掉首尾空白的小写字符串，null 或数据库空值为空串
        /// </summary>
        public static string ToLowerString(this object value)
        {
            return ToString_s(value).Trim().ToLower();
        }

        /// <summary>
        /// 日期值按格式转为字符串；空值、不是日期时为空串，空日期(1753-01-01 及以前)在 nullDateToEmpty 为true时也为空串
        /// </summary>
        public static string DateTimeToString(this object value, string format = "yyyy-MM-dd HH:mm:ss", bool nullDateToEmpty = true)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            DateTime dt;
            // A boxed DateTime is used directly. Anything else goes through its trimmed ToString
            // text and DateTime.TryParse under the current culture, and unparsable text returns ""
            // instead of throwing.
            if (value is DateTime)
            {
                dt = (DateTime)value;
            }
            else if (!DateTime.TryParse(value.ToString().Trim(), out dt))
            {
                return "";
            }
            // NullDateTime is the lowest value SQL Server's datetime type stores, so
            // DateTime.MinValue and such floor values count as no date. When nullDateToEmpty is
            // false, even DateTime.MinValue is formatted normally.
            if (nullDateToEmpty && dt <= NullDateTime)
            {
                return "";
            }
            return dt.ToString(format);
        }

        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        public static string ToYYYY_MM_dd(this DateTime value)
        {
            return value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string ToYYYY_MM_dd_HH_mm_ss(this DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// URL 编码(用作网址参数值)
        /// </summary>
        public static string Encode(this string value)
        {
            // Uri.EscapeDataString throws ArgumentNullException for a null string, and it
            // percent-encodes reserved characters such as & and =.
            return Uri.EscapeDataString(value);
        }
    }
}
