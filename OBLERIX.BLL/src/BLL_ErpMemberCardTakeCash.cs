/*
 * Records and reverses stored-value card withdrawals. MemberStoredValueWithdrawCash builds the
 * insert for a withdrawal record from an already-changed card model and returns it without running
 * it. GetStoredValueWithdrawCasheRecord turns a member's withdrawal rows into plain string
 * dictionaries. DeleteStoredValueWithdrawCasheRecord reverses a record in one transaction: it
 * updates the card, writes a balance-change log entry and deletes the record, then reads the card
 * again. It works with BLL_ErpMemberCard and BLL_ErpMemberCardAmountChangeLOG.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardTakeCash : BaseBLL_ErpMemberCardTakeCash
    {
        public BLL_ErpMemberCardTakeCash()
        { }

        /// <summary>
        /// 储值卡提现
        /// </summary>
        /// <param name="cardModel">整卡余额变动后的信息</param>
        /// <param name="StoreNumber">提现门店</param>
        /// <returns>执行sql语句</returns>
        public CommandInfo MemberStoredValueWithdrawCash(Model_ErpMemberCard cardModel, string StoreNumber)
        {
            //储值卡提现
            Model_ErpMemberCardTakeCash modelErpMemberCardTakeCash = new Model_ErpMemberCardTakeCash();
            // The record is keyed to the card by its number. The store comes from the caller, not
            // from the card model.
            modelErpMemberCardTakeCash.Mctkc_Number = cardModel.Mc_Number; ;
            modelErpMemberCardTakeCash.Mctkc_DividedShop = StoreNumber;
            // The withdrawn amount is whatever the passed model holds in Mc_Money.
            // Convert.ToDecimal turns a null value into 0.
            modelErpMemberCardTakeCash.Mctkc_TakeCashAmount = Convert.ToDecimal(cardModel.Mc_Money);
            // New records start as unaudited with an empty auditor name. Creation time and creator
            // are copied from the card's last-update fields, so the caller must set those first.
            modelErpMemberCardTakeCash.Mctkc_AuditStatus = "未审核";
            modelErpMemberCardTakeCash.Mctkc_AuditName = "";
            modelErpMemberCardTakeCash.Mctkc_CreateDatetime = cardModel.Mc_UpdateDateTime;
            modelErpMemberCardTakeCash.Mctkc_CreateName = cardModel.Mc_UpdateName;
            modelErpMemberCardTakeCash.Mctkc_TakeCashType = "提现";
            // Nothing is executed here. The caller gets the insert command so it can run it in the
            // same transaction as the card update.
            return dal.GetAddCommandInfo(modelErpMemberCardTakeCash);
        }
        /// <summary>
        /// 查询储值卡提现记录
        /// </summary>
        /// <returns></returns>
        public Result GetStoredValueWithdrawCasheRecord(string memberNumber)
        {
            // A null or empty member number returns failure code -1 without touching the database.
            if (string.IsNullOrEmpty(memberNumber))
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数[memberNumber]不能为空"
                };
            }
            var dymList = new List<object>();
            DataTable dt = dal.GetStoredValueWithdrawCasheRecord(memberNumber);

            // Each row becomes a dictionary from trimmed column name to the cell's ToString()
            // text, so DBNull cells become empty strings. Two columns whose names trim to the same
            // text would make Add throw.
            foreach (DataRow dataRow in dt.Rows)
            {
                var dataObj = new Dictionary<string, string>();
                foreach (DataColumn dc in dt.Columns)
                {
                    dataObj.Add(dc.ColumnName.Trim(), dataRow[dc.ColumnName].ToString());
                }
                dynamic dyObj = dataObj;
                dymList.Add(dyObj);
            }
            // An empty table still returns success, with an empty Data list.
            return new Result<object>
            {
                Data = dymList,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
        /// <summary>
        /// 删除储值卡提现记录[账户充值记录]
        /// </summary>
        /// <returns></returns>
        public Result DeleteStoredValueWithdrawCasheRecord(int Id, string userId)
        {
            //根据充值记录Id获取充值记录
            Model_ErpMemberCardTakeCash cashModel = ((BaseDAL_ErpMemberCardTakeCash)dal).GetModel(Id);
            // All three commands are collected here and run together by ExecuteSqlTran, so either
            // all of them apply or none.
            List<CommandInfo> cmdInfoList = new List<CommandInfo>();

            BLL_ErpMemberCard bllMemberCard = new BLL_ErpMemberCard();
            BLL_ErpMemberCardAmountChangeLOG amountChangeBLL = new BLL_ErpMemberCardAmountChangeLOG();

            // amountChange is filled through ref by MemberDeleteRechargeRecord. The log command
            // below reads it, so the card step must come before the log step.
            Decimal amountChange = 0;
            //会员删除充值记录
            Model_ErpMemberCard editMemberModel = bllMemberCard.MemberDeleteRechargeRecord(cashModel, userId, ref amountChange);
            //会员excute sql
            cmdInfoList.Add(bllMemberCard.GetUpdateCommandInfo(editMemberModel));
            //会员余额变更记录
            cmdInfoList.Add(amountChangeBLL.MemberDeleteRechargeRecord(editMemberModel, cashModel, amountChange));

            //删除会员充值记录
            cmdInfoList.Add(dal.GetDeleteCommandInfo("ID", "=", cashModel.ID));
            // A positive count from the transaction counts as success. The card is then reloaded
            // by ID so the reply shows the balances as stored.
            if (BaseBllOperate.ExecuteSqlTran(cmdInfoList) > 0)
            {
                //重新获取删除充值记录后会员信息
                editMemberModel = bllMemberCard.GetModel(editMemberModel.ID);
                // Only the card number, card code, total money and current money go back to the
                // caller.
                dynamic dyobj = new ExpandoObject();
                dyobj.Mc_Number = editMemberModel.Mc_Number;
                dyobj.Mc_CradNumber = editMemberModel.Mc_CradNumber;
                dyobj.Mc_TotalMoney = editMemberModel.Mc_TotalMoney;
                dyobj.Mc_Money = editMemberModel.Mc_Money;
                return new Result<dynamic>
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                    Data = dyobj
                };
            }
            // A result of zero or less from the transaction gives a generic failure with code -1.
            return new Result
            {
                Status = false,
                StatusCode = -1,
                StatusMsg = "失败"
            };
        }
    }
}
