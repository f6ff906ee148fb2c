/*
 * Finds the recharge bonus band for a recharge type and amount, and returns that band's donated
 * amount and discount. Each value is 0 when no band applies or when the band's value is not
 * positive. It first looks for bands whose start and end contain the amount. If there are none, it
 * looks for bands ending at or below the amount. In both cases it takes the row with the highest
 * start.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using System;
using System.Data;
using System.Dynamic;
namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardRechargeDonateSet : BaseBLL_ErpMemberCardRechargeDonateSet
    {
        public BLL_ErpMemberCardRechargeDonateSet()
        {
        }

        #region 获取储值赠送信息(包括赠送金额和赠送折扣)
        /// <summary>
        /// 获取储值赠送信息(包括赠送金额和赠送折扣)
        /// </summary>
        /// <param name="strRechargeTypeNumber">储值类型编号</param>
        /// <param name="decRechargeAmount">储值金额</param>
        /// <returns></returns>
        public Result GetRechargeDonate(string strRechargeTypeNumber, decimal decRechargeAmount)
        {
            // The type number is pasted into a filter string, so single quotes are doubled and
            // null becomes empty.
            string safeTypeNumber = (strRechargeTypeNumber ?? string.Empty).Replace("'", "''");
            // Containing bands are sorted by start, highest first. For example, 500 matches both
            // 300-600 and 500-1000, and the 500-1000 band is used.
            DataTable dt = GetList("Mcrds_RechargeTypeNumber = '" + safeTypeNumber + "' And Mcrds_NeedAmount <= '" + decRechargeAmount + "' And Mcrds_NeedAmountEnd >= '" + decRechargeAmount + "'", "Mcrds_NeedAmount Desc").Tables[0];
            decimal decDonateAmount = 0;
            decimal decDonateDiscount = 0;
            if (dt.Rows.Count <= 0)
            {
                // This fallback still gives an amount above every band a bonus. For example, 5000
                // with a top band of 1000-2000 uses that band.
                dt = GetList("Mcrds_RechargeTypeNumber = '" + safeTypeNumber + "' And Mcrds_NeedAmountEnd <= '" + decRechargeAmount + "'", "Mcrds_NeedAmount Desc").Tables[0];
            }

            if (dt.Rows.Count > 0)
            {
                // Only row 0 is read, and zero or negative values leave the defaults at 0.
                if (Convert.ToDecimal(dt.Rows[0]["Mcrds_DonateAmount"]) > 0)
                {
                    decDonateAmount = Convert.ToDecimal(dt.Rows[0]["Mcrds_DonateAmount"]);
                }
                if (Convert.ToDecimal(dt.Rows[0]["Mcrds_DonateDiscount"]) > 0)
                {
                    decDonateDiscount = Convert.ToDecimal(dt.Rows[0]["Mcrds_DonateDiscount"]);
                }
            }

            // Both fields are always set, even when no band matched.
            dynamic data = new ExpandoObject();
            data.Mcrds_DonateAmount = decDonateAmount;
            data.Mcrds_DonateDiscount = decDonateDiscount;
            return new Result<object>
            {
                Data = data,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
        #endregion
    }
}
