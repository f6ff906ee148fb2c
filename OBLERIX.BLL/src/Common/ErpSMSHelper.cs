/*
 * Keeps the SMS type chosen at construction and reads the account balance on demand. Each Balance
 * read loads the SMS account rows newest ID first and takes the first row's Smsa_MoneyBalances. It
 * returns 0 when there is no row or the value is null.
 */
using System;
using System.Data;

namespace OBLERIX.BLL.Common
{
    /// <summary>
    /// 短信账户帮助类
    /// </summary>
    public class ErpSMSHelper
    {
        /// <summary>
        /// 短信类型
        /// </summary>
        public enum SmsType
        {
            /// <summary>
            /// 模板短信
            /// </summary>
            Template
        }

        public ErpSMSHelper(SmsType type)
        {
            Type = type;
        }

        /// <summary>
        /// 短信类型
        /// </summary>
        public SmsType Type { get; private set; }

        /// <summary>
        /// 短信账户余额(最新一条短信账户信息的 Smsa_MoneyBalances,没有账户为 0)
        /// </summary>
        public int Balance
        {
            get
            {
                // Nothing is cached; each read queries the table again.
                DataTable dt = new BLL_ErpSmsAccountInfo().GetAllList("ID desc").Tables[0];
                if (dt.Rows.Count == 0 || dt.Rows[0]["Smsa_MoneyBalances"] == DBNull.Value)
                {
                    return 0;
                }
                // If the column holds a fractional number, Convert.ToInt32 rounds it to a whole
                // number.
                return Convert.ToInt32(dt.Rows[0]["Smsa_MoneyBalances"]);
            }
        }
    }
}
