/*
 * Records a later-stage payment against a sales order found by its order number. The payment is
 * either settled from the shop's account or charged to a member card, with the card's discount
 * applied. The method validates required fields, checks the caller's add-receivables right for the
 * shop and loads the order. It then builds a MemberCardPaymentModel whose amounts feed both
 * OrderPayment_Member.LaterPeriodPayment and a new Model_ErpPayment row, and the commands from
 * both are passed to BaseBllOperate.ExecuteSqlTran together. Every failure returns Status false
 * with StatusCode -1 and a message; success returns StatusCode 1.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.CustomAttributes;
using OBLERIX.DAL;


namespace OBLERIX.BLL
{
    public partial class BLL_ErpPayment : BaseBLL.BaseBLL_ErpPayment
    {
        /// <summary>
        /// 保存种类错误的收款信息
        /// </summary>
        /// <param name="paymentDynamic">收款对象</param>
        /// <returns>返回执行结果</returns>
        public Result SaveOtherOrderPayment(dynamic paymentDynamic)
        {
            // Missing field names build up in bracketed form so one response reports all of them,
            // e.g. an empty order number and shop give "[Pay_OrdNumber][Pay_DividedShop]".
            // Pay_McNumber, Pay_Remark, Pay_SerialNumber and AuthorizedUserId are not checked
            // here.
            string paramEmpty = "";
            //验证数据参数
            if (string.IsNullOrEmpty(paymentDynamic.Pay_OrdNumber))
            {
                paramEmpty += "[Pay_OrdNumber]";
            }
            // Only emptiness is checked; a non-numeric amount or date passes here and is converted
            // later with Convert.ToDecimal and Convert.ToDateTime.
            if (string.IsNullOrEmpty(paymentDynamic.Pay_AmountOf))
            {
                paramEmpty += "[Pay_AmountOf]";
            }
            if (string.IsNullOrEmpty(paymentDynamic.Pay_PaymentMethod))
            {
                paramEmpty += "[Pay_PaymentMethod]";
            }
            if (string.IsNullOrEmpty(paymentDynamic.Pay_CreateDatetime))
            {
                paramEmpty += "[Pay_CreateDatetime]";
            }
            if (string.IsNullOrEmpty(paymentDynamic.Pay_CreateName))
            {
                paramEmpty += "[Pay_CreateName]";
            }
            if (string.IsNullOrEmpty(paymentDynamic.Pay_DividedShop))
            {
                paramEmpty += "[Pay_DividedShop]";
            }
            if (!string.IsNullOrEmpty(paramEmpty))
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "参数" + paramEmpty + "不能为空"
                };
            }
            // IsAuthority fills action through ref; if it stays empty, GetRights is never called
            // and isRights stays false, so the request is refused.
            string action = "";
            BLL_UserRightsTable bll_UserRightsTable = new BLL_UserRightsTable();
            Model_UserRights userRights = bll_UserRightsTable.IsAuthority((string)paymentDynamic.Pay_DividedShop, (string)paymentDynamic.AuthorizedUserId, ref action);
            bool isRights = false;
            if (!string.IsNullOrEmpty(action))
            {
                // userRights is read only when action is non-empty, and the check is against the
                // AddOrdersReceivables right.
                isRights = BLL_ErpUser.GetRights(userRights.OrdersReceivablesCompetence, OperatingAuthority.AddOrdersReceivables, action);
            }
            if (!isRights)
            {
                return new Result() 
                { 
                    Status = false, 
                    StatusCode = -1, 
                    StatusMsg = "无权限操作" 
                };
            }
            BLL_ErpTwoSalesOrder bll_ErpTwoSalesOrder = new BLL_ErpTwoSalesOrder();
            Model_ErpTwoSalesOrder model_ErpTwoSalesOrder = bll_ErpTwoSalesOrder.GetModel("Tsorder_Number", (string)paymentDynamic.Pay_OrdNumber);
            // An ID above zero shows that the lookup by Tsorder_Number found a row; otherwise the
            // method ends in the final else.
            if (model_ErpTwoSalesOrder.ID > 0)
            {
                // Holds every command for this payment: first those returned by
                // LaterPeriodPayment, then the insert for the payment record, so they are all
                // executed in one ExecuteSqlTran call.
                List<CommandInfo> listSqlTran = new List<CommandInfo>();//事务操作SQL语句集
                MemberCardPaymentModel paymentCard = new MemberCardPaymentModel();
                // Without a card number, the shop branch pays the full amount with no discount and
                // sets no card number on paymentCard, so the payment row's Pay_McNumber takes
                // whatever StrCardNumber holds by default.
                if (string.IsNullOrEmpty(paymentDynamic.Pay_McNumber))
                {
                    //分店账户结转
                    paymentCard.PaymentAmount = Convert.ToDecimal(paymentDynamic.Pay_AmountOf);
                    paymentCard.RechargeDiscount = 0;
                    paymentCard.DiscountAmount = 0;
                    paymentCard.StrOrdNumber = model_ErpTwoSalesOrder.Tsorder_Number;
                    paymentCard.StrPaymentMethod = "其他";
                    paymentCard.StrReturnType = "clist";
                }
                else
                {
                    //会员卡结转
                    List<Model_ErpMemberCard> memberCard = (List<Model_ErpMemberCard>)dal.GetModelObjectByEntity<List<Model_ErpMemberCard>>("Mc_Number", paymentDynamic.Pay_McNumber);
                    // An empty result stops the method before the customer or discount lookups;
                    // otherwise only the first matching card is used.
                    if (memberCard.Count == 0)
                    {
                        return new Result()
                        {
                            Status = false,
                            StatusCode = -1,
                            StatusMsg = "会员卡不存在"
                        };
                    }
                    Model_ErpCustomer model_ErpCustomer = (Model_ErpCustomer)dal.GetModelObjectByEntity<Model_ErpCustomer>("Cus_CustomerNumber", memberCard[0].Mc_CustomerNumber);
                    Model_ErpMemberCardDiscount model_ErpMemberCardDiscount = (Model_ErpMemberCardDiscount)dal.GetModelObjectByEntity<Model_ErpMemberCardDiscount>("Mcdt_Number", paymentDynamic.Pay_McNumber);

                    //此处关联会员卡信息
                    paymentCard.CardNumber = memberCard[0].Mc_CradNumber;
                    paymentCard.AvailableAmount = memberCard[0].Mc_Money;
                    paymentCard.RechargeDiscount = 0;
                    paymentCard.PaymentAmount = Convert.ToDecimal(paymentDynamic.Pay_AmountOf);
                    // A discount row is used only when its ID is above zero, and Mcdt_Discount is
                    // read in tenths: an amount of 200 with discount 8 gives PaymentAmount 200 ×
                    // 0.8 = 160.
                    if (model_ErpMemberCardDiscount.ID > 0)
                    {
                        paymentCard.RechargeDiscount = model_ErpMemberCardDiscount.Mcdt_Discount;
                        paymentCard.PaymentAmount = Convert.ToDecimal(paymentDynamic.Pay_AmountOf) * (Convert.ToDecimal(model_ErpMemberCardDiscount.Mcdt_Discount) / 10);
                    }

                    // Continuing the example, DiscountAmount is 200 − 160 = 40; with no discount
                    // row, PaymentAmount equals the entered amount and the difference is 0.
                    paymentCard.DiscountAmount = Convert.ToDecimal(paymentDynamic.Pay_AmountOf) - paymentCard.PaymentAmount;
                    paymentCard.StrCardNumber = paymentDynamic.Pay_McNumber;
                    paymentCard.StrOrdNumber = paymentDynamic.Pay_OrdNumber;
                    paymentCard.StrReturnType = "clist";
                    paymentCard.StrClientNumber = model_ErpCustomer.Cus_CustomerNumber;
                    paymentCard.StrTelephone = model_ErpCustomer.Cus_Telephone;
                    // AvailableAmount and CardAmount both take the card's Mc_Money as it was read
                    // before this payment.
                    paymentCard.CardAmount = memberCard[0].Mc_Money;
                    paymentCard.StrPaymentMethod = "BEBACCAFEGECFBJFD";
                }
                //添加会员卡收款并消费功能
                listSqlTran.AddRange(OrderPayment_Member.LaterPeriodPayment(model_ErpTwoSalesOrder.Tsorder_CustomerNumber, paymentCard, "其他消费", (string)paymentDynamic.Pay_CreateName, (string)paymentDynamic.Pay_DividedShop, Guid.NewGuid().ToString().Replace("-", "")));

                //开始收款
                Model_ErpPayment model_ErpPayment = new Model_ErpPayment
                {
                    Pay_OrdNumber = model_ErpTwoSalesOrder.Tsorder_Number,
                    Pay_OpenSingle = model_ErpTwoSalesOrder.Tsorder_OpenSingle,
                    Pay_ReceivableProject = model_ErpTwoSalesOrder.Tsorder_Name,
                    Pay_TwoPinsCategory = model_ErpTwoSalesOrder.Tsorder_Category,
                    Pay_ViceNumber = "",
                    Pay_DividedShop = paymentDynamic.Pay_DividedShop,
                    Pay_ThePayee = paymentDynamic.Pay_CreateName,
                    Pay_PaymentMethod = paymentDynamic.Pay_PaymentMethod,
                    Pay_Remark = paymentDynamic.Pay_Remark,
                    Pay_CreateDatetime = Convert.ToDateTime(paymentDynamic.Pay_CreateDatetime),
                    pay_SerialNumber = paymentDynamic.Pay_SerialNumber,
                    Pay_AmountOf = Convert.ToDecimal(paymentDynamic.Pay_AmountOf),
                    Pay_PaymentDiscount = paymentCard.RechargeDiscount,
                    Pay_DiscountAmount = paymentCard.DiscountAmount,
                    Pay_OrdersLocation = "",
                    Pay_Category = "后期收款",
                    Pay_Type = 1,
                    Pay_McNumber = paymentCard.StrCardNumber
                };
                // The record stores the entered full amount in Pay_AmountOf, takes the discount
                // rate and discount amount from paymentCard, and is tagged as Pay_Type 1.
                listSqlTran.Add(dal.GetAddCommandInfo(model_ErpPayment));//生成另一条流水账记录
                // A result above zero counts as success; any other value returns the failure
                // message.
                if (BaseBllOperate.ExecuteSqlTran(listSqlTran) > 0)
                {
                    return new Result()
                    {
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
                        StatusMsg = "收款失败"
                    };
                }

            }
            else
            {
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "散客消费数据不存在或已经被删除"
                };
            }
        }

    }
}
