/*
 * Records a sales-order payment. It checks the shop and order number, requires the order's main
 * client number, and checks the authorized user's receivable rights for the shop. It then builds a
 * payment row and a member-card payment model, and hands the row's insert command together with
 * the commands from OrderPayment_Member.LaterPeriodPayment to one ExecuteSqlTran call. A plus-pick
 * number marks the payment as later-period (订单后期) and takes the opener from the add-on item.
 * Without one, the payment is early-period (订单前期) and the opener comes from the order. With a card
 * number, the card's discount changes the amount charged to the card.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    ///  业务逻辑类BLL_ErpPayment 的摘要说明
    /// </summary>
    public partial class BLL_ErpPayment : BaseBLL_ErpPayment
    {
        /// <summary>
        /// 销售下单付款
        /// </summary>
        /// <param name="paymentDynamic"></param>
        /// <returns></returns>
        public Result SaveOrderPayment(dynamic paymentDynamic)
        {
            if (string.IsNullOrEmpty(paymentDynamic.Pay_DividedShop))
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[Pay_DividedShop]不能为空" };

            if (string.IsNullOrEmpty(paymentDynamic.Pay_OrdNumber))
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[Pay_OrdNumber]不能为空" };

            DAL_ErpCustomer erpCustomerDAL = new DAL_ErpCustomer();
            // The client number is passed later to LaterPeriodPayment, so an order without one is
            // rejected before any other work is done.
            string strClientNumber = erpCustomerDAL.GetOrderMainClientNumber(paymentDynamic.Pay_OrdNumber);

            if (string.IsNullOrEmpty(strClientNumber))
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "订单的客户组数据缺失" };

            string depNumber = "";
            BLL_UserRightsTable userRightsTableBLL = new BLL_UserRightsTable();
            Model_UserRights authorityRih;
            // IsAuthority fills depNumber by ref. An empty depNumber skips the rights check, so
            // isAuthSave stays false and the request is refused.
            authorityRih = userRightsTableBLL.IsAuthority((string)paymentDynamic.Pay_DividedShop, (string)paymentDynamic.AuthorizedUserId, ref depNumber);
            bool isAuthSave = false;
            if (!string.IsNullOrEmpty(depNumber))
            {
                // The rights check is made against OrdersReceivablesCompetence for the
                // SaveOrderPayment operation within the resolved department.
                isAuthSave = BLL_ErpUser.GetRights(authorityRih.OrdersReceivablesCompetence, CustomAttributes.OperatingAuthority.SaveOrderPayment, depNumber);
            }

            if (!isAuthSave)
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "无权限操作" };
            }

            string type = "";
            Model_ErpPayment Model_ErpPayment = new Model_ErpPayment();
            Model_ErpPayment.Pay_OrdNumber = paymentDynamic.Pay_OrdNumber;

            //订单后期
            if (!string.IsNullOrEmpty(paymentDynamic.Pay_PlusPickNumber))
            {
                Model_ErpOrder orderModel = new BLL_ErpOrder().GetOrderModel(paymentDynamic.Pay_OrdNumber);
                // Pay_ViceNumber is required only when Ord_Type parses to LaterPeriod. Enum.Parse
                // throws if Ord_Type is not a member name of the enum.
                if (string.IsNullOrEmpty(paymentDynamic.Pay_ViceNumber) && (EnumPublic.OrderType)Enum.Parse(typeof(EnumPublic.OrderType), orderModel.Ord_Type) == EnumPublic.OrderType.LaterPeriod)
                    return new Result() { Status = false, StatusCode = -1, StatusMsg = "参数[Pay_ViceNumber]不能为空" };


                Model_ErpPayment.Pay_ShootingName = paymentDynamic.Pay_ShootingName;
                Model_ErpPayment.Pay_ViceNumber = paymentDynamic.Pay_ViceNumber;

                // The type label is passed to LaterPeriodPayment to mark which kind of consumption
                // the payment covers.
                type = "订单后期";
            }
            else
            {
                Model_ErpPayment.Pay_ShootingName = "";
                Model_ErpPayment.Pay_ViceNumber = "";
                type = "订单前期";
            }

            string openSingle = "";
            DataTable dt;

            // The opener comes from the order's person for early payments and from the matching
            // add-on item for later ones. If no row is found, it stays empty.
            if (string.IsNullOrEmpty(paymentDynamic.Pay_PlusPickNumber))
            {
                // Single quotes are doubled because the order number is concatenated into the SQL
                // literal.
                dt = dal.GetViewDataSetByCustomer("select Ord_OrderPersonNumber from tb_ErpOrder where Ord_Number = '" + Model_ErpPayment.Pay_OrdNumber.Replace("'", "''") + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    openSingle = dt.Rows[0]["Ord_OrderPersonNumber"].ToString().Trim();
                }
            }
            else
            {
                dt = dal.GetViewDataSetByCustomer("select Plu_OpenSingle from tb_ErpPlusPickItems where Plu_OrdNumber = '" + Model_ErpPayment.Pay_OrdNumber.Replace("'", "''") + "' And Plu_Number = '" + ((string)paymentDynamic.Pay_PlusPickNumber).Replace("'", "''") + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    openSingle = dt.Rows[0]["Plu_OpenSingle"].ToString().Trim();
                }
            }

            Model_ErpPayment.Pay_PlusPickNumber = paymentDynamic.Pay_PlusPickNumber;
            Model_ErpPayment.pay_SerialNumber = paymentDynamic.Pay_SerialNumber;
            Model_ErpPayment.Pay_DividedShop = paymentDynamic.Pay_DividedShop;
            // Convert.ToDecimal throws on a non-numeric amount before any command is built;
            // Convert.ToDateTime at the creation time works the same way.
            Model_ErpPayment.Pay_AmountOf = Convert.ToDecimal(paymentDynamic.Pay_AmountOf);
            Model_ErpPayment.Pay_OpenSingle = openSingle;
            Model_ErpPayment.Pay_ThePayee = paymentDynamic.Pay_ThePayee;
            Model_ErpPayment.Pay_PaymentMethod = paymentDynamic.Pay_PaymentMethod;
            Model_ErpPayment.Pay_OrdersLocation = "";
            Model_ErpPayment.Pay_ReceivableProject = paymentDynamic.Pay_ReceivableProject;

            if (string.IsNullOrEmpty(paymentDynamic.Pay_Remark))
            {
                Model_ErpPayment.Pay_Remark = "";
            }
            else
            {
                Model_ErpPayment.Pay_Remark = paymentDynamic.Pay_Remark;
            }

            Model_ErpPayment.Pay_CreateDatetime = Convert.ToDateTime(paymentDynamic.Pay_CreateDatetime);
            Model_ErpPayment.Pay_Category = paymentDynamic.Pay_Category;
            Model_ErpPayment.Pay_TwoPinsCategory = paymentDynamic.Pay_TwoPinsCategory;
            Model_ErpPayment.Pay_Type = 0;


            MemberCardPaymentModel memberCardModel = new MemberCardPaymentModel();
            // Without a card number, the full amount is charged with no discount and the method
            // "其他". StrCardNumber is not assigned on this path, so Pay_McNumber gets whatever the
            // model holds by default.
            if (string.IsNullOrEmpty(paymentDynamic.Pay_McNumber))
            {
                memberCardModel.PaymentAmount = Convert.ToDecimal(paymentDynamic.Pay_AmountOf);
                memberCardModel.RechargeDiscount = 0m;
                memberCardModel.DiscountAmount = 0m;
                memberCardModel.StrOrdNumber = Model_ErpPayment.Pay_OrdNumber;
                memberCardModel.StrPaymentMethod = "其他";
                memberCardModel.StrReturnType = "clist";
            }
            else
            {
                // The first card matching the number supplies the card number, balance and
                // customer lookup.
                List<Model_ErpMemberCard> cardList = dal.GetModelObjectByEntity<List<Model_ErpMemberCard>>("Mc_Number", paymentDynamic.Pay_McNumber);
                Model_ErpCustomer customModel = (Model_ErpCustomer)dal.GetModelObjectByEntity<Model_ErpCustomer>("Cus_CustomerNumber", cardList[0].Mc_CustomerNumber);
                Model_ErpMemberCardDiscount cardDtModel = dal.GetModelObjectByEntity<Model_ErpMemberCardDiscount>("Mcdt_Number", paymentDynamic.Pay_McNumber);
                memberCardModel.CardNumber = cardList[0].Mc_CradNumber;
                memberCardModel.AvailableAmount = cardList[0].Mc_Money;
                memberCardModel.RechargeDiscount = 0m;
                memberCardModel.PaymentAmount = paymentDynamic.Pay_AmountOf;
                // A discount row with ID above zero scales the charge by Mcdt_Discount / 10. For
                // example, a discount of 8 on 500 charges 400, and DiscountAmount becomes 100.
                // Without such a row, the full amount is charged and DiscountAmount is 0.
                if (cardDtModel.ID > 0)
                {
                    memberCardModel.RechargeDiscount = cardDtModel.Mcdt_Discount;
                    memberCardModel.PaymentAmount = (Convert.ToDecimal(cardDtModel.Mcdt_Discount) / 10) * paymentDynamic.Pay_AmountOf;   
                }
                memberCardModel.DiscountAmount = paymentDynamic.Pay_AmountOf - memberCardModel.PaymentAmount;
                memberCardModel.StrCardNumber = paymentDynamic.Pay_McNumber;
                memberCardModel.StrOrdNumber = paymentDynamic.Pay_OrdNumber;
                memberCardModel.StrReturnType = "clist";
                memberCardModel.StrClientNumber = customModel.Cus_CustomerNumber;
                memberCardModel.StrTelephone = customModel.Cus_Telephone;
                memberCardModel.CardAmount = cardList[0].Mc_Money;
                memberCardModel.StrPaymentMethod = "BEBACCAFEGECFBJFD";  //会员卡支付 类型代号
            }
            

            // The payment row keeps the discount rate and amount. DeleteOrderPayment refunds
            // Pay_AmountOf minus Pay_DiscountAmount, so 500 with a discount of 100 refunds 400.
            Model_ErpPayment.Pay_PaymentDiscount = memberCardModel.RechargeDiscount;
            Model_ErpPayment.Pay_DiscountAmount = memberCardModel.DiscountAmount;
            Model_ErpPayment.Pay_McNumber = memberCardModel.StrCardNumber;
            List<CommandInfo> cmdList = new List<CommandInfo>();

            // The payment insert is queued first, followed by the member-card commands built from
            // the same amounts.
            cmdList.Add(dal.GetAddCommandInfo(Model_ErpPayment));

            // A new id with its dashes removed is passed as the final argument for this payment's
            // member-card commands.
            cmdList.AddRange(OrderPayment_Member.LaterPeriodPayment(strClientNumber, memberCardModel, type, Model_ErpPayment.Pay_ThePayee, Model_ErpPayment.Pay_DividedShop, UUId.GetInstance().GetId().ToString().Replace("-", "")));

            // All queued commands go to ExecuteSqlTran in one call, and a result above zero is
            // reported as success.
            if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)
            {
                return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }
    }
}
