/*
 * Maintains a member card's cash-back balance record, found by matching Mcbc_Number to the member
 * number. A withdrawal validates its input, checks the card's trade password and the available
 * amount, and commits the balance update and a withdrawal record in one transaction. A read
 * gathers the record with its proportions, settings, withdrawals and vice cards into one dynamic
 * object. Two adjusters lower the withdrawn or cashed-back totals and return update commands for
 * the caller to execute.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 储值卡返现信息表
    /// </summary>
    public class BLL_ErpMemberCardBackCash : BaseBLL_ErpMemberCardBackCash
    {
        /// <summary>
        /// One static lock for the whole process: a withdrawal reads the balance, checks it and
        /// queues the update inside it, so two concurrent withdrawals in this process cannot both
        /// pass the check against the same old balance.
        /// </summary>
        private static readonly object backCashLock = new object();

        public BLL_ErpMemberCardBackCash()
        {

        }

        /// <summary>
        /// 会员返现提现
        /// </summary>
        /// <param name="memberDynamic"></param>
        /// <returns></returns>
        public Result SaveBackCashWithdrawCash(dynamic memberDynamic)
        {
            // Gathers the name of every missing field so a single reply lists them all, e.g.
            // missing amount and userId gives "参数[amount][userId]不能为这空".
            string errorStr = "";

            if (string.IsNullOrEmpty(memberDynamic.memberNumber)) { errorStr += "[memberNumber]"; }
            if (string.IsNullOrEmpty(memberDynamic.amount)) { errorStr += "[amount]"; }
            if (string.IsNullOrEmpty(memberDynamic.userId)) { errorStr += "[userId]"; }
            if (string.IsNullOrEmpty(memberDynamic.storeNumber)) { errorStr += "[storeNumber]"; }
            if (!string.IsNullOrEmpty(errorStr))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数" + errorStr + "不能为这空" };
            }

            // The numeric check runs before Convert.ToDecimal, so a malformed amount is returned
            // as an error instead of throwing.
            if (!Command_Validate.IsNumeric(memberDynamic.amount))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数[amount]的值格式不正确" };
            }
            if (Convert.ToDecimal(memberDynamic.amount) <= 0)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数[amount]的值必须大于0" };
            }

            BLL_ErpMemberCard bllCard = new BLL_ErpMemberCard();
            OBLERIX.Model.Model_ErpMemberCard memberModel = bllCard.GetModel("Mc_Number", (string)memberDynamic.memberNumber);

            // The password check only runs when the card has a trade password set, and a failed
            // check passes its own message back.
            if (!string.IsNullOrEmpty(memberModel.Mc_TraderPassword))
            {
                Result czResult = bllCard.CheckMemberPassword(memberModel, memberDynamic);
                if (!czResult.Status)
                {
                    return new Result { Status = false, StatusCode = -1, StatusMsg = czResult.StatusMsg };
                }
            }

            lock (backCashLock)
            {
            List<CommandInfo> clist = new List<CommandInfo>();
            // ID <= 0 is treated as "no cash-back record exists" for this member.
            Model.Model_ErpMemberCardBackCash backCashModel = GetModel("Mcbc_Number", memberModel.Mc_Number);
            if (backCashModel.ID <= 0)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "返现信息不存在" };
            }
            // The available amount is cashed back minus already withdrawn, e.g. 100 cashed back
            // and 30 withdrawn allows up to 70: 70 passes and 70.01 is rejected.
            if (Convert.ToDecimal(memberDynamic.amount) > backCashModel.Mcbc_AlreadyCashBack - backCashModel.Mcbc_AlreadyWithdrawCash)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数[amount]的值不能大于可提现金额" };
            }
            backCashModel.Mcbc_AlreadyWithdrawCash = backCashModel.Mcbc_AlreadyWithdrawCash + Convert.ToDecimal(memberDynamic.amount);
            backCashModel.Mcbc_UpdateDateTime = DateTime.Now;
            backCashModel.Mcbc_UpdateName = (string)memberDynamic.userId;
            // The update is only queued here. It runs later in the same transaction as the
            // withdrawal record.
            clist.Add(dal.GetUpdateCommandInfo(backCashModel, "ID"));

            //插入到返现提现记录表
            BLL_ErpMemberCardBackCashTakeCash bllTakeCash = new BLL_ErpMemberCardBackCashTakeCash();
            // Adds the withdrawal record commands to the same list, so the balance change and its
            // record are executed in one transaction.
            bllTakeCash.SaveBackCashWithdrawCashRecord(memberDynamic, backCashModel, clist);

            // Any result above zero from the transaction counts as success. Otherwise the caller
            // only gets "失败".
            if (BaseBllOperate.ExecuteSqlTran(clist) > 0)
            {
                // The SMS notice is built and sent on a separate thread after the commit, so the
                // reply does not wait for it. Its exceptions are swallowed, so a failed notice
                // cannot undo or fail a withdrawal that is already saved.
                Thread th = new Thread(() =>
                {
                    SMSParameters para = new SMSParameters()
                    {
                        CurrentSpendingMemberID = memberModel.Mc_CustomerNumber,
                        CardNumber = memberModel.Mc_CradNumber,
                        TEXT = "返现卡提现金额为：" + Convert.ToDecimal(memberDynamic.amount),
                        XXT = backCashModel.Mcbc_UpdateDateTime
                    };
                    try
                    {
                        new BLL_SMSTemplates().GenerateEventSMS(EnumPublic.SmsSendEvent.储值卡返现通知, para, memberModel.Mc_DividedShop);
                    }
                    catch { }
                });
                th.Start();


                dynamic result_dnamic = new ExpandoObject();
                // Reloads the row after the commit so the returned totals are the stored values,
                // not the in-memory copy.
                backCashModel = GetModel("Mcbc_Number", memberModel.Mc_Number);
                result_dnamic.Mcbc_Number = backCashModel.Mcbc_Number;
                result_dnamic.Mcbc_PackagesMoney = backCashModel.Mcbc_PackagesMoney;
                result_dnamic.Mcbc_AlreadyCashBack = backCashModel.Mcbc_AlreadyCashBack;
                result_dnamic.Mcbc_AlreadyWithdrawCash = backCashModel.Mcbc_AlreadyWithdrawCash;


                return new Result<dynamic> { Data = result_dnamic, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
            }
        }

        /// <summary>
        /// 获取会员返现数据
        /// </summary>
        /// <param name="memberNumber">会员卡号</param>
        /// <returns>会员返现数据</returns>
        public Result GetBackCashData(string memberNumber)
        {
            if (string.IsNullOrEmpty(memberNumber))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数[memberNumber]不能为空" };
            }

            // A missing record is recognised by ID <= 0 and reported as "返现信息不存在".
            OBLERIX.Model.Model_ErpMemberCardBackCash model = GetModel("Mcbc_Number", memberNumber);
            if (model.ID > 0)
            {
                dynamic back_cash_dynamic = new ExpandoObject();
                back_cash_dynamic.Mcbc_Number = model.Mcbc_Number;
                back_cash_dynamic.Mcbc_CashBackNumber = model.Mcbc_CashBackNumber;
                back_cash_dynamic.Mcbc_PackagesMoney = model.Mcbc_PackagesMoney;
                back_cash_dynamic.Mcbc_AlreadyCashBack = model.Mcbc_AlreadyCashBack;
                back_cash_dynamic.Mcbc_AlreadyWithdrawCash = model.Mcbc_AlreadyWithdrawCash;
                back_cash_dynamic.Mcbc_AlreadyWithdrawCash = model.Mcbc_AlreadyWithdrawCash;

                // Mcbc_CashBackProportion holds comma-separated values, and each value becomes one
                // object, e.g. "5,10" gives two entries, "5" and "10". Trim only strips the whole
                // string, so spaces after a comma stay in the value.
                List<string> proList = new List<string>(model.Mcbc_CashBackProportion.Trim().Split(','));
                List<object> proportionList = new List<object>();
                foreach (string pro in proList)
                {
                    dynamic TempDynamic = new ExpandoObject();
                    TempDynamic.Mcbc_CashBackProportion = pro;
                    proportionList.Add(TempDynamic);
                }
                back_cash_dynamic.ProportionList = proportionList;

                
                // Each related lookup falls back to an empty ExpandoObject when its Status is
                // false, so BackCashSetLsit, TakeCashLsit and viceCardLsit are always present in
                // the result.
                Result back_cashSet_result = new BLL_ErpMemberCardBackCashSet().GetBackCashSet(model.Mcbc_Number);
                if (back_cashSet_result.Status)
                {
                    back_cash_dynamic.BackCashSetLsit = ((Result<dynamic>)back_cashSet_result).Data;
                }
                else
                {
                    back_cash_dynamic.BackCashSetLsit = new ExpandoObject();
                }

                Result back_cashTake_result = new BLL_ErpMemberCardBackCashTakeCash().GetBackCashTakeCash(model.Mcbc_Number);
                if (back_cashTake_result.Status)
                {
                    back_cash_dynamic.TakeCashLsit = ((Result<dynamic>)back_cashTake_result).Data;
                }
                else
                {
                    back_cash_dynamic.TakeCashLsit = new ExpandoObject();
                }
                


                Result viceCard_result = new BLL_ErpMemberCardViceCard().GetMemberViceCard_BackCash(model.Mcbc_Number);
                if (viceCard_result.Status)
                {
                    back_cash_dynamic.viceCardLsit = ((Result<dynamic>)viceCard_result).Data;
                }
                else
                {
                    back_cash_dynamic.viceCardLsit = new ExpandoObject();
                }


                return new Result<dynamic> { Data = back_cash_dynamic, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "返现信息不存在" };
            }
        }


        /// <summary>
        /// 修改返现总金额
        /// </summary>
        /// <param name="takeCashModel">提现记录</param>
        /// <param name="userId">操作人</param>
        /// <returns>返回sql集合</returns>
        public List<CommandInfo> UpdateBackCashAmount(OBLERIX.Model.Model_ErpMemberCardBackCashTakeCash takeCashModel, string userId)
        {
            //总操作集合
            List<CommandInfo> clist = new List<CommandInfo>();
            // Reverses a withdrawal by subtracting its Mctc_CashAmount from the withdrawn total,
            // e.g. 50 withdrawn minus a 20 record leaves 30. The record is not checked for
            // existence here.
            OBLERIX.Model.Model_ErpMemberCardBackCash model_backcash = GetModel("Mcbc_Number", takeCashModel.Mctc_Number);
            model_backcash.Mcbc_AlreadyWithdrawCash = model_backcash.Mcbc_AlreadyWithdrawCash - takeCashModel.Mctc_CashAmount;
            model_backcash.Mcbc_UpdateDateTime = DateTime.Now;
            model_backcash.Mcbc_UpdateName = userId;

            // Only the update command is returned. Nothing is executed here, so the caller must
            // run it, typically inside its own transaction.
            clist.Add(GetUpdateCommandInfo(model_backcash, "ID"));
            return clist;
        }

        /// <summary>
        /// 修改返现总金额
        /// </summary>
        /// <param name="backCashSetModel">返现设置记录</param>
        /// <returns>返回sql集合</returns>
        public Result UpdateBackCashAmount(OBLERIX.Model.Model_ErpMemberCardBackCashSet backCashSetModel)
        {
            List<CommandInfo> clist = new List<CommandInfo>();
            // Unlike the overload above, this one reports a missing record as a failed Result
            // instead of building a command.
            OBLERIX.Model.Model_ErpMemberCardBackCash model_backcash = GetModel("Mcbc_Number", backCashSetModel.Mcb_Number);
            if (model_backcash.ID > 0)
            {
                // Removes the setting's cash-back amount from the total cashed back, e.g. 100
                // minus 20 leaves 80, which also lowers the amount available to withdraw.
                model_backcash.Mcbc_AlreadyCashBack = model_backcash.Mcbc_AlreadyCashBack - backCashSetModel.Mcb_CashBackAmount;
                clist.Add(GetUpdateCommandInfo(model_backcash, "ID"));

                // The command list is handed back through Result<object>.clist for the caller to
                // execute.
                return new Result<object> { clist = clist, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "返现数据不存在" };
            }
        }
    }
}
