using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace OBLERIX.Command
{
    /// <summary>
    /// 输入校验与显示格式转换
    /// </summary>
    public static class Command_Validate
    {
        #region 校验

        /// <summary>
        /// 是否全为汉字
        /// </summary>
        public static bool IsChinese(string str)
        {
            // Only the basic CJK block counts. Extension characters, punctuation and "" return
            // false.
            return str != null && Regex.IsMatch(str, @"^[\u4e00-\u9fa5]+$");
        }

        /// <summary>
        /// 是否全为英文字母
        /// </summary>
        public static bool IsEnglish(string str)
        {
            return str != null && Regex.IsMatch(str, @"^[A-Za-z]+$");
        }

        /// <summary>
        /// 是否全为数字(非负整数)
        /// </summary>
        public static bool IsNumber(string str)
        {
            // Only ASCII digits are allowed, with no length limit. A passing string may still
            // overflow int.
            return str != null && Regex.IsMatch(str, @"^[0-9]+$");
        }

        /// <summary>
        /// 是否为整数(可带正负号)
        /// </summary>
        public static bool IsNumberSign(string str)
        {
            return str != null && Regex.IsMatch(str, @"^[+-]?[0-9]+$");
        }

        /// <summary>
        /// 是否为整数或小数(可带正负号)
        /// </summary>
        public static bool IsNumeric(string str)
        {
            return str != null && Regex.IsMatch(str, @"^[+-]?[0-9]+(\.[0-9]+)?$");
        }

        /// <summary>
        /// 是否为单号(字母、数字和连字符，含数字)
        /// </summary>
        public static bool IsOrderNumber(string str)
        {
            // At least one digit is required: "A-1" passes, but "---" and "" fail.
            return str != null && Regex.IsMatch(str, @"^[A-Za-z0-9\-]*[0-9][A-Za-z0-9\-]*$");
        }

        /// <summary>
        /// 是否为日期时间
        /// </summary>
        public static bool IsDateTime(string str)
        {
            DateTime dt;
            // Parsing uses the current culture.
            return str != null && DateTime.TryParse(str.Trim(), out dt);
        }

        /// <summary>
        /// 是否为手机号码(1开头的11位数字)
        /// </summary>
        public static bool IsMobilePhone(string str)
        {
            return str != null && Regex.IsMatch(str.Trim(), @"^1[0-9]{10}$");
        }

        /// <summary>
        /// 是否为固定电话(区号可选，如 020-12345678、12345678)
        /// </summary>
        public static bool IsFixedPhone(string str)
        {
            // An extension is optional: "020-12345678-123" passes.
            return str != null && Regex.IsMatch(str.Trim(), @"^(0[0-9]{2,3}-?)?[0-9]{7,8}(-[0-9]{1,6})?$");
        }

        #endregion

        #region 转换

        /// <summary>
        /// 日期值按格式转为字符串；空值、不是日期时为空串，空日期(1753-01-01 及以前)在 nullDateToEmpty 为true时也为空串
        /// </summary>
        public static string DateTimeToString(object value, string format, bool nullDateToEmpty = true)
        {
            return LinQExtensions.DateTimeToString(value, format, nullDateToEmpty);
        }

        /// <summary>
        /// 日期字符串转为 yyyy-MM-dd；空、不是日期或空日期时为空串
        /// </summary>
        public static string GetTimeConversion(string value)
        {
            return DateTimeToString(value, "yyyy-MM-dd");
        }

        /// <summary>
        /// 是否农历标志(bit/数字/文字)转为布尔值
        /// </summary>
        public static bool DateLunar(this object value)
        {
            return ToFlag(value);
        }

        /// <summary>
        /// 是否农历标志转为"农历"或"公历"
        /// </summary>
        public static string DateStrLunar(this object value)
        {
            return ToFlag(value) ? "农历" : "公历";
        }

        /// <summary>
        /// 是否加急标志转为"是"或"否"
        /// </summary>
        public static string IsStrExpedited(object value)
        {
            return ToFlag(value) ? "是" : "否";
        }

        /// <summary>
        /// 性别值(0/False 为男，其它为女)转为"男"或"女"
        /// </summary>
        public static string GetChinaSex(object value)
        {
            return ToFlag(value) ? "女" : "男";
        }

        /// <summary>
        /// Checks run in this order: bool, then "True"/"False" text, then any number (nonzero is
        /// true), then the words 是 or 农历. Anything else is false. "1" is true and "0.0" is false.
        /// </summary>
        private static bool ToFlag(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            string str = value.ToString().Trim();
            bool b;
            if (bool.TryParse(str, out b))
            {
                return b;
            }
            decimal d;
            // The invariant culture reads "0.5" the same way under every UI culture.
            if (decimal.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
            {
                return d != 0;
            }
            return str == "是" || str == "农历";
        }

        /// <summary>
        /// 去掉小数末尾多余的0(如 12.500 为 12.5，12.00 为 12)
        /// </summary>
        public static string RemoveLastExcessZero(string value)
        {
            // Values without '.' are returned unchanged, so the zeros in "100" stay.
            if (value == null || value.IndexOf('.') < 0)
            {
                return value;
            }
            return value.TrimEnd('0').TrimEnd('.');
        }

        /// <summary>
        /// 取整(不四舍五入，舍去小数部分)
        /// </summary>
        public static int GetIsNotRounded(decimal value)
        {
            // Truncates toward zero: -2.7 gives -2. Values outside the int range throw
            // OverflowException.
            return (int)Math.Truncate(value);
        }

        /// <summary>
        /// 数字前补0到指定位数
        /// </summary>
        public static string GetBeforeAddZero(int value, int length)
        {
            // PadLeft never shortens: 1234 with length 3 stays "1234".
            return value.ToString().PadLeft(length, '0');
        }

        #endregion
    }
}
