/*
 * Reads, deletes and classifies the payment records attached to orders, and takes barcode payments
 * through WeChat and Alipay. Reads build SQL filters from order numbers with single quotes
 * doubled, turn each row into a result object, and turn employee IDs into names with
 * BLL_ErpOrderView.GetUserName. Each delete gathers its delete, log and member-refund commands
 * into one CommandInfo list and runs it with BaseBllOperate.ExecuteSqlTran, so they are all
 * applied together or not at all. PayApiControl loads and checks the stored gateway settings, then
 * hands off to WeiXinPay or AliyPay, which turn the gateway reply into a Result whose Data holds
 * the gateway's transaction number.
 */
using OBLERIX.Command;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.BLL.Common;
using OBLERIX.BLL.BaseBLL;
using Json;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpPayment : BaseBLL_ErpPayment
    {
        /// <summary>
        /// 获取销售单关联的收款记录
        /// </summary>
        /// <param name="orderNumber">订单编号</param>
        /// <returns></returns>
        public Result GetOtherOrderPaymentRecord(string orderNumber)
        {
            // Each row becomes an ExpandoObject, so callers get dynamic objects whose members are
            // named like the selected columns.
            List<dynamic> list = new List<dynamic>();
            // The left join keeps payments whose method code has no category row, and their
            // Sc_ClassName then reads as an empty string. A null order number becomes an empty
            // string, and doubled quotes keep the value inside the literal.
            DataTable dt = ((OBLERIX.DAL.BaseDataOperate)dal).GetViewDataSetByCustomer("select tb_ErpPayment.ID,Pay_ReceivableProject,Sc_ClassName,Pay_PaymentMethod,Pay_AmountOf,Pay_CreateDatetime,Pay_OpenSingle,Pay_ThePayee from tb_ErpPayment Left Join tb_ErpSystemCategory on Sc_ClassCode = Pay_PaymentMethod where Pay_OrdNumber = '" + (orderNumber ?? "").Replace("'", "''") + "'").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                dynamic item = new System.Dynamic.ExpandoObject();
                item.ID = dr["ID"].ToString();
                item.Pay_ReceivableProject = dr["Pay_ReceivableProject"].ToString();
                // The method shown is the category name from the join, not the raw
                // Pay_PaymentMethod code.
                item.Pay_PaymentMethod = dr["Sc_ClassName"].ToString();
                item.Pay_AmountOf = dr["Pay_AmountOf"].ToString();
                item.Pay_CreateDatetime = dr["Pay_CreateDatetime"].ToString();
                // The raw column value is passed as it is, and GetUserName turns the stored
                // employee ID into a display name.
                item.Pay_OpenSingle = BLL_ErpOrderView.GetUserName(dr["Pay_OpenSingle"]);
                item.Pay_ThePayee = BLL_ErpOrderView.GetUserName(dr["Pay_ThePayee"]);
               
                list.Add(item);
            }
            // Success is returned even when no rows match, with Data as an empty list.
            return new Result<object>() { Data = list, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 删除其他消费收退款记录
        /// </summary>
        /// <returns></returns>
        public Result DeleteOtherPaymentRecord(int Id, string userId, string storeNumber)
        {
            // Commands are only gathered here and run in a single transaction, so nothing is
            // written before the checks below pass.
            List<CommandInfo> ListCommand = new List<CommandInfo>();
            // A model with ID greater than zero is taken to mean the record exists; any other ID
            // falls through to the not-found result.
            Model_ErpPayment cModelEP = ((BaseDAL_ErpPayment)dal).GetModel(Id);
            if (cModelEP.ID > 0)
            {
                // An audited payment is refused before any command is built, so the record stays
                // untouched. Trim keeps padded column values from defeating the comparison.
                if (cModelEP.Pay_FinancialAudit.Trim() == "已审核")
                {
                    return new Result()
                    {
                        Status = false,
                        StatusCode = -1,
                        StatusMsg = "收款已审核"
                    };
                }
                // Deletes the payment row by its primary key.
                ListCommand.Add(((OBLERIX.DAL.BaseDataOperate)dal).GetDeleteCommandInfo("ID", "=", Id));  //删除结账

                //插入系统日志记录
                string logTitle = "删除其他消费订单号为：" + cModelEP.Pay_OrdNumber + " 金额为：" + cModelEP.Pay_AmountOf;
                // The log command joins the same transaction, so the log entry is rolled back if
                // the delete fails.
                ListCommand.Add(new BLL_ErpSystemLogs().GetAddCommandInfo(BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.开单收付款日志, logTitle, userId, BLL_ErpOrderView.GetUserName(userId), storeNumber, "-"), "ID"));

                //更改销售单的已付金额
                Model_ErpTwoSalesOrder cModelTSO = new BLL_ErpTwoSalesOrder().GetModel("Tsorder_Number", cModelEP.Pay_OrdNumber);
                // The refund is net of discount: a payment of 100 with a discount of 10 gives 90.
                decimal dAmt = cModelEP.Pay_AmountOf - cModelEP.Pay_DiscountAmount;  //付款金额 - 折扣金额
                // The customer number comes from the second-level sales order found by this
                // payment's order number. The refund commands are appended so they commit together
                // with the delete.
                ListCommand.AddRange(OrderPayment_Member.LaterPeriodPayment_DeleteRefund(cModelEP.Pay_OrdNumber, cModelEP.Pay_McNumber, cModelTSO.Tsorder_CustomerNumber, dAmt, storeNumber));  //后期消费退款

                // A row count above zero counts as success, and zero returns the failure message.
                if (BaseBllOperate.ExecuteSqlTran(ListCommand) > 0)
                {
                    return new Result()
                    {
                        Status = true,
                        StatusCode = 1,
                        StatusMsg = "成功"
                    };
                }
                return new Result()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "失败"
                };
            }
            return new Result()
            {
                Status = false,
                StatusCode = -1,
                StatusMsg = "收款记录不存在或已被删除"
            };
        }

        /// <summary>
        /// 判断收款类型
        /// </summary>
        /// <param name="StrOrdNumber"></param>
        /// <param name="StrPaymentAmount"></param>
        /// <returns></returns>
        public static string GetPaymentType(string StrOrdNumber, string StrPaymentAmount)
        {
            // The result stays empty when the amount is blank or unparsable, or when any step
            // throws. This includes an order missing from BView_OrderPayment, where Rows[0] throws
            // and the empty catch swallows it.
            string StrPaymentType = "";
            if (!string.IsNullOrEmpty(StrPaymentAmount))
            {
                try
                {
                    decimal decPaymentAmount = Convert.ToDecimal(StrPaymentAmount); //收款金额
                    string safeOrdNumber = (StrOrdNumber ?? "").Replace("'", "''");

                    BLL_ErpOrder dalOrder = new BLL_ErpOrder();
                    // Gathers earlier payments on this order whose category is one of the three
                    // up-front categories.
                    DataTable dtPayment = dalOrder.GetView_Custom("tb_ErpPayment", "Pay_OrdNumber='" + safeOrdNumber + "' and Pay_Category in ('全款','预约收款','预约补款')", "", "Pay_Category", -1, "").Tables[0];

                    // 应付 is the payable total for the whole order, and it is compared with the
                    // incoming amount.
                    DataTable dtErpOrder = dalOrder.GetView_Custom("BView_OrderPayment", "Ord_Number = '" + safeOrdNumber + "'", "", "应付", -1, "").Tables[0];//整单收款金额
                    decimal decAmountOfPayment = Convert.ToDecimal(dtErpOrder.Rows[0]["应付"]);
                    // When the amount covers the total, an order with no earlier payments gets 全款.
                    // If an earlier 预约收款 exists the result is 预约补款, otherwise 预约收款. For example,
                    // payable 500 and amount 500 after a prior 预约收款 gives 预约补款.
                    if (decAmountOfPayment <= decPaymentAmount)
                    {
                        if (dtPayment.Rows.Count > 0)
                        {
                            DataRow[] drSelect = dtPayment.Select("Pay_Category = '预约收款'");
                            if (drSelect.Length > 0)//有预约收款
                            {
                                StrPaymentType = "预约补款";  //预约补款
                            }
                            else
                            {
                                StrPaymentType = "预约收款";  //预约收款
                            }
                        }
                        else
                        {
                            StrPaymentType = "全款";  //全款收款
                        }
                    }
                    else if (decAmountOfPayment > decPaymentAmount)
                    {
                        if (dtPayment.Rows.Count > 0)
                        {
                            StrPaymentType = "预约补款";  //预约补款
                        }
                        else
                        {
                            StrPaymentType = "预约收款";  //预约收款
                        }
                    }
                }
                catch
                { }
            }
            return StrPaymentType;
        }

        #region 删除收款记录 + 删除订单
        /// <summary>
        /// 删除订单
        /// </summary>
        /// <param name="StrID"></param>
        /// <returns></returns>
        public static string DeleteOrderPayment(string StrID, string StrUserEmployeeID = "")
        {
            // With no employee ID given, the current logged-in user's employee ID is used for the
            // refunds and the log.
            if (string.IsNullOrEmpty(StrUserEmployeeID))
            {
                StrUserEmployeeID = BLL_ErpUser.UsersModel.User_EmployeeID;
            }

            BLL_ErpPayment dalPay = new BLL_ErpPayment();

            List<string> idList = new List<string>();
            // The comma list is split, spaces and single quotes are stripped, and only whole
            // integers are kept. For example, "'12', 15,x" becomes 12 and 15, and the IN clause is
            // rebuilt from these parsed numbers alone.
            foreach (string idPart in (StrID ?? "").Split(','))
            {
                int idValue;
                if (int.TryParse(idPart.Trim().Trim('\''), out idValue))
                {
                    idList.Add(idValue.ToString());
                }
            }
            // When no ID parses, no query is run at all.
            if (idList.Count == 0)
            {
                return "无数据可删除！";
            }

            // The join with tempTB_AggregationCustomer adds M_Cus_CustomerNumber for each order.
            // Because it is a left join, unmatched payments still appear with an empty customer
            // number.
            DataTable dtPayment = new BLL_ErpOrder().GetView_Custom("tb_ErpPayment Left Join tempTB_AggregationCustomer on GP_OrderNumber = Pay_OrdNumber", "tb_ErpPayment.ID in (" + string.Join(",", idList) + ")", "", "tb_ErpPayment.*,M_Cus_CustomerNumber", -1, "").Tables[0];
            if (dtPayment.Rows.Count > 0)
            {
                List<CommandInfo> commandInfolist = new List<CommandInfo>();

                for (int i = 0; i < dtPayment.Rows.Count; i++)
                {
                    // One audited row aborts the whole batch. Commands only run after the loop, so
                    // nothing has been deleted at this point.
                    if (dtPayment.Rows[i]["Pay_FinancialAudit"].ToString().Trim() == "已审核")
                    {
                        return "收款已审核，不能删除！";
                    }

                    // The net amount is the paid amount minus the discount, the same rule
                    // DeleteOtherPaymentRecord uses.
                    decimal StrPaymentAmount = Convert.ToDecimal(dtPayment.Rows[i]["Pay_AmountOf"]) - Convert.ToDecimal(dtPayment.Rows[i]["Pay_DiscountAmount"]);
                    string StrOrdNumber = dtPayment.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                    string StrCategory = dtPayment.Rows[i]["Pay_Category"].ToString().Trim();

                    commandInfolist.Add(dalPay.GetDeleteCommandInfo("ID", "=", dtPayment.Rows[i]["ID"].ToString().Trim(), null));//删除结账
                    // Commission proportion rows are deleted only when the payment carries a
                    // custom number, matched by Tpc_CustomNumber.
                    if (!string.IsNullOrEmpty(dtPayment.Rows[i]["Pay_CustomNumber"].ToString().Trim()))
                    {
                        commandInfolist.Add(new BLL_ErpTwoPinsProjectCommissionProportion().GetDeleteCommandInfo("Tpc_CustomNumber", "=", dtPayment.Rows[i]["Pay_CustomNumber"].ToString(), null)); //删除提成比例
                    }

                    // The three up-front categories are refunded as before-period consumption.
                    // Every other category, such as a single-item checkout, is refunded as
                    // later-period consumption.
                    if (StrCategory == EnumPublic.PaymentCategoryEnum.全款.ToString().Trim() || StrCategory == EnumPublic.PaymentCategoryEnum.预约收款.ToString().Trim() || StrCategory == EnumPublic.PaymentCategoryEnum.预约补款.ToString().Trim())  //全款收款 + 预约收款 + 预约补款
                    {
                        //前期消费退款
                        commandInfolist.AddRange(OrderPayment_Member.BeforePeriodPayment_DeleteRefund(StrOrdNumber, dtPayment.Rows[i]["Pay_McNumber"].ToString().Trim(), dtPayment.Rows[i]["M_Cus_CustomerNumber"].ToString().Trim(), StrPaymentAmount, StrUserEmployeeID));
                    }
                    else//单项结账
                    {
                        //后期消费退款
                        commandInfolist.AddRange(OrderPayment_Member.LaterPeriodPayment_DeleteRefund(StrOrdNumber, dtPayment.Rows[i]["Pay_McNumber"].ToString().Trim(), dtPayment.Rows[i]["M_Cus_CustomerNumber"].ToString().Trim(), StrPaymentAmount, StrUserEmployeeID));
                    }

                    // The log entry is written with an empty store number and an empty user name,
                    // and only the employee ID identifies who acted.
                    string StrStoreNumber = "";

                    string logTitle = "删除订单号为：" + StrOrdNumber + "  金额为：" + StrPaymentAmount.ToString();
                    commandInfolist.Add(new BLL_ErpSystemLogs().GetAddCommandInfo(BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.开单收付款日志, logTitle, StrUserEmployeeID, "", StrStoreNumber, "-"), "ID"));//增加系统日志记录
                }

                // Every matched row adds at least its delete command, and the whole list runs as
                // one transaction.
                if (commandInfolist.Count > 0)
                {
                    if (BaseBllOperate.ExecuteSqlTran(commandInfolist) > 0)
                    {
                        return "删除成功！";
                    }
                    else
                    {
                        return "删除失败！";
                    }
                }
            }
            // Reached when none of the parsed IDs matches a payment row.
            return "无数据可删除！";
        }
        #endregion

        #region 开放接口
 
        /// <summary>
        /// 发起支付接口
        /// </summary>
        /// <param name="txtCode">付款码</param>
        /// <param name="StrOrdNumber">订单号</param>
        /// <param name="payType">支付类型</param>
        /// <param name="paymentAmount">支付金额</param>
        /// <returns></returns>
        public static Result PayApiControl(string txtCode,string StrOrdNumber,string payType,decimal paymentAmount)
        {
            BLL_ErpSystemConfigure systemConfigure = new BLL_ErpSystemConfigure();
            #region 先判断支付类型
            // Spaces are removed before comparing, so a padded payment type still matches.
            if (payType.Replace(" ", "") == "微信刷卡支付") 
            {
                // The gateway settings are stored as JSON in Sconfig_Value under this
                // configuration key.
                var dt = systemConfigure.GetSystemConfigure("*", "WeiXinPayConfig");
                if (dt.Tables[0].Rows.Count > 0)
                {
                    Model_ErpSystemConfigure model = systemConfigure.DataRowToModel(dt.Tables[0].Rows[0]);
                    WXConfigData wxdata = new WXConfigData();
                    wxdata = (WXConfigData)Json.JsonTool.JsonToObject(model.Sconfig_Value, wxdata);
                    // The AppId, MCHID, Key and SubMchId fields must all be filled and the Open
                    // flag set. Otherwise the configuration error is returned.
                    if (!String.IsNullOrEmpty(wxdata.AppId) && !String.IsNullOrEmpty(wxdata.MCHID) && !String.IsNullOrEmpty(wxdata.Key) && wxdata.Open && !String.IsNullOrEmpty(wxdata.SubMchId))
                    {
                        // The credentials are passed on as stored, and WeiXinPay decides whether
                        // to decrypt them.
                        return WeiXinPay(txtCode, paymentAmount, wxdata.AppId, wxdata.MCHID, wxdata.Key, wxdata.SubMchId,StrOrdNumber);
                    }
                    else
                    {
                        return new Result()
                        {
                            StatusMsg = "配置信息有异常，请核实",
                            Status = false,
                            StatusCode = -1
                        };
                    }
                }
                
            }
            else if (payType.ToString().Replace(" ", "") == "支付宝条码支付")
            {
                // If no AliPayConfig row exists, control falls through to the
                // no-matching-interface result with StatusCode 0, just like an unknown payType.
                var dt = systemConfigure.GetSystemConfigure("*", "AliPayConfig");
                if (dt.Tables[0].Rows.Count > 0)
                {
                    Model_ErpSystemConfigure model = systemConfigure.DataRowToModel(dt.Tables[0].Rows[0]);
                    AliConfigData aliconfi = new AliConfigData();
                    aliconfi = (AliConfigData)Json.JsonTool.JsonToObject(model.Sconfig_Value, aliconfi);
                    if (!String.IsNullOrEmpty(aliconfi.AppId) && !String.IsNullOrEmpty(aliconfi.MCHID) && !String.IsNullOrEmpty(aliconfi.Key) && aliconfi.Open)
                    {
                        // Each key file is written only when missing, so an existing file is kept
                        // even after the stored configuration changes. Both public-key files are
                        // written from the same publicKey value.
                        if (!System.IO.File.Exists(AliF2F.Config.alipay_public_key))
                        {
                            OBLERIX.BLL.Common.BLL_Com_Data.WriteFileByASCII(AliF2F.Config.alipay_public_key, aliconfi.publicKey);
                        }
                        if (!System.IO.File.Exists(AliF2F.Config.merchant_public_key))
                        {
                            OBLERIX.BLL.Common.BLL_Com_Data.WriteFileByASCII(AliF2F.Config.merchant_public_key, aliconfi.publicKey);
                        }
                        if (!System.IO.File.Exists(AliF2F.Config.merchant_private_key))
                        {
                            OBLERIX.BLL.Common.BLL_Com_Data.WriteFileByASCII(AliF2F.Config.merchant_private_key, aliconfi.Key);
                        }

                        // The Key value is not passed here; it reaches the gateway only through
                        // the private-key file written above.
                        return AliyPay(txtCode,paymentAmount,aliconfi.AppId, aliconfi.MCHID,aliconfi.SubMchId, StrOrdNumber);
                    }
                    else
                    {
                        return new Result()
                        {
                            StatusMsg = "配置信息有异常，请核实",
                            Status = false,
                            StatusCode = -1
                        };
                    }
                }
            }
            // Reached for an unrecognised payType, or when the matching configuration row is
            // missing.
            return new Result()
            {
                Status = false,
                StatusCode = 0,
                StatusMsg = "未找到匹配的功能接口"
            };
            #endregion
        }
     
        /// <summary>
        /// 微支付接口
        /// </summary>
        /// <returns></returns>
        public static Result WeiXinPay(string txtCode, decimal amount, string AppId, string MchId, string Key, string subMchId, string OrderNumber = "",string EncryptKey = "YOUR_KEY")
        {
            // ThirdOnlinePay selects cloud mode. In cloud mode the credentials are used as given;
            // in local mode AppId, MchId and Key are DES-decrypted with EncryptKey, while subMchId
            // is never decrypted.
            OBLERIX.BLL.BLL_SystemGlobalSetting wxDataModel = new BLL_SystemGlobalSetting();
            OBLERIX.WxPayAPI.Result<OBLERIX.WxPayAPI.WxPayData> ret ;
            if (wxDataModel.Model.ThirdOnlinePay)//云端
            {
                // The amount is sent in cents: 12.34 becomes 1234. Convert.ToInt32 rounds half to
                // even, so 12.345 becomes 1234.
                ret =
                OBLERIX.WxPayAPI.MicroPay.Run(OrderNumber, Convert.ToInt32((amount * 100)).ToString(),
                         txtCode, AppId, MchId, Key,  subMchId, BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ThirdOnlinePay);
            }
            else
            {
                ret =
                OBLERIX.WxPayAPI.MicroPay.Run(OrderNumber, Convert.ToInt32((amount * 100)).ToString(),
                         txtCode, OBLERIX.WinAPI.SDKSecurity.DESDecrypt(AppId, EncryptKey), OBLERIX.WinAPI.SDKSecurity.DESDecrypt(MchId, EncryptKey), OBLERIX.WinAPI.SDKSecurity.DESDecrypt(Key, EncryptKey), subMchId,false);
            }
            
            // Without response data, the transport message is kept.
            string message = ret.Message;
            if (ret.Data != null)
            {
                // On failure the gateway's err_code_des is preferred. If reading it throws, the
                // transport message is used instead.
                if (!ret.Status)
                {
                    try
                    {
                       message= ret.Data.GetValue("err_code_des").ToString();
                    }
                    catch { message = ret.Message; }
                    
                }
                else
                {
                    // On success the whole response XML becomes the status message.
                    message = ret.Data.ToXml();
                }
            }
            
            // Data holds transaction_id only when the payment succeeded, and an empty string
            // otherwise.
            return new Result<string>()
            {
                Status = ret.Status,
                StatusCode = ret.Status ? 1 : 0,
                StatusMsg = message,
                Data = ret.Status ? ret.Data.GetValue("transaction_id").ToString() : ""
            };
        }

        /// <summary>
        /// 支付宝支付接口
        /// </summary>
        /// <returns></returns>
        public static Result AliyPay(string txtCode, decimal amount, string AppId, string MchId, string subMchId, string OrderNumber = "",string EncryptKey = "YOUR_KEY")
        {
            // The time suffix gives each attempt on the same order a new merchant order number.
            // For example, order SO1 at 14:30:25.1234 becomes SO1_1430251234.
            OBLERIX.AliF2F.Model.OrderInfo orderInfo = new AliF2F.Model.OrderInfo
            {
                TotalSellValue = amount,//订单总价
                PayAuthCode = txtCode, //扫码支付条码
                BodyInfo = "条码支付付款"  ,//订单备注描述
                SerialNumber =OrderNumber+"_"+ DateTime.Now.ToString("HHmmssffff"),//商户订单号
                Operator_id = "",//操作员
                SellerAccount = "",
                StoreName = "",
               
            };

            // These are static AliF2F.Config fields, so the values stay in effect for later calls
            // until they are assigned again.
            AliF2F.Config.appId = AppId;
            AliF2F.Config.pid = MchId;

            // In cloud mode servicePid is left as it was; in local mode it is set from the
            // DES-decrypted subMchId.
            if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ThirdOnlinePay)//云端
            {
               
            }
            else
            {
                AliF2F.Config.servicePid = OBLERIX.WinAPI.SDKSecurity.DESDecrypt(subMchId, EncryptKey);   //服务商PID 
            }

            AliF2F.BarcodePayControl bc = new AliF2F.BarcodePayControl();
            AliF2F.Result<AliF2F.Business.AlipayF2FPayResult> ret = bc.AlipayDsPosOrder(orderInfo);
            string message = ret.Message;
            // On failure the gateway's SubMsg replaces the transport message when it is not empty.
            // On success the response is exported as JSON text.
            if (ret.Data != null)
            {
                if (!ret.Status)
                {
                    if (!string.IsNullOrEmpty(ret.Data.response.SubMsg))
                    {
                        message = ret.Data.response.SubMsg;
                    }
                }
                else
                {
                    message = Jayrock.Json.Conversion.JsonConvert.ExportToString(ret.Data.response);
                }
            }
            // Data holds the Alipay TradeNo only on success, matching the shape WeiXinPay returns.
            return new Result<string>()
            {
                Status = ret.Status,
                StatusCode = ret.Status ? 1 : 0,
                StatusMsg = message,
                Data = ret.Status ? ret.Data.response.TradeNo : ""
            };
        }

        #endregion
    }
}
