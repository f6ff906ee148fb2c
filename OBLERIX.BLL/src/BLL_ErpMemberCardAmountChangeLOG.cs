/*
 * Builds balance-change log entries for a member's main card and returns them as CommandInfo
 * objects from the inherited dal. It covers withdrawals, reversing a deleted recharge or
 * withdrawal record, and recharges. Each method fills a fresh Model_ErpMemberCardAmountChangeLOG
 * from the card model and the amounts passed in, then hands it to dal.GetAddCommandInfo. The
 * reversal and recharge methods copy the resulting balance from the card's Mc_Money, so the caller
 * must already have applied the change to the card model. The withdrawal method computes the
 * balance from its own arguments instead.
 */
using System;
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using Microsoft.CSharp;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 会员卡余额变动日志管理 方法集

    /// </summary>
    public class BLL_ErpMemberCardAmountChangeLOG : BaseBLL.BaseBLL_ErpMemberCardAmountChangeLOG
    {
        public BLL_ErpMemberCardAmountChangeLOG ()
            : base()
        { }
        /// <summary>
        /// 储值提现
        /// </summary>
        /// <param name="cardModel">会员主卡实体</param>
        /// <param name="originalAmount">原始余额</param>
        /// <param name="WithdrawCashAmount">提现金额</param>
        /// <returns>插入主卡余额变化记录sql</returns>
        public OBLERIX.Helper.CommandInfo MemberStoredValueWithdrawCash(Model_ErpMemberCard cardModel, decimal originalAmount, decimal WithdrawCashAmount)
        {
            // A new log model is built per call, so repeated calls never share field values.
            Model_ErpMemberCardAmountChangeLOG model = new Model_ErpMemberCardAmountChangeLOG();

            model.Mcacl_Type = "1";
            model.Mcacl_Number = cardModel.Mc_Number;
            model.Mcacl_OriginalAmount = originalAmount;
            // The resulting balance is derived rather than read from the card, e.g. originalAmount
            // 500 and WithdrawCashAmount 120 give 380.
            model.Mcacl_ExistingAmount = originalAmount - WithdrawCashAmount;
            model.Mcacl_UseAmount = WithdrawCashAmount;
            // The remark shows Mc_CradNumber, while the log itself is keyed by Mc_Number above.
            model.Mcacl_Remark = string.Format(@"主卡{0}提现金额为:{1}元", cardModel.Mc_CradNumber, WithdrawCashAmount);
            // Time and operator come from the card's update fields, so the caller must set them
            // before calling.
            model.Mcacl_CreateDatetime = cardModel.Mc_UpdateDateTime;
            model.Mcacl_CreateName = cardModel.Mc_UpdateName;
            model.Mcacl_Guid = Guid.NewGuid().ToString();
            return dal.GetAddCommandInfo(model, "ID");
        }

        /// <summary>
        /// 删除会员充值记录 扣回充值的余额 产生卡余额变动日志
        /// </summary>
        /// <param name="memberModel">会员主卡实体</param>
        /// <param name="originalAmount">主卡原始总金额</param>
        /// <returns></returns>
        public OBLERIX.Helper.CommandInfo MemberDeleteRechargeRecord(Model_ErpMemberCard memberModel, Model_ErpMemberCardRechargeRecord rechargeModel, decimal originalAmount)
        {
            Model_ErpMemberCardAmountChangeLOG model = new Model_ErpMemberCardAmountChangeLOG();
            // This log is keyed by the recharge record's number, not the card's number.
            model.Mcacl_Number = rechargeModel.Mcrr_Number;
            model.Mcacl_Type = "6";
            model.Mcacl_OriginalAmount = originalAmount;
            // Mc_Money is taken as the balance after the deduction, so the card model must already
            // be reduced.
            model.Mcacl_ExistingAmount = memberModel.Mc_Money;
            model.Mcacl_UseAmount = rechargeModel.Mcrr_RechargeAmount;
            model.Mcacl_GiveAmount = rechargeModel.Mcrr_DonateAmount;
            model.Mcacl_PaymentMethod = "";
            model.Mcacl_PaymentBank = "";
            model.Mcacl_OrderNumber = "";
            // The remark total adds both parts, e.g. recharge 100 and donate 20 give 120.
            model.Mcacl_Remark = "充值错误扣回：总金额和可用金额扣除：" + (rechargeModel.Mcrr_RechargeAmount + rechargeModel.Mcrr_DonateAmount) + "元，其中充值金额：" + rechargeModel.Mcrr_RechargeAmount + "元，赠送金额：" + rechargeModel.Mcrr_DonateAmount + "。";
            model.Mcacl_CreateDatetime = memberModel.Mc_UpdateDateTime;
            model.Mcacl_CreateName = memberModel.Mc_UpdateName;
            // This yields 32 uppercase hex characters with no hyphens.
            model.Mcacl_Guid = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            return dal.GetAddCommandInfo(model, "ID");
        }
        /// <summary>
        /// This overload is chosen when a withdrawal record is passed, and it writes the same type
        /// code "6" as the recharge reversal.
        /// </summary>
        public OBLERIX.Helper.CommandInfo MemberDeleteRechargeRecord(Model_ErpMemberCard memberModel, Model_ErpMemberCardTakeCash takeCashModel, decimal originalAmount)
        {
            Model_ErpMemberCardAmountChangeLOG model = new Model_ErpMemberCardAmountChangeLOG();
            model.Mcacl_Number = takeCashModel.Mctkc_Number;
            model.Mcacl_Type = "6";
            model.Mcacl_OriginalAmount = originalAmount;
            model.Mcacl_ExistingAmount = memberModel.Mc_Money;
            model.Mcacl_UseAmount = takeCashModel.Mctkc_TakeCashAmount;
            // A withdrawal carries no donated part, so the given amount is fixed at zero.
            model.Mcacl_GiveAmount = 0;
            model.Mcacl_PaymentMethod = "";
            model.Mcacl_PaymentBank = "";
            model.Mcacl_OrderNumber = "";
            model.Mcacl_Remark = "储值提现扣回：删除提现记录后扣回提现金额：" + takeCashModel.Mctkc_TakeCashAmount + "元。";
            model.Mcacl_CreateDatetime = memberModel.Mc_UpdateDateTime;
            model.Mcacl_CreateName = memberModel.Mc_UpdateName;
            model.Mcacl_Guid = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            return dal.GetAddCommandInfo(model, "ID");
        }
        #region 会员充值相关 方法
        /// <summary>
        /// 会员充值相关 方法
        /// </summary>
        /// <param name="memberDynamic"></param>
        /// <param name="memberModel"></param>
        /// <param name="originalAmount"></param>
        /// <returns></returns>
        public List<OBLERIX.Helper.CommandInfo> MemberRechargeAddRecord(dynamic memberDynamic, Model_ErpMemberCard memberModel, decimal originalAmount)
        {
            //查询对应规则
            dynamic ruleDynamic = ((OBLERIX.Command.Result<object>)new BLL_ErpMemberCardRechargeDonateSet().GetRechargeDonate((string)memberDynamic.Mcrr_RechargeNumber, Convert.ToDecimal(memberDynamic.Mcrr_RechargeAmount))).Data;
            // The result is a list even though only one command is added, so callers can append it
            // to a larger batch.
            List<OBLERIX.Helper.CommandInfo> cmdList = new List<OBLERIX.Helper.CommandInfo>();

            Model_ErpMemberCardAmountChangeLOG changLogModel = new Model_ErpMemberCardAmountChangeLOG();
            // originalAmount is the balance before the recharge, while Mc_Money below must already
            // include it.
            changLogModel.Mcacl_OriginalAmount = originalAmount;
            changLogModel.Mcacl_Type = "0";//0表示充值
            changLogModel.Mcacl_Number = memberModel.Mc_Number; //会员主卡号
            changLogModel.Mcacl_ExistingAmount = memberModel.Mc_Money; //会员卡变动后的余额
            // Fields on memberDynamic are bound at run time, so a missing member throws rather
            // than failing to compile; a value such as "200" converts to 200m.
            changLogModel.Mcacl_UseAmount = Convert.ToDecimal(memberDynamic.Mcrr_RechargeAmount); //活动充值金额
            changLogModel.Mcacl_GiveAmount = Convert.ToDecimal(memberDynamic.Mcrr_DonateAmount);//活动赠送金额
            changLogModel.Mcacl_PaymentMethod = (string)memberDynamic.Mcrr_PaymentMethod; //支付方式
            changLogModel.Mcacl_PaymentBank = ""; //支付银行
            // The discount comes from the rule looked up by recharge number and amount; if that
            // lookup returns null Data, this member access throws at run time.
            changLogModel.Mcacl_Remark = "主卡" + memberModel.Mc_CradNumber + "活动充值金额为:" + changLogModel.Mcacl_UseAmount + "元,赠送金额为:" + changLogModel.Mcacl_GiveAmount + "元,消费折扣为:" + (ruleDynamic.Mcrds_DonateDiscount) + "折";//备注
            // Unlike the other methods, the time comes from the recharge record rather than the
            // card's update time.
            changLogModel.Mcacl_CreateDatetime = Convert.ToDateTime(memberDynamic.Mcrr_CreateDatetime);
            changLogModel.Mcacl_CreateName = memberModel.Mc_UpdateName;
            changLogModel.Mcacl_Guid = Guid.NewGuid().ToString().Replace("-", "").ToUpper();

            // "ID" is passed along with the model to the dal when building the insert command.
            cmdList.Add(dal.GetAddCommandInfo(changLogModel, "ID"));

            return cmdList;
        }
        #endregion
    }
}
