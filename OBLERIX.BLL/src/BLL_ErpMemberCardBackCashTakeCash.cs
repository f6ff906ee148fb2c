/*
 * Keeps records of members withdrawing cash-back balance. One method queues an insert command into
 * a command list owned by the caller. Another lists one member's withdrawals with the highest ID
 * first. A third deletes a withdrawal that has not been audited: it builds its own command list
 * from the row delete plus the cash-back balance update from BLL_ErpMemberCardBackCash, runs them
 * in one ExecuteSqlTran call, then rereads the cash-back row so it can return the current totals.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace OBLERIX.BLL
{
    /// <summary>
    ///BLL_ErpMemberCardBackCashTakeCash
    /// </summary>
    public class BLL_ErpMemberCardBackCashTakeCash : BaseBLL_ErpMemberCardBackCashTakeCash
    {
        public BLL_ErpMemberCardBackCashTakeCash()
        {
        }

        /// <summary>
        /// 保存返现提现历史记录
        /// </summary>
        /// <param name="memberDynamic">会员对象</param>
        /// <param name="backCashModel">返现对象</param>
        /// <param name="clist">sql操作集合</param>
        public void SaveBackCashWithdrawCashRecord(dynamic memberDynamic,Model_ErpMemberCardBackCash backCashModel,List<CommandInfo> clist) 
        {
            // Nothing is executed here; the insert command is appended to clist and is written
            // only when the caller runs that list, together with its other commands.
            Model_ErpMemberCardBackCashTakeCash mctcModel = new Model_ErpMemberCardBackCashTakeCash();
            mctcModel.Mctc_DividedShop = (string)memberDynamic.storeNumber;
            mctcModel.Mctc_Number = backCashModel.Mcbc_Number;
            mctcModel.Mctc_PackagesMoney = backCashModel.Mcbc_PackagesMoney;
            // The dynamic amount goes through Convert.ToDecimal, so a value that cannot be
            // converted, such as a non-numeric string, throws before any command is added.
            mctcModel.Mctc_CashAmount = Convert.ToDecimal(memberDynamic.amount);
            // The audit fields start as empty strings, which DeleteBackCashWithdrawCash treats as
            // not audited, so a new withdrawal can be deleted.
            mctcModel.Mctc_CashAmountAudit = "";
            mctcModel.Mctc_CashAmountAuditName = "";
            mctcModel.Mctc_CashAmountAuditRemark = "";
            
            mctcModel.Mctc_UpdateDateTime = backCashModel.Mcbc_UpdateDateTime;
            mctcModel.Mctc_UpdateName = backCashModel.Mcbc_UpdateName;
            clist.Add(dal.GetAddCommandInfo(mctcModel));
        }

        public Result GetBackCashTakeCash(string memberNumber) 
        {
            List<dynamic> recordList = new List<dynamic>();
            // Single quotes are doubled before the number is placed in the filter, so O'Brien
            // becomes O''Brien, and a null number becomes an empty string.
            var recordTable = this.GetList("Mctc_Number = '" + (memberNumber ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
            foreach (System.Data.DataRow dr in recordTable.Rows)
            {
                dynamic recordDynamic = new ExpandoObject();
                recordDynamic.ID = dr["ID"].ToString();
                recordDynamic.Mctc_CashAmount = dr["Mctc_CashAmount"].ToString();
                recordDynamic.Mctc_UpdateDateTime = dr["Mctc_UpdateDateTime"].ToString();
                recordDynamic.Mctc_UpdateName = BLL_ErpOrderView.GetUserName(dr["Mctc_UpdateName"]);
                recordList.Add(recordDynamic);
            }
            // This always reports success; when no rows match, Data is an empty list.
            return new Result<object>() { Data = recordList, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 删除返现提现记录
        /// </summary>
        /// <param name="Id">记录ID</param>
        /// <param name="userId">操作人</param>
        /// <returns></returns>
        public Result DeleteBackCashWithdrawCash(int Id,string userId) 
        {
            List<CommandInfo> clist = new List<CommandInfo>();
            var model = dal.GetModel(Id);
            // A record whose ID is not above zero is reported as missing or already deleted.
            if (model.ID > 0) 
            {
                // Only the exact text, after trimming, blocks deletion; any other value, including
                // an empty one, lets the delete go ahead.
                if (model.Mctc_CashAmountAudit.Trim() == "已审核")
                {
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "提现已审核，不能删除"};
                }
                clist.Add(dal.GetDeleteCommandInfo("ID", "=", model.ID));
                //会员返现数据
                BLL_ErpMemberCardBackCash bllBackCash = new BLL_ErpMemberCardBackCash();
                // The row delete and the balance update share one list, so a single ExecuteSqlTran
                // call runs both of them.
                clist.AddRange(bllBackCash.UpdateBackCashAmount(model,userId));
                
                // A result of zero or less is reported as a failed delete.
                if (BaseBllOperate.ExecuteSqlTran(clist) > 0) 
                {
                    dynamic result = new ExpandoObject();
                    // The cash-back row is read again after the commands run, so the returned
                    // totals include the update.
                    var backCashModel = bllBackCash.GetModel("Mcbc_Number",model.Mctc_Number);
                    result.Mcbc_Number = backCashModel.Mcbc_Number;
                    result.Mcbc_PackagesMoney = backCashModel.Mcbc_PackagesMoney;
                    result.Mcbc_AlreadyCashBack = backCashModel.Mcbc_AlreadyCashBack;
                    result.Mcbc_AlreadyWithdrawCash = backCashModel.Mcbc_AlreadyWithdrawCash;

                    return new Result<object>() { Data = result, Status = true, StatusCode = 1, StatusMsg = "成功" };
                }
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "删除失败" };


            }
            return new Result() { Status = false, StatusCode = -1, StatusMsg = "提现数据不存在或已被删除" };
        }
    }
}
