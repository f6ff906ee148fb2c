/*
 * Gets a member's consumption records. Payment rows are listed by card number, newest ID first,
 * and their payment numbers are collected. The detail lookup for those numbers produces the
 * returned Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardPayment : BaseBLL_ErpMemberCardPayment
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BLL_ErpMemberCardPayment()
        {
        }
        #endregion

        #region 获取会员的消费记录
        /// <summary>
        /// 获取会员的消费记录
        /// </summary>
        /// <param name="memberNumber">会员卡号</param>
        /// <returns></returns>
        public Result GetServicePayment(string memberNumber)
        {
            // A null or empty card number returns a failed Result with code -1 before any query.
            if (string.IsNullOrEmpty(memberNumber))
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数[memberNumber]不能为空"
                };
            }
            List<string> pnumberList = new List<string>();
            // Single quotes are doubled so the number stays inside one SQL string literal; an
            // empty table passes an empty list to the detail lookup.
            var dt = GetList("Mcpt_Number = '" + memberNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
            pnumberList.AddRange(dt.AsEnumerable().Select(t => t.Field<string>("Mcpt_PaymentNumber")).ToList());
            return new BLL_ErpMemberCardPaymentContentDetail().GetPaymentContentDetail(pnumberList);
        }
        #endregion
    }
}
