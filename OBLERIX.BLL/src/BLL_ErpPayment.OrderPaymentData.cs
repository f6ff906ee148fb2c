/*
 * Builds the list of payment records for one order. The order number comes from a dynamic argument
 * and filters the payment view. Each returned row is copied into an expando object whose values
 * are all trimmed strings, and the list is returned in a successful Result. An empty order number
 * yields a failure Result with status code -1.
 */
using System;
using System.Data;
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using OBLERIX.ImageFunction;


namespace OBLERIX.BLL
{
    public partial class BLL_ErpPayment : BaseBLL_ErpPayment
    {

        /// <summary>
        /// 根据订单号获取订单收款数据
        /// </summary>
        /// <param name="orderDynamic">动态参数（比如：{Ord_Number=""订单系统生成当前唯一的编码字段,String}）</param>
        /// <returns></returns>
        public Result GetOrderPaymentData(dynamic orderDynamic)
        {
            if (string.IsNullOrEmpty(orderDynamic.Ord_Number))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数[Ord_Number]不能为空" };
            }

            string ordNumber = orderDynamic.Ord_Number;

            List<dynamic> dynamicList = new List<dynamic>();

            // Single quotes are doubled so the order number stays inside the SQL string literal of
            // the filter, and only the first table of the returned DataSet is read.
            DataTable dt = new BLL_ErpPayment().View_ErpPayment("Pay_OrdNumber='" + ordNumber.Replace("'", "''") + "'").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                dynamic d = new System.Dynamic.ExpandoObject();
                // Every value becomes a string, so a DBNull column gives an empty string and dates
                // or amounts take their default ToString format.
                d.ID = dr["ID"].ToString().Trim().Trim();
                d.Pay_OrdNumber = dr["Pay_OrdNumber"].ToString().Trim().Trim();
                d.Pay_ShootingName = dr["Pay_ShootingName"].ToString().Trim().Trim();
                d.Pay_AmountOf = dr["Pay_AmountOf"].ToString().Trim().Trim();
                d.Pay_CreateDatetime = dr["Pay_CreateDatetime"].ToString().Trim().Trim();
                // Some output names differ from their source columns: Pay_OpenSingle reads
                // Pay_UserName, and the payee, payment method and second category read their Name
                // columns.
                d.Pay_OpenSingle = dr["Pay_UserName"].ToString().Trim().Trim();
                d.Pay_ThePayee = dr["Pay_ThePayeeName"].ToString().Trim().Trim();
                d.Pay_PaymentMethod = dr["Pay_PaymentMethodName"].ToString().Trim().Trim();
                d.Pay_Category = dr["Pay_Category"].ToString().Trim().Trim();
                d.Pay_ReceivableProject = dr["Pay_ReceivableProject"].ToString().Trim().Trim();
                d.Pay_TwoPinsCategory = dr["Pay_TwoPinsCategoryName"].ToString().Trim().Trim();
                d.Pay_PaymentDiscount = dr["Pay_PaymentDiscount"].ToString().Trim().Trim();
                d.Pay_DiscountAmount = dr["Pay_DiscountAmount"].ToString().Trim().Trim();
                d.Pay_Remark = dr["Pay_Remark"].ToString().Trim().Trim();

                dynamicList.Add(d);
            }

            // An order with no payment rows still returns Status true, with an empty list.
            return new Result<Object>() { Data = dynamicList, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
    }
}
