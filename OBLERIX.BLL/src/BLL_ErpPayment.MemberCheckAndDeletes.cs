/*
 * Validates a member-card payment and deletes payment records and late-added pick records. Each
 * delete builds a list of CommandInfo statements and passes the whole list to
 * BaseBllOperate.ExecuteSqlTran in one call. CheckMemberPayment reads one card row and compares a
 * double MD5 of the given password, then the balance, against the request. DeleteOrderPayment
 * refuses audited payments, then queues the payment delete, commission deletes, a member refund
 * chosen by payment category, and a log entry. DeleteOrderLatePlusPick refuses picks that already
 * have payments, then queues the pick delete plus storage and inventory commands for each
 * available product the pick names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.DAL;
using System.Data;
using System.Media;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 收款记录业务逻辑层
    /// </summary>
    public partial class BLL_ErpPayment : BaseBLL_ErpPayment
    {
        #region 自定义函数

        /// <summary>
        /// 会员会员余额状态
        /// </summary>
        /// <param name="memberDynamic"></param>
        /// <returns></returns>
        public Result CheckMemberPayment(dynamic memberDynamic)
        {
            // memberDynamic is dynamic, so Pay_McNumber, Pay_Password and Pay_AmountOf are bound
            // at runtime. The status codes are -6 for a missing number, 0 for a missing card, -2
            // for a wrong password and -3 for a short balance.
            if (string.IsNullOrEmpty(memberDynamic.Pay_McNumber))
            {
                return new Result() { Status = false, StatusCode = -6, StatusMsg = "参数[Pay_McNumber]不能为空" };
            }
            else
            {
                
                // Only the first matching card row is read. Single quotes in the card number are
                // doubled so the number stays inside the SQL literal.
                DataTable Dt = dal.GetViewDataSetByCustomer("select top 1 Mc_TraderPassword,Mc_Money from tb_ErpMemberCard where Mc_Number = '" + ((string)memberDynamic.Pay_McNumber).Replace("'", "''") + "'").Tables[0];
                if (Dt.Rows.Count > 0)
                {
                    // The stored value is trimmed and compared with md5(md5(password)), so the
                    // supplied password is hashed twice before matching.
                    if (Dt.Rows[0]["Mc_TraderPassword"].ToString().Trim() == Command.Command_MD5.md5(Command.Command_MD5.md5(memberDynamic.Pay_Password)))//交易密码
                    {
                        // An equal balance passes. For example, a balance of 100 and an amount of
                        // 100 is not less, so the result is success. The balance is only checked
                        // here and is not changed.
                        if (Convert.ToDecimal(Dt.Rows[0]["Mc_Money"]) < Convert.ToDecimal(memberDynamic.Pay_AmountOf))//余额
                        {
                            return new Result() { Status = false, StatusCode = -3, StatusMsg = "可用余额不足" };
                        }
                        return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
                    }
                    else
                    {
                        return new Result() { Status = false, StatusCode = -2, StatusMsg = "密码错误" };
                    }
                }
                else
                {
                    return new Result() { Status = false, StatusCode = 0, StatusMsg = "会员卡不存在" };
                }
            }
        }

        /// <summary>
        /// 删除订单收款
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public Result DeleteOrderPayment(int Id,string strUserId)
        {
            // strUserId is passed to the refund builders and written into the log entry, so it is
            // required before any lookup.
            if (string.IsNullOrEmpty(strUserId))
            {
                return new Result() { Status = false, StatusCode = -6, StatusMsg = "参数[strUserId]不能为空" };
            }
            else
            {
                Model_ErpPayment model = (Model_ErpPayment)dal.GetModelObjectByEntity<Model_ErpPayment>("ID", Id);
                // A record is treated as found only when its ID is above zero.
                if (model.ID > 0)
                {
                    // Deletion is blocked only when the trimmed audit text equals "已审核" exactly.
                    // Null or other text allows it.
                    if (!string.IsNullOrEmpty(model.Pay_FinancialAudit) && model.Pay_FinancialAudit.Trim() == "已审核")
                    {
                        return new Result() { Status = false, StatusCode = -6, StatusMsg = "收款已审核，不能删除" };
                    }

                    List<CommandInfo> commandInfos = new List<CommandInfo>();
                    // The refund and the log use the amount net of discount. For example, an
                    // amount of 500 with a discount of 20 gives 480.
                    decimal Amount = model.Pay_AmountOf - model.Pay_DiscountAmount;
                    // The payment delete is queued first. Every later command joins the same list,
                    // so all of them are handed to ExecuteSqlTran together.
                    commandInfos.Add(dal.GetDeleteCommandInfo("ID", "=", Id));

                    //提成
                    if (!string.IsNullOrEmpty(model.Pay_CustomNumber))
                    {
                        BLL_ErpTwoPinsProjectCommissionProportion bll_CommissionProportion = new BLL_ErpTwoPinsProjectCommissionProportion();
                        // Commission rows whose Tpc_CustomNumber equals the payment's custom
                        // number are queued for deletion.
                        commandInfos.Add(bll_CommissionProportion.GetDeleteCommandInfo("Tpc_CustomNumber", "=", model.Pay_CustomNumber, null));
                    }

                    string strMainClientNumber = new DAL_ErpCustomer().GetOrderMainClientNumber(model.Pay_OrdNumber);
                    // Refund commands are added only when the order has a main client number.
                    // Otherwise only the delete, commission and log commands run.
                    if (!string.IsNullOrEmpty(strMainClientNumber))
                    {
                        if (string.IsNullOrEmpty(model.Pay_McNumber))
                        {
                            // A null card number is replaced with an empty string before it
                            // reaches the refund builders.
                            model.Pay_McNumber = "";
                        }
                        // Enum.Parse throws when the trimmed category is not an enum name. A
                        // category that matches none of the cases below adds no refund commands.
                        switch ((EnumPublic.PaymentCategoryEnum)Enum.Parse(typeof(EnumPublic.PaymentCategoryEnum), model.Pay_Category.Trim()))
                        {
                            case EnumPublic.PaymentCategoryEnum.定金:
                            case EnumPublic.PaymentCategoryEnum.补款:
                            case EnumPublic.PaymentCategoryEnum.尾款:
                                commandInfos.AddRange(OrderPayment_Member.BeforePeriodPayment_DeleteRefund(model.Pay_OrdNumber, model.Pay_McNumber, strMainClientNumber, Amount, strUserId, model.Pay_DividedShop));
                                break;
                            case EnumPublic.PaymentCategoryEnum.后期预付款:
                                // The argument order differs from the call above: Pay_DividedShop
                                // comes before strUserId here.
                                commandInfos.AddRange(OrderPayment_Member.LaterPeriodPayment_DeleteRefund(model.Pay_OrdNumber, model.Pay_McNumber, strMainClientNumber, Amount, model.Pay_DividedShop, strUserId));
                                break;
                        }
                    }
                   

                    string return_id = "";
                    string log_Context_txt = "删除订单号为：" + model.Pay_OrdNumber+"  金额为：" + Amount;
                    // The log entry records the order number and the net amount. return_id stays
                    // an empty string.
                    commandInfos.Add(new BLL_ErpSystemLogs().GetAddCommandInfo(BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.收款操作, log_Context_txt, strUserId, "", return_id, "-"), "ID"));
                    // The result is success only when ExecuteSqlTran returns a value greater than
                    // zero.
                    if (BaseBllOperate.ExecuteSqlTran(commandInfos) > 0)
                    {
                        return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
                    }
                    else
                    {
                        return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
                    }
                }
                else
                {
                    return new Result() { Status = false, StatusCode = -6, StatusMsg = "收款记录不存" };
                }
            }
        }


        /// <summary>
        /// 删除订单加挑
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public Result DeleteOrderLatePlusPick(int Id, string strUserId)
        {
            if (string.IsNullOrEmpty(strUserId))
            {
                return new Result() { Status = false, StatusCode = -6, StatusMsg = "参数[strUserId]不能为空" };
            }
            else
            {
                Model_ErpPlusPickItems model = (Model_ErpPlusPickItems)new DAL_ErpPlusPickItems().GetModelObjectByEntity<Model_ErpPlusPickItems>("ID", Id);
                if (model.ID > 0)
                {
                    DataTable Dt;
                    //如果挑货详情存在
                    if (!string.IsNullOrEmpty(model.Plu_Number))
                    {
                        //判断是否收款
                        Dt = dal.GetViewDataSetByCustomer("select Count(ID) as CountID from tb_ErpPayment where Pay_PlusPickNumber= '" + model.Plu_Number.Replace("'", "''") + "'").Tables[0];
                        // When the pick has a number, any payment row carrying that number as
                        // Pay_PlusPickNumber blocks deletion.
                        if (Convert.ToInt32(Dt.Rows[0]["CountID"]) > 0)
                        {
                            return new Result() { Status = false, StatusCode = -6, StatusMsg = "详情已经收款，不能删除！" };
                        }
                    }
                    //如果挑货详情不存在(直接挑货)
                    else
                    {
                        //判断是否收款
                        Dt = dal.GetViewDataSetByCustomer("select Count(ID) as CountID from tb_ErpPayment where Pay_OrdNumber= '" + SqlText(model.Plu_OrdNumber) + "' And Pay_ReceivableProject = '" + SqlText(model.Plu_Goods) + "' And Pay_OpenSingle = '" + SqlText(model.Plu_OpenSingle) + "' And Pay_TwoPinsCategory = '" + SqlText(model.Plu_TwoPinsCategory) + "'").Tables[0];
                        // A direct pick has no number, so payments are matched on order number,
                        // goods, open-single and two-pins category together. One match is enough
                        // to block deletion.
                        if (Convert.ToInt32(Dt.Rows[0]["CountID"]) > 0)
                        {
                            return new Result() { Status = false, StatusCode = -6, StatusMsg = "详情已经收款，不能删除！" };
                        }
                    }

                    List<CommandInfo> commandInfos = new List<CommandInfo>();
                    commandInfos.Add(dal.GetDeleteCommandInfo("ID", "=", Id));

                    if(!string.IsNullOrEmpty(model.Plu_Goods))
                    {
                        string InSql = "";
                        // Plu_Goods holds comma-separated product names, and empty pieces are
                        // skipped. For example, "A,,B" becomes 'A','B' in the IN list.
                        List<string> goodsNames = new List<string>(model.Plu_Goods.Split(','));
                        foreach (string goodsName in goodsNames)
                        {
                            if (!string.IsNullOrEmpty(goodsName))
                            {
                                InSql += "'" + goodsName.Replace("'", "''") + "',";
                            }
                        }
                        // If every piece was empty, no product query runs and only the pick delete
                        // is executed.
                        if (!string.IsNullOrEmpty(InSql))
                        {
                                // Only products with Prod_Availability = 1 whose name is in the
                                // list are returned.
                                DataTable ProductDt = new BLL_ErpProduct().GetList("Prod_Name in (" + InSql.TrimEnd(',') + ") And Prod_Availability = 1", "ID desc").Tables[0];
                            if (ProductDt.Rows.Count > 0)
                            {
                                DAL_ErpProduct dal_Product=new DAL_ErpProduct();
                                DAL_ErpProductOutStorage dal_ProductOutStorage=new DAL_ErpProductOutStorage();
                                foreach (DataRow Dr in ProductDt.Rows)
                                {
                                    // Storage-out rows are matched on an out time equal to the
                                    // pick's creation time and on the product number. Each product
                                    // gets one storage delete plus one inventory command.
                                    commandInfos.Add(dal_ProductOutStorage.GetDeleteCommandInfo("ID", "=", null, "Pos_OutTime='" + model.Plu_CreateTime + "' and Pos_ProductNumber='" + Dr["Prod_Number"].ToString().Trim().Replace("'", "''") + "'"));
                                    // The inventory command is built with the arguments 1 and
                                    // false for each matched product.
                                    commandInfos.Add(dal_Product.GetProductLessInventory(Dr["Prod_Number"].ToString().Trim(), 1, false));
                                }
                            }
                        }
                    }

                    if (BaseBllOperate.ExecuteSqlTran(commandInfos) > 0)
                    {
                        return new Result() { Status = true, StatusCode = 1, StatusMsg = "成功" };
                    }
                    else
                    {
                        return new Result() { Status = false, StatusCode = -1, StatusMsg = "失败" };
                    }
                }
                else
                {
                    return new Result() { Status = false, StatusCode = -6, StatusMsg = "加挑记录不存在" };
                }
            }
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // A null value becomes an empty string, so the query then compares the column with ''.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        #endregion
    }
}
