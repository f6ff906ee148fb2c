/*
 * Gathers a member's stored-value recharge records and cash-withdrawal records into one result,
 * and puts an empty object in place of either list whose lookup fails.
 */
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpMemberCard : BaseBLL.BaseBLL_ErpMemberCard
    {
        public Result GetStoredValueRechargeAndWithdrawCashRecord(string memberNumber)
        {
            // A null or empty member number returns status code -1 before either lookup runs.
            if(string.IsNullOrEmpty(memberNumber)) return new Result() {Status=false,StatusCode=-1,StatusMsg="参数[memberNumber]不能为空"};
           
            dynamic rechargeLsit = new System.Dynamic.ExpandoObject();
            var rechargeResult = new BLL_ErpMemberCardRechargeRecord().GetStoredValueRechargeRecord(memberNumber);
            // If the recharge lookup fails, its failure goes unreported and the empty
            // ExpandoObject stays as the list.
            if (rechargeResult.Status) rechargeLsit = ((Result<dynamic>)rechargeResult).Data;

            dynamic withdrawCashlist = new System.Dynamic.ExpandoObject();
            var withdrawResult = new BLL_ErpMemberCardTakeCash().GetStoredValueWithdrawCasheRecord(memberNumber);
            if (withdrawResult.Status) withdrawCashlist = ((Result<dynamic>)withdrawResult).Data;

            // These property names, spelled as written, become the keys of the returned object.
            dynamic returnData = new System.Dynamic.ExpandoObject();
            returnData.RechargeLsit = rechargeLsit;
            returnData.WithdrawCashList = withdrawCashlist;

            // Status is true even when both lookups fail, giving two empty objects.
            return new Result<object>() { Data = returnData, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
    }
}
