/*
 * Sends an order's notification messages on a background thread after an order or intention order
 * is saved. SMSSend queues, in order, the order-created SMS, an optional referral-points SMS, a
 * message-template order notice, and a cash-back or points SMS for a vice card used on the order.
 * Each send goes through the smsTemplates field. Card, cash-back and config data are read through
 * orderBll.GetView_Custom with filters built by string concatenation, whose values pass through
 * SqlQuote. The cash-back coefficient it finds is written back into the caller's erpOrder object.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Model.API;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类SMSRecord 的摘要说明。
    /// </summary>
    public class BLL_SMSRecord : BaseBLL_SMSRecord
    {
        /// <summary>
        /// Template sender shared by every message step; the background thread reaches it through
        /// the lambda's capture of this instance.
        /// </summary>
        BLL_SMSTemplates smsTemplates = new BLL_SMSTemplates();

        public BLL_SMSRecord()
        {
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlQuote(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Brien becomes O''Brien; null stays null.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Does nothing unless the order is new or an intention order. Otherwise it hands all work
        /// to a new thread and returns at once, so the caller gets no result and sees no errors
        /// from the sends. systemConfigbll is used only when the cash-back coefficient row is
        /// absent, and memberCardBackCashSetbll only for the cash-back set lookup.
        /// </summary>
        public void SMSSend(BLL_ErpOrder orderBll, BLL_ErpSystemConfigure systemConfigbll, BLL_ErpMemberCardBackCashSet memberCardBackCashSetbll, Api_ErpOrderModel erpOrder, OBLERIX.Model.Model_ErpOrder modelOrder, bool isAddOrder, bool IsIntentionOrder, string StrMainClientNumber)
        {
            if (isAddOrder || IsIntentionOrder)
            {
                // Most sends are wrapped in their own empty catch, so one failed message does not
                // stop the later ones.
                Thread thread = new Thread(() =>
                {
                    //发送购单短信
                    SMSParameters parameters = new SMSParameters();
                    // Only the order number is set for the order-created event.
                    parameters.OrderNumber = modelOrder.Ord_Number;
                    #region 订单创建

                    try { smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.订单创建短信, parameters, modelOrder.Ord_DividedShop); }
                    catch { }

                    #endregion

                    #region 享受折扣分销奖励

                    // The referral SMS needs a referred friend on the order, a non-empty order
                    // price, and the global points setting turned off.
                    if (erpOrder.modelFriends != null)
                    {
                        if (!string.IsNullOrEmpty(erpOrder.strTaoXiPrice))
                        {
                            if (!BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReferralAmountPaidPoints)              // 积分等级不赠送分销奖励
                            {
                                // A fresh parameter object is used, so the order number set above
                                // is not carried into this message.
                                parameters = new SMSParameters();
                                parameters.CurrentSpendingMemberID = StrMainClientNumber;                              // 当前消费会员
                                parameters.Referrals = erpOrder.modelFriends.Cus_CustomerNumber;                       // 被推荐人
                                parameters.ReferralsBonusPoints = BLL_ErpMemberCard.GetPoints_AgoPeriod(EnumPublic.MemberPointsType.享受折扣奖励, Convert.ToDecimal(erpOrder.strTaoXiPrice), erpOrder.dividedShop, erpOrder.modelFriends.Cus_CustomerNumber);                                                  // 获得奖励积分

                                // An empty shop code is passed when the order has none.
                                try { smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.会员持折扣副卡来单送积分, parameters, String.IsNullOrEmpty(modelOrder.Ord_DividedShop) ? "" : modelOrder.Ord_DividedShop); }
                                catch { }
                            }
                        }
                    }

                    #endregion

                    #region 微信订单通知

                    try
                    {
                        // Display number is Ord_SinceOrderNumber when it is not empty, otherwise
                        // Ord_Number; e.g. an order with an empty since-number shows its own
                        // number.
                        DataTable dtOrderInfo = orderBll.GetView_Custom("tb_ErpOrder", "Ord_Number = '" + SqlQuote(modelOrder.Ord_Number) + "'", "", "CASE Ord_SinceOrderNumber WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号", -1, "").Tables[0];
                        // Template fields are set on an ExpandoObject, so their names are resolved
                        // only at run time.
                        dynamic parametersOrder = new System.Dynamic.ExpandoObject();
                        parametersOrder.OrderNO = modelOrder.Ord_Number;  // 上级订单号
                        // If the lookup returns no row, Rows[0] throws and the surrounding catch
                        // skips the whole notice.
                        parametersOrder.ShowOrderNO = dtOrderInfo.Rows[0]["订单号"].ToString().Trim();  // 显示订单号
                        // The price is formatted with two decimals and the current culture's group
                        // separators.
                        parametersOrder.OrderAmount = Convert.ToDecimal(erpOrder.strTaoXiPrice).ToString("n2") + "元"; // 订单金额
                        parametersOrder.Time = erpOrder.strTime;                                    // 订单时间
                        parametersOrder.GroupName = modelOrder.Ord_SeriesName;                        // 商品名称
                        smsTemplates.GenerateEventTemplateMessage(EnumPublic.MicroSendEvent.订单提交通知, parametersOrder, modelOrder.Ord_DividedShop);
                    }
                    catch { }
                    #endregion

                    #region 副卡消费赶单
                    if (erpOrder.modelViceCard != null)
                    {
                        // Finds the main card that owns the vice card and has a card number; its
                        // customer and card number address the SMS below.
                        DataTable dt = orderBll.GetView_Custom("tb_ErpMemberCard", "Mc_Number = '" + SqlQuote(erpOrder.modelViceCard.Mvc_Number) + "' And Mc_CradNumber != ''", "", "Mc_CustomerNumber,Mc_CradNumber", -1, "").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // Card type is matched by exact string; any other type sends nothing.
                            if (erpOrder.modelViceCard.Mvc_ViceCardType == "返现副卡")
                            {
                                DataTable dtBackCash = orderBll.GetView_Custom("tb_ErpMemberCardBackCash", "Mcbc_Number = '" + SqlQuote(erpOrder.modelViceCard.Mvc_Number) + "'", "", "Mcbc_PackagesMoney", -1, "").Tables[0];
                                if (dtBackCash.Rows.Count > 0)
                                {
                                    // A coefficient of 1 is the default used when no config row
                                    // exists.
                                    erpOrder.dec_OrderDiscounts = 1m;
                                    DataTable dtConfig = orderBll.GetView_Custom("tb_ErpSystemConfigure", " Sconfig_Code = 'BackCashCoefficient'", "", "Sconfig_Value", -1, "").Tables[0];
                                    if (dtConfig.Rows.Count > 0)
                                    {
                                        erpOrder.dec_OrderDiscounts = Convert.ToDecimal(dtConfig.Rows[0]["Sconfig_Value"].ToString().Trim());
                                    }
                                    else
                                    {
                                        // Saves the default coefficient as a new config row so
                                        // later orders find it by query.
                                        Model_ErpSystemConfigure cModel = new Model_ErpSystemConfigure();
                                        cModel.Sconfig_Code = "BackCashCoefficient";
                                        cModel.Sconfig_Name = "返现系数";
                                        cModel.Sconfig_Value = erpOrder.dec_OrderDiscounts.ToString().Trim();
                                        cModel.Sconfig_IsEnabled = true;
                                        cModel.Sconfig_Type = "";
                                        cModel.Sconfig_Remark = "返现系数(实现返现范围)";
                                        cModel.Sconfig_Order = 0;
                                        cModel.Sconfig_CreateDatetime = SDateTime.Now;
                                        cModel.Sconfig_CreateName = "";
                                        systemConfigbll.Add(cModel);
                                    }
                                    // Worked example: package money 1000 with coefficient 1 gives
                                    // 1000 available for cash back.
                                    decimal decBackCashAllAmount = Convert.ToDecimal(dtBackCash.Rows[0]["Mcbc_PackagesMoney"]) * erpOrder.dec_OrderDiscounts;// 计算可返配置金额
                                    decimal decTaoXiPrice;
                                    // The SMS is sent only when the order price is at least the
                                    // available amount; a price that does not parse skips the SMS.
                                    // With 1000 available, a 1200 order qualifies and an 800 order
                                    // does not.
                                    if (decimal.TryParse(erpOrder.strTaoXiPrice ?? "0", out decTaoXiPrice) && decBackCashAllAmount <= decTaoXiPrice)
                                    {
                                        // Needs a main set record with no vice number; its
                                        // Mcb_Proportion drives the non-final-period amount.
                                        List<Model_ErpMemberCardBackCashSet> backSet = memberCardBackCashSetbll.GetModelList("Mcb_Number = '" + SqlQuote(erpOrder.modelViceCard.Mvc_Number) + "' and (Mcb_ViceNumber = '' or Mcb_ViceNumber is NULL)");
                                        if (backSet.Count > 0)
                                        {
                                            Model_ErpMemberCardBackCashSet backModel = backSet[0];
                                            // Periods are narrowed to the vice card's cash-back
                                            // group.
                                            DataTable dtBackCashSet = orderBll.GetView_Custom("tb_ErpMemberCardBackCashSet", "Mcb_Number = '" + SqlQuote(erpOrder.modelViceCard.Mvc_Number) + "' and Mcb_CashBackGroup = '" + SqlQuote(erpOrder.modelViceCard.Mvc_CashBackGroup) + "'", "", "Mcb_CashBackAmount,Mcb_IsSpending", -1, "").Tables[0];
                                            // DataTable filter expression picking the periods
                                            // still marked unspent.
                                            DataRow[] drZero = dtBackCashSet.Select("Mcb_IsSpending = '0'");
                                            decimal decBackValue = 0;
                                            // With exactly one unspent period left, that period
                                            // gets whatever the spent periods have not used, so
                                            // the total comes out exact.
                                            if (drZero.Length == 1)//还剩一期
                                            {
                                                for (int i = 0; i < dtBackCashSet.Rows.Count; i++)
                                                {
                                                    if (dtBackCashSet.Rows[i]["Mcb_IsSpending"].ToString().Trim() == "1")
                                                    {
                                                        // Blank amounts are skipped rather than converted,
                                                        // so they count as zero.
                                                        if (dtBackCashSet.Rows[i]["Mcb_CashBackAmount"].ToString().Trim() != "")
                                                        {
                                                            decBackValue = decBackValue + Convert.ToDecimal(dtBackCashSet.Rows[i]["Mcb_CashBackAmount"]);
                                                        }
                                                    }
                                                }
                                                // Example: total 1000, spent periods 300 and 300,
                                                // last period returns 400.
                                                decBackValue = decBackCashAllAmount - decBackValue;
                                            }
                                            else
                                            {
                                                // Otherwise the amount is Mcb_Proportion read as a
                                                // percent of the total.
                                                decBackValue = backModel.Mcb_Proportion / 100 * decBackCashAllAmount;
                                            }


                                            parameters = new SMSParameters();
                                            parameters.CurrentSpendingMemberID = dt.Rows[0]["Mc_CustomerNumber"].ToString().Trim(); // 当前会员
                                            parameters.CardNumber = dt.Rows[0]["Mc_CradNumber"].ToString().Trim();               // 会员卡号
                                            parameters.XXT = erpOrder.strTime;                                                   // 消费时间;
                                            // The cash-back amount appears in the SMS text with
                                            // two decimals.
                                            parameters.TEXT = "您朋友持返现副卡" + erpOrder.modelViceCard.Mvc_ViceCardNumber + "来订单,获得返现" + decBackValue.ToString("0.00") + "元"; // 短信内容			
                                            // Cash-back messages carry no points.
                                            parameters.ReferralsBonusPoints = 0;                                                 // 积分
                                            try { smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.赶单有返现, parameters, modelOrder.Ord_DividedShop); }
                                            catch { }
                                        }
                                    }
                                }
                            }
                            else if (erpOrder.modelViceCard.Mvc_ViceCardType == "积分副卡")
                            {
                                // The points SMS is sent only when the vice card has a points
                                // record.
                                DataTable dtPoints = orderBll.GetView_Custom("tb_ErpMemberCardPoints", "Mcps_Number = '" + SqlQuote(erpOrder.modelViceCard.Mvc_Number) + "'", "", "Mcps_AvailablePoints", -1, "").Tables[0];
                                if (dtPoints.Rows.Count > 0)
                                {
                                    decimal decTaoXiPrice;
                                    // An unparseable or null price leaves decTaoXiPrice at 0.
                                    decimal.TryParse(erpOrder.strTaoXiPrice, out decTaoXiPrice);
                                    int GiveIntegral = BLL_ErpMemberCard.GetPoints_AgoPeriod(EnumPublic.MemberPointsType.享受折扣奖励, decTaoXiPrice, OrderPayment_Member.StrInfoID, StrMainClientNumber);
                                    parameters = new SMSParameters();
                                    parameters.CurrentSpendingMemberID = dt.Rows[0]["Mc_CustomerNumber"].ToString().Trim(); // 当前会员
                                    parameters.CardNumber = dt.Rows[0]["Mc_CradNumber"].ToString().Trim();               // 会员卡号
                                    parameters.XXT = erpOrder.strTime;                                                   // 消费时间;
                                    parameters.TEXT = "您朋友持积分副卡" + erpOrder.modelViceCard.Mvc_ViceCardNumber + "来订单,获得" + GiveIntegral + "积分";                        // 短信内容			
                                    parameters.ReferralsBonusPoints = GiveIntegral;                                      // 积分	
                                    // Current balance read from the points record; the template
                                    // can use it alongside the awarded points.
                                    parameters.AvailablePoints = Convert.ToInt32(dtPoints.Rows[0]["Mcps_AvailablePoints"]);  // 当前积分	
                                    #region 积分副卡扣分有短信
                                    // The deduct and add events are both raised with the same
                                    // parameters, each in its own catch, so either can fail alone.
                                    try { smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.会员持积分副卡消费减积分, parameters, modelOrder.Ord_DividedShop); }
                                    catch { }
                                    try { smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.会员持积分副卡消费加积分, parameters, modelOrder.Ord_DividedShop); }
                                    catch { }
                                    try
                                    {
                                        if (!String.IsNullOrEmpty(parameters.TEXT))
                                        {
                                            smsTemplates.GenerateEventSMS(EnumPublic.SmsSendEvent.赶单有积分, parameters, modelOrder.Ord_DividedShop);
                                        }
                                    }
                                    catch { }
                                    #endregion
                                }
                            }
                        }
                    }
                    #endregion
                });
                // The thread is started and never joined.
                thread.Start();
            }

        }
    }
}
