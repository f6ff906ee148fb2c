/*
 * Provides static helpers for several tasks: Chinese script conversion driven by a global print
 * setting, trimming trailing zeros from numeric text, removing control characters, full-width to
 * half-width conversion, date formatting, and SQL where-clause fragments for date ranges and
 * paging. It also keeps a cached per-user count read from tb_ErpUser. QaJiaoToBanJiao and
 * StringContainsQaJiao test each character through IsQaJiaoChar, which shifts the character and
 * checks the result with IsBanJiaoChar. The only shared state is the static cached count and the
 * user number it belongs to. The date-range builder returns text that starts with its connecting
 * word, so it can be appended to an existing condition.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.Command;
using Microsoft.VisualBasic;
using VbStrConv = Microsoft.VisualBasic.VbStrConv;
using OBLERIX.StandardInterface;

namespace OBLERIX.BLL
{
    public class OtherCommonModel
    {
        /// <summary>
        /// Reads the PrintTraditionalInvoice setting on every call, so a change to it takes effect
        /// on the next conversion; when the setting is false the same string is returned untouched.
        /// </summary>
        public static string FontConversion(string str)
        {
            if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.PrintTraditionalInvoice == true)
            {
                return ToTChinese(str);
            }
            else
            {
                return str;
            }
        }
        /// <summary>
        /// 简体中文转换
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ToSChinese(string str)
        {
            //目标转换为简体中文
            return Strings.StrConv(str, VbStrConv.SimplifiedChinese, 0);
        }
        /// <summary>
        /// 繁体中文转换
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ToTChinese(string str)
        {
            //目标转换为繁体中文
            return Strings.StrConv(str, VbStrConv.TraditionalChinese, 0);
        }

        /// <summary>
        /// 除去float类型末尾多余的0
        /// </summary>
        /// <param name="objText">参数</param>
        /// <returns></returns>
        public static string RemoveLastExcessZero(object objText)
        {
            // ToString is called before the try, so a null argument throws here instead of being
            // caught; the text is trimmed once up front, which keeps the index taken from
            // strText.Trim() in step with strText.
            string strText = objText.ToString().Trim();
            try
            {
                // Only text containing a dot is changed, so whole numbers such as 100 keep their
                // zeros.
                if (strText.Trim().IndexOf('.') != -1)
                {
                    bool bDo = true;
                    while (bDo)
                    {
                        int i = strText.Trim().Length - 1;
                        // Stops at index 0, so the first character is never removed. Trace: 12.500
                        // loses 0 and 0, then stops at 5, giving 12.5; 3.00 loses 0, 0 and then
                        // the dot, giving 3.
                        if (i > 0)
                        {
                            char c = strText[i];
                            if (c == '0' || c == '.')
                            {
                                strText = strText.Remove(i);
                                // Removing the dot ends the loop so zeros left of it stay; without
                                // this, 10.0 would become 1 instead of 10.
                                if (c == '.')
                                {
                                    bDo = false;
                                }
                            }
                            else
                            {
                                bDo = false;
                            }
                        }
                        else
                        {
                            bDo = false;
                        }
                    }
                }
            }
            catch
            { }

            return strText;
        }

        /// <summary>
        /// 清除字符串中的回车，换行，制表符
        /// </summary>
        /// <param name="objText">被清除的字符串</param>
        /// <returns>清除掉回车后的字符串</returns>
        public static string ClearSpecialCharacter(object objText)
        {
            // Trims outer white space first, then removes every carriage return, line feed and tab
            // anywhere in the text; ordinary spaces inside are kept, and a null argument throws.
            return objText.ToString().Trim().Replace("\r", "").Replace("\n", "").Replace("\t", "");
        }

        /// <summary>
        /// 判断是否为半角字符
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static bool IsBanJiaoChar(char c)
        {
            int i = (int)c;
            // 32 to 126 is the printable ASCII range, space included.
            if (i >= 32 && i <= 126)
                return true;

            return false;
        }

        /// <summary>
        /// 判断是否为全角字符
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static bool IsQaJiaoChar(char c)
        {
            // 12288 is the ideographic space U+3000, which sits outside the block handled below.
            if (c == 12288)
                return true;
            // 65248 (0xFEE0) is the offset from the full-width forms to ASCII, so full-width A at
            // 65313 maps to 65. Only code points 65280 to 65374 land in 32 to 126 and return true.
            int i = (int)c - 65248;
            if (i < 32)
                return false;

            return IsBanJiaoChar((char)i);
        }
        /// <summary>
        /// 全角转半角的功能实现
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string QaJiaoToBanJiao(string s)
        {
            if (s == null || s.Trim() == string.Empty)
            {
                return s;
            }
            System.Text.StringBuilder retVal = new System.Text.StringBuilder(s.Length);
            for (int i = 0; i < s.Length; ++i)
            {
                // Handled before IsQaJiaoChar because that method also returns true for 12288, and
                // subtracting 65248 from it would wrap to character 12576 instead of a space.
                if (s[i] == 12288)
                {
                    retVal.Append(' ');
                    continue;
                }
                if (IsQaJiaoChar(s[i]))
                {
                    retVal.Append((char)(s[i] - 65248));
                    continue;
                }
                retVal.Append(s[i]);
            }
            return retVal.ToString();
        }
        /// <summary>
        /// 判断字符串是否包含全角字符
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool StringContainsQaJiao(string s)
        {
            if (s == null || s.Trim() == string.Empty)
            {
                return false;
            }
            bool containsFullWidth = false;
            for (int i = 0; i < s.Length; ++i)
            {
                // The loop does not stop at the first match, but the result is the same; the
                // ideographic space also counts as full-width here.
                if (IsQaJiaoChar(s[i]))
                {
                    containsFullWidth = true;
                }
            }
            return containsFullWidth;
        }


        /// <summary>
        /// DateTime转String
        /// </summary>
        /// <param name="objDateTime">DateTime</param>
        /// <returns></returns>
        public static String DateTimeToString(Object objDateTime, string StrType = "")
        {
            try
            {
                if (objDateTime != null)
                {
                    if (!string.IsNullOrEmpty(objDateTime.ToString()))
                    {
                        DateTime dt = Convert.ToDateTime(objDateTime);
                        // Values at or before the date returned by
                        // CustomPublicMethod.GetNullDateTime are treated as no date and give an
                        // empty string, as do null, empty or unparseable input.
                        if (dt > CustomPublicMethod.GetNullDateTime())
                        {
                            if (string.IsNullOrEmpty(StrType))
                            {
                                // Only hours and minutes are tested, so a time of 00:00:45 still
                                // prints as the date alone; 14:30 gives the date followed by
                                // 14:30.
                                if (dt.ToString("HH:mm") == "00:00")
                                {
                                    return dt.ToString("yyyy-MM-dd");
                                }
                                else
                                {
                                    return dt.ToString("yyyy-MM-dd HH:mm");
                                }
                            }
                            else
                            {
                                // A caller-given format is used as is; an invalid format throws,
                                // which the catch turns into an empty string.
                                return dt.ToString(StrType);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return "";
        }
        /// <summary>
        /// -2 marks the cached count as not yet loaded; being static, it is shared by every caller,
        /// and setting it back to -2 forces GetUserCanViewPhoneCount to query again.
        /// </summary>
        private static int _userCanViewPhoneCount = -2;
        public static int UserCanViewPhoneCount
        {
            get { return _userCanViewPhoneCount; }
            set { _userCanViewPhoneCount = value; }
        }
        private static string StrViewPhoneUserNumber = "";

        /// <summary>
        /// 获取用户可见隐藏手机号码得数量
        /// </summary>
        /// <returns></returns>
        public static int GetUserCanViewPhoneCount(string StrUserNumber)
        {
            if (UserCanViewPhoneCount==-2 || StrViewPhoneUserNumber != StrUserNumber)
            {
                StrViewPhoneUserNumber = StrUserNumber;
                // Single quotes in the user number are doubled, and null becomes an empty string,
                // before it is placed in the SQL filter.
                DataTable dt = new BLL_ErpOrder().GetView_Custom("tb_ErpUser", "User_EmployeeID='" + (StrUserNumber ?? "").Replace("'", "''") + "'", "", "User_LookPhoneQuantity", -1, "").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    UserCanViewPhoneCount = Convert.ToInt32(dt.Rows[0]["User_LookPhoneQuantity"]);
                }
                else
                {
                    // A user with no matching row is cached as 0 instead of -2, so repeated calls
                    // for that user do not query again.
                    UserCanViewPhoneCount = 0;
                }
            }
            return UserCanViewPhoneCount;
        }

        /// <summary>
        /// 获取时间查询条件
        /// </summary>
        /// <param name="StrName"></param>
        /// <param name="StartDateTime"></param>
        /// <param name="EndDateTime"></param>
        /// <param name="ConnectWord"></param>
        /// <returns></returns>
        public static string GetDateTime(string StrName, string StartDateTime, string EndDateTime, int DateAddDays = 1, string ConnectWord = "And")
        {
            string StrWhere = "";
            // Each branch ends the range one second before DateAddDays days after its last date:
            // with DateAddDays 1 and an end at midnight, the bound is 23:59:59 that same day. With
            // only one date given, the range spans that one date; with neither, an empty string is
            // returned. StrName is inserted as raw SQL text.
            if (StartDateTime.Trim() != "" && EndDateTime.Trim() != "")
            {
                StrWhere = " " + ConnectWord + " (" + StrName + " between '" + Convert.ToDateTime(StartDateTime).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + Convert.ToDateTime(EndDateTime).AddDays(DateAddDays).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')";
            }
            else if (StartDateTime.Trim() != "" && EndDateTime.Trim() == "")
            {
                StrWhere = " " + ConnectWord + " (" + StrName + " between '" + Convert.ToDateTime(StartDateTime).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + Convert.ToDateTime(StartDateTime).AddDays(DateAddDays).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')";
            }
            else if (StartDateTime.Trim() == "" && EndDateTime.Trim() != "")
            {
                StrWhere = " " + ConnectWord + " (" + StrName + " between '" + Convert.ToDateTime(EndDateTime).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + Convert.ToDateTime(EndDateTime).AddDays(DateAddDays).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')";
            }
            return StrWhere;
        }

        /// <summary>
        /// 获取分页where语句
        /// </summary>
        /// <param name="StrPageIndex"></param>
        /// <param name="StrPageCount"></param>
        /// <returns></returns>
        public static string GetPageWhere(string StrPageIndex, string StrPageCount)
        {
            // Convert.ToInt32 returns 0 for a null string and throws for non-numeric text; paging
            // always uses the AutoID column.
            int PageIndex = Convert.ToInt32(StrPageIndex);
            int PageCount = Convert.ToInt32(StrPageCount);
            string StrColumnsName = "AutoID";
            return OBLERIX.DAL.Common.DAL_Com_Data.GetPageWhere(PageIndex, PageCount, StrColumnsName);
        }
    }
}
