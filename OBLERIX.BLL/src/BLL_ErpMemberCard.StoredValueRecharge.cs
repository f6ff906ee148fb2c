/*
 * Handles a stored-value recharge on a member card. It checks the string fields of a dynamic
 * request, then loads the card by Mc_Number. It adds the recharge plus the donated amount to both
 * the balance and the running total, and may change the card type through an upgrade lookup.
 * Update and insert commands from the card itself and from the discount, amount-change log,
 * recharge record and validity helpers are gathered into one list and run together through
 * ExecuteSqlTran. An SMS is sent only when that call reports affected rows.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 会员卡数据操作 业务逻辑层
    /// ErpMemberCard(Mc_Number, Mc_CustomerNumber, Mc_CradNumber, Mc_CardType, Mc_Sex, Mc_Age, Mc_Mobile, Mc_Phone, Mc_Email, Mc_Birthday, Mc_Address, Mc_Qq, Mc_WeChat, Mc_CustomerSource, Mc_CustomerGroup, Mc_PartnerGroup, Mc_ValidtyTime, Mc_ValidityMoth, Mc_CreateName, Mc_CreateDatetime, Mc_UpdateName, Mc_UpdateDateTime, Mc_StateType, Mc_DeleteMark, Mc_DividedStoredValue, Mc_DividedIntegral, Mc_DividedShop, Mc_DividedName, Mc_DividedDatetime, Mc_Money, Mc_TotalMoney, Mc_ConsumeNumber, Mc_ConsumeAmount, Mc_ConsumeCover, Mc_ConsumeDatetime, Mc_RechargeNumber, Mc_RechargeCover, Mc_RechargeAmount, Mc_RechargeDatetime, Mc_Integral, Mc_TotalIntegral, Mc_ExchangeIntegral, Mc_DeductionIntegral, Mc_TraderPassword, Mc_InitTraderPassword, Mc_TraderUpdateType, Mc_BonusToExpire, Mc_TurnoverNumber, Mc_TurnoverAmount)
    /// </summary>
    public partial class BLL_ErpMemberCard : BaseBLL_ErpMemberCard
    {

        #region 储值实现

        /// <summary>
        /// 储值充值
        /// </summary>
        /// <param name="memberDynamic">充值记录</param>
        /// <returns>操作结果</returns>
        public Result SaveStoredValueRecharge(dynamic memberDynamic)
        {
            // Names of missing required fields pile up here in brackets so one reply can list them
            // all, e.g. "[Mcrr_Number][Mcrr_CreateName]".
            string parameError = "";

            #region 判断储值

            if (string.IsNullOrEmpty(memberDynamic.Mcrr_Number))
                parameError += "[Mcrr_Number]";
            if (string.IsNullOrEmpty(memberDynamic.Mcrr_RechargeNumber))
                parameError += "[Mcrr_RechargeNumber]";
            if (string.IsNullOrEmpty(memberDynamic.Mcrr_RechargeAmount))
                parameError += "[Mcrr_RechargeAmount]";
            else
            {
                // A badly formatted amount returns at once, so a request that is both malformed
                // here and missing other fields reports only the format error.
                if (!Command_Validate.IsNumeric((string)memberDynamic.Mcrr_RechargeAmount))
                    return new Result()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "充值金额格式错，金额只能输入小数或整数"
                    };
            }
            if (string.IsNullOrEmpty(memberDynamic.Mcrr_PaymentMethod))
                parameError += "[Mcrr_PaymentMethod]";
            if (string.IsNullOrEmpty(memberDynamic.Mcrr_OrderPerson))
                parameError += "[Mcrr_OrderPerson]";
            if (string.IsNullOrEmpty(memberDynamic.Mcrr_DividedShop))
                parameError += "[Mcrr_DividedShop]";
            if (string.IsNullOrEmpty(memberDynamic.Mcrr_CreateName))
                parameError += "[Mcrr_CreateName]";
            if (string.IsNullOrEmpty(memberDynamic.Mcrr_CreateDatetime))
                parameError += "[Mcrr_CreateDatetime]";
            // The donated amount is required, so a recharge with no bonus must still send a value
            // such as "0".
            if (string.IsNullOrEmpty(memberDynamic.Mcrr_DonateAmount))
                parameError += "[Mcrr_DonateAmount]";
            else
            {
                if (!Command_Validate.IsNumeric((string)memberDynamic.Mcrr_DonateAmount))
                    return new Result()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "赠送金额格式错，金额只能输入小数或整数"
                    };
            }
            // The discount is optional and is only checked for number format when it is given.
            if (!string.IsNullOrEmpty(memberDynamic.Mcrr_DonateDiscount))
            {
                if (!Command_Validate.IsNumeric((string)memberDynamic.Mcrr_DonateDiscount))
                    return new Result()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "消费折扣格式错，折扣只能输入小数或整数"
                    };
            }
            // This check runs after all fields are examined, so every missing name appears in a
            // single message.
            if (!string.IsNullOrEmpty(parameError))
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数" + parameError + "不能为空"
                };
            // Conversion is reached only after IsNumeric has passed, and zero or negative
            // recharges are rejected.
            decimal rechargeAmount = Convert.ToDecimal(memberDynamic.Mcrr_RechargeAmount); //充值金额
            if (rechargeAmount <= 0)
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "充值金额必须大于0"
                };
            }
            // A donation of zero is allowed, but a negative one is not.
            decimal donateAmount = Convert.ToDecimal(memberDynamic.Mcrr_DonateAmount); //赠送金额
            if (donateAmount < 0)
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "赠送金额不能小于0"
                };
            }
            #endregion

            #region 保存充值记录

            // Every update and insert command is collected here so they run in one ExecuteSqlTran
            // call.
            List<CommandInfo> cmdList = new List<CommandInfo>();

            Model_ErpMemberCard mModel = this.GetModel("Mc_Number", (object)(string)memberDynamic.Mcrr_Number); //获取会员资料 
            // The old balance must be saved before Mc_Money is changed below, because the
            // amount-change log is given both values.
            decimal prevMemberAmount = mModel.Mc_Money; //上次变更金额
            if (!string.IsNullOrEmpty(memberDynamic.Mc_TraderPassword))
            {
                // The trader password is stored as MD5 applied twice, and it stays unchanged when
                // none is sent.
                mModel.Mc_TraderPassword =
                    Command_MD5.md5(Command_MD5.md5((string)memberDynamic.Mc_TraderPassword));
             }
            //储值余额
            mModel.Mc_TotalMoney = mModel.Mc_TotalMoney + (rechargeAmount + donateAmount);
            // Balance and total both grow by recharge plus donation, e.g. a balance of 50 with a
            // recharge of 100 and a donation of 20 becomes 170.
            mModel.Mc_Money = mModel.Mc_Money + (rechargeAmount + donateAmount);
            //更新时间
            mModel.Mc_UpdateDateTime = Convert.ToDateTime(memberDynamic.Mcrr_CreateDatetime);
            //更新人
            mModel.Mc_UpdateName = (string)memberDynamic.Mcrr_CreateName;
            //设置会员类型
            string newCardTypeResult = OrderPayment_Member.GetMemberUpgradeData(mModel.Mc_Number, 0, rechargeAmount, 0);

            // Only the recharge amount is passed to the upgrade lookup, not the donation, and an
            // empty result keeps the current card type.
            if (!string.IsNullOrEmpty(newCardTypeResult))
            {
                mModel.Mc_CardType = newCardTypeResult;
            }

            // The card row is matched on its ID.
            cmdList.Add(dal.GetUpdateCommandInfo(mModel, "ID", "=", "ID"));  //更新 会员卡信息

            #region 插入会员更新折扣日志信息

            // The helpers below get the already changed mModel, so they see the new balance, card
            // type and update details.
            cmdList.AddRange(new BLL_ErpMemberCardDiscount().MemberRechargeUpdateDiscount(
                memberDynamic, mModel));//更新会员折扣

            #endregion

            #region 插入会员储值变更记录

            // prevMemberAmount lets the change log record the balance before and after.
            cmdList.AddRange(new BLL_ErpMemberCardAmountChangeLOG().MemberRechargeAddRecord(
                memberDynamic, mModel, prevMemberAmount));//增加会员储值变更记录

            #endregion

            #region 插入会员充值记录

            cmdList.AddRange(new BLL_ErpMemberCardRechargeRecord().MemberRechargeAddRecord(
                memberDynamic, mModel));

            #endregion

            #region 插入会员有效期

            cmdList.AddRange(new BLL_ErpMemberCardValidity().MemberRechargeUpdateValidity(
                memberDynamic, mModel));//更新会员有效期

            #endregion

            // Any positive count of affected rows counts as success, and the SMS is sent only
            // after that, so a failed save sends no message.
            if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)
            {
               
                // The SMS carries the recharge amount alone and the new balance, which includes
                // the donation.
                OrderPayment_Member.MemberConsumeSendSMS(mModel.Mc_CustomerNumber, //发送短信信息
                   mModel.Mc_CradNumber, rechargeAmount, mModel.Mc_Money, EnumPublic.SmsSendEvent.StoredValueRecharge, (string)memberDynamic.Mcrr_DividedShop, 0, "");

                // Success returns a Result<object> with no data attached.
                return new Result<object>()
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功"
                };
            }
            else
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "失败"
                };
            #endregion
        }

        #endregion
    }
}
