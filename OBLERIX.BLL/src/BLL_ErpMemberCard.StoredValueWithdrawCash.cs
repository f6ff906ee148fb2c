/*
 * Withdraws cash from a member card's stored-value balance. It checks that the four string inputs
 * are present and that the amount is a positive number. Then, under a shared lock, it reads the
 * card, checks the balance and builds three commands: the card update, an amount-change log entry
 * and a take-cash record. These run in one transaction call, and on success the card is re-read
 * and a few of its fields are returned.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    ///ERP_MemberCard业务逻辑类
    /// </summary>
    public partial class BLL_ErpMemberCard : BaseBLL.BaseBLL_ErpMemberCard
    {
        /// <summary>
        /// Static, so one lock is shared by every instance in this process and the
        /// read-check-deduct steps run one at a time here; it has no effect across processes.
        /// </summary>
        private static readonly object _withdrawLock = new object();

        /// <summary>
        /// 保存储值金额的提现
        /// </summary>
        /// <param name="memberDynamic">MemberNumber会员编号/Amount提现金额/UserId用户ID/StoreNumber店铺编号</param>
        /// <returns></returns>
        public Result SaveStoredValueWithdrawCash(dynamic memberDynamic)
        {
            // Collects the name of each missing field, so one reply lists them all; missing Amount
            // and UserId gives "[Amount][UserId]".
            string Msg = "";
            if (string.IsNullOrEmpty(memberDynamic.MemberNumber)) { Msg += "[MemberNumber]"; }
            if (string.IsNullOrEmpty(memberDynamic.Amount)) { Msg += "[Amount]"; }
            if (string.IsNullOrEmpty(memberDynamic.UserId)) { Msg += "[UserId]"; }
            if (string.IsNullOrEmpty(memberDynamic.StoreNumber)) { Msg += "[StoreNumber]"; }
            if (!string.IsNullOrEmpty(Msg))
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数" + Msg + "不能为空"
                };
            }
            if (!Command_Validate.IsNumeric(memberDynamic.Amount))
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "提现金额输入错误，取现金额只能输入整数或小数"
                };
            }
            // Zero and negative amounts stop here, so an accepted withdrawal always lowers the
            // balance.
            if (Convert.ToDecimal(memberDynamic.Amount) <= 0)
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "提现金额必须大于0"
                };
            }

            lock (_withdrawLock)
            {
            List<CommandInfo> listComAll = new List<CommandInfo>();
            var m = GetModel("Mc_Number", (string)memberDynamic.MemberNumber);
            // Balance 100 with amount 100 passes and leaves 0; amount 100.01 is refused.
            if (m.Mc_Money < Convert.ToDecimal(memberDynamic.Amount))
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "可提现金额不足"
                };
            }
            // The balance before the deduction, passed to the amount-change log.
            var oldCard = m.Mc_Money; //保存的旧的余额

            m.Mc_Money -= Convert.ToDecimal(memberDynamic.Amount); //保存的新的余额

            // Changes so far are only in memory; nothing is stored until the transaction below
            // runs.
            m.Mc_UpdateDateTime = DateTime.Now;
            m.Mc_UpdateName = (string)memberDynamic.UserId;
            listComAll.Add(dal.GetUpdateCommandInfo(m)); //充值表
            listComAll.Add(new BLL_ErpMemberCardAmountChangeLOG().MemberStoredValueWithdrawCash(m, oldCard, Convert.ToDecimal(memberDynamic.Amount)));//充值变化LOG表
            // The take-cash record is built from the card after the deduction.
            listComAll.Add(new BLL_ErpMemberCardTakeCash().MemberStoredValueWithdrawCash(m, (string)memberDynamic.StoreNumber));

            // All three commands go in one call; a result above zero counts as success.
            if (BaseBllOperate.ExecuteSqlTran(listComAll) > 0)
            {
                // Re-read so the reply shows the values as stored.
                m = GetModel("Mc_Number", (string)memberDynamic.MemberNumber);

                dynamic memberCardDynamic = new System.Dynamic.ExpandoObject();
                memberCardDynamic.Mc_Number = m.Mc_Number;
                memberCardDynamic.Mc_CradNumber = m.Mc_CradNumber;
                memberCardDynamic.Mc_TotalMoney = m.Mc_TotalMoney;
                memberCardDynamic.Mc_Money = m.Mc_Money;

                return new Result<object>()
                {
                    Data = memberCardDynamic,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功"
                };
            }
            else
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "失败"
                };
            }
            }
        }

    }
}
