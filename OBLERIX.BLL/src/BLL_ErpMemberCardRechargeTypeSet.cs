/*
 * Builds the list of active member card recharge plans, each carrying its active donation rules.
 * Both tables are read once, filtered to status 1 and ordered by ID descending. Each plan row then
 * collects the donation rows whose recharge type number equals its trimmed number, and both are
 * copied into dynamic objects. The nested list is returned in a successful result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardRechargeTypeSet : BaseBLL.BaseBLL_ErpMemberCardRechargeTypeSet
    {
        public BLL_ErpMemberCardRechargeTypeSet()
        { }

        #region  用户自定义方法
        /// <summary>
        /// 获取会员充值方案列表
        /// </summary>
        public Command.Result GetRechargeTypeList()
        {
            List<object> list = new List<object>();
            DataTable dt = GetList("Mcrts_Status = 1", "ID desc").Tables[0];
            DataTable dtDonate = new BLL_ErpMemberCardRechargeDonateSet().GetList("Mcrds_Status = 1", "ID desc").Tables[0];
            foreach (DataRow dtRow in dt.Rows)
            {
                dynamic rechargeType = new System.Dynamic.ExpandoObject();
                // The donation value is compared as stored against the trimmed plan number, so
                // only exact matches join; every plan rescans the whole donation table.
                var tempDonate = dtDonate.AsEnumerable().Where(d => d.Field<string>("Mcrds_RechargeTypeNumber") == dtRow["Mcrts_Number"].ToString().Trim()).ToList();
                List<object> donateList = new List<object>();
                foreach (DataRow donateRow in tempDonate)
                {
                    dynamic dyDonate = new System.Dynamic.ExpandoObject();
                    dyDonate.Mcrds_Number = donateRow["Mcrds_Number"].ToString().Trim();
                    dyDonate.Mcrds_RechargeTypeNumber = donateRow["Mcrds_RechargeTypeNumber"].ToString().Trim();
                    dyDonate.Mcrds_DonateName = donateRow["Mcrds_DonateName"].ToString().Trim();
                    // Amount fields are converted with Convert.ToDecimal, which throws on a
                    // database null.
                    dyDonate.Mcrds_NeedAmount = Convert.ToDecimal(donateRow["Mcrds_NeedAmount"]);
                    dyDonate.Mcrds_NeedAmountEnd = Convert.ToDecimal(donateRow["Mcrds_NeedAmountEnd"]);
                    dyDonate.Mcrds_DonateAmount = Convert.ToDecimal(donateRow["Mcrds_DonateAmount"]);
                    dyDonate.Mcrds_DonateDiscount = Convert.ToDecimal(donateRow["Mcrds_DonateDiscount"]);
                    donateList.Add(dyDonate);
                }
                rechargeType.Mcrts_Number = dtRow["Mcrts_Number"].ToString().Trim();
                rechargeType.Mcrts_RechargeName = dtRow["Mcrts_RechargeName"].ToString().Trim();
                // The plan number is repeated under the donation-side key name.
                rechargeType.Mcrds_RechargeTypeNumber = dtRow["Mcrts_Number"].ToString().Trim();
                rechargeType.List = donateList;
                list.Add(rechargeType);
            }
            // Success is reported even when no active plans exist, with an empty list.
            return new Command.Result<object>() { Data = list, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        #endregion
    }
}
