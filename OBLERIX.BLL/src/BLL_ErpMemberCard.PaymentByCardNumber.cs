/*
 * Looks up an active member card by its card number and returns the holder's details, balance,
 * points, grade and discount as a dynamic object inside a successful Result.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.StandardInterface;
using System;
using System.Data;
using System.Dynamic;
using OBLERIX.Helper;
using OBLERIX.Command;


namespace OBLERIX.BLL
{
    public partial class BLL_ErpMemberCard : BaseBLL_ErpMemberCard
    {
        /// <summary>
        /// 查询会员支付信息
        /// </summary>
        /// <param name="strCradNo">会员卡号</param>
        /// <returns>会员支付信息</returns>
        public Result SearchMemberPayment_MemberCardNo(string strCradNo)
        {
            // An empty or unmatched card number leaves this object with no properties, and the
            // result still reports success.
            dynamic obj = new ExpandoObject();
            if (!string.IsNullOrEmpty(strCradNo))
            {
                // Single quotes are doubled so the card number stays inside the filter's string
                // literal; only cards with Mc_Status '1' match.
                DataTable dt = BLL_ErpOrderView.GetData_MemberMainGoldMember(" And Mc_CradNumber = '" + strCradNo.Replace("'", "''") + "' And Mc_Status = '1'", 1);
                if (dt.Rows.Count > 0)
                {
                    // Only the first returned row is read, and every value is stored as a trimmed
                    // string.
                    obj.Mc_Number = dt.Rows[0]["Mc_Number"].ToString().Trim();
                    obj.Mc_CradNumber = dt.Rows[0]["会员卡号"].ToString().Trim();
                    obj.Mc_Money = dt.Rows[0]["金额"].ToString().Trim();
                    obj.Mcps_AvailablePoints = dt.Rows[0]["积分"].ToString().Trim();
                    obj.Mc_CreateDatetime = dt.Rows[0]["办卡日期"].ToString().Trim();
                    obj.Mcgs_GradeName = dt.Rows[0]["等级"].ToString().Trim();
                    obj.Mcdt_Discount = dt.Rows[0]["折扣"].ToString().Trim();
                    obj.Cus_Name = dt.Rows[0]["持卡人"].ToString().Trim();
                    // A true 性别 value maps to 女 and false maps to 男.
                    obj.Cus_Sex = (Convert.ToBoolean(dt.Rows[0]["性别"]) == true) ? "女" : "男";
                    obj.Cus_Telephone = dt.Rows[0]["电话"].ToString().Trim();
                }
            }
            // Status, code 1 and the message are fixed whether or not a card was found.
            return new Result<object>()
            {
                Data = obj,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
    }
}
