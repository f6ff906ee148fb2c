/*
 * Builds a payment summary for one order. It first checks the caller's order number and user
 * fields, then loads the order. Three separate queries, each keyed by the order number, fetch the
 * customer name, the payment records and the add-on total. For an outdoor-shoot order it also
 * lists the shoot spots. The figures are packed into a dynamic object inside a successful Result.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpPayment : BaseBLL_ErpPayment
    {
        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <param name="orderDynamic"></param>
        public Result GetOrderInfo(dynamic orderDynamic)
        {
            // The name of each missing field is appended, so one failure message lists all of
            // them, for example "[Ord_Number][CurrentUserName]".
            string isNullStr = "";
            if(string.IsNullOrEmpty(orderDynamic.Ord_Number))
            {
                isNullStr += "[Ord_Number]";
            }
            if (string.IsNullOrEmpty(orderDynamic.CurrentUserID))
            {
                isNullStr += "[CurrentUserID]";
            }
            if (string.IsNullOrEmpty(orderDynamic.CurrentUserName))
            {
                isNullStr += "[CurrentUserName]";
            }
            if (!string.IsNullOrEmpty(isNullStr))
            {
                return new Result {
                    Status = false,
                    StatusCode =-1,
                    StatusMsg = "参数" + isNullStr +"不能为空"
                };
            }
            decimal Ord_SeriesPrice = 0;//订单金额
            decimal plusAmount = 0;//加选金额
            decimal fullPayment = 0;//已支付金额，包括定金，全款
            decimal arrear = 0;//欠款金额，只有全款类型是后期收款才算在内
            string ordNumber = Convert.ToString(orderDynamic.Ord_Number);
            // Single quotes are doubled because the number is spliced into the SQL filter strings
            // below.
            string safeOrdNumber = ordNumber.Replace("'", "''");
            string customerName = "";
            Model_ErpOrder orderObj = (Model_ErpOrder)new DAL_ErpOrder().GetModelObjectByEntity<Model_ErpOrder>("Ord_Number", ordNumber);
            // A non-positive ID is read as no matching order, so the lookup result is checked by
            // ID rather than for null.
            if (orderObj.ID <= 0)
            {
                return new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "订单不存在"
                };
            }
            //客户数据
            DataTable customerDt = dal.GetViewDataSetByCustomer("select * from tempTB_AggregationCustomer where GP_OrderNumber = '" + safeOrdNumber + "'").Tables[0];
            // If no customer row exists, the name stays empty instead of the call failing.
            if (customerDt.Rows.Count > 0)
            {
                customerName = customerDt.Rows[0]["Cus_Name"].ToString().Trim();
            }
            //订单金额选择
            Ord_SeriesPrice = orderObj.Ord_SeriesPrice;


            //付款管理相关数据
            DataTable paymentDt = dal.GetList("Pay_OrdNumber = '" + safeOrdNumber + "' And Pay_Category in ('全款','预约收款','预约补款','后期收款')", "ID asc").Tables[0];
            // Rows of category 后期收款 add to arrear. Every other selected category (全款, 预约收款, 预约补款)
            // adds to fullPayment. For example, rows 全款 3000 and 后期收款 500 give fullPayment 3000
            // and arrear 500.
            foreach (DataRow row in paymentDt.Rows)
            {
                if (row["Pay_Category"].ToString().Trim() == "后期收款")
                {
                    //欠款金额，只有全款类型是后期收款才算在内
                    arrear += Convert.ToDecimal(row["Pay_AmountOf"]);
                }
                else
                {
                    //已支付金额，包括定金，全款
                    fullPayment += Convert.ToDecimal(row["Pay_AmountOf"]);
                }
            }


            //加选相关数据
            DataTable plusDt = new BLL_ErpPlusPickItems().GetSum("Plu_OrdNumber = '" + safeOrdNumber + "'").Tables[0];
            if (plusDt.Rows.Count > 0)
            {
                // A null sum cell becomes an empty string through ToString. That happens when no
                // add-on rows match, and it leaves plusAmount at 0 instead of attempting a
                // conversion.
                if (!string.IsNullOrEmpty(plusDt.Rows[0]["Plu_Amount"].ToString()))
                {
                    plusAmount = Convert.ToDecimal(plusDt.Rows[0]["Plu_Amount"]);
                }
            }


            //景点列表
            List<dynamic> standsList = new List<dynamic>();
            //判断订单类型是否是 外景订单
            if((EnumPublic.OrderType)Enum.Parse(typeof(EnumPublic.OrderType), orderObj.Ord_Type) == EnumPublic.OrderType.外景订单)
            {
                //查询订单外景明细子单表
                DataTable ordersPhotographyDt = new DAL_ErpOrdersPhotography().GetList("Ordpg_Number = '" + (orderObj.Ord_Number ?? "").Replace("'", "''") + "'", "Ordpg_ViceNumber").Tables[0];
                // Each photography sub-row becomes one spot entry, in the sub-number order set by
                // the query's sort.
                foreach (DataRow pRow in ordersPhotographyDt.Rows)
                {
                    dynamic standsObj = new ExpandoObject();
                    //景点名称
                    standsObj.StagesName = pRow["Ordpg_Sights"].ToString().Trim();
                    //景点编号
                    standsObj.StagesNumber = pRow["Ordpg_ViceNumber"].ToString().Trim();
                    standsList.Add(standsObj);
                }
            }
            dynamic returnObj = new ExpandoObject();
            returnObj.OrderNumber = orderObj.Ord_Number;
            returnObj.OrderShowNumber = orderObj.Ord_SinceOrderNumber;
            returnObj.CustomerName = customerName;
            // Worked example: price 10000, add-ons 800, fullPayment 3000 and arrear 500 give
            // Receivables 10800, PaidAmount 3500, EarlyArrear 7000 and LateArrear 300.
            returnObj.Receivables = Ord_SeriesPrice + plusAmount;//应收总额
            returnObj.PaidAmount = fullPayment + arrear;//已收总额
            returnObj.EarlyArrear = Ord_SeriesPrice - fullPayment;//早期欠款(包含没有交上定金)
            returnObj.LateArrear = plusAmount - arrear;//后期欠款
            // The caller's user ID and name are echoed back unchanged.
            returnObj.CurrentUserID = orderDynamic.CurrentUserID;
            returnObj.CurrentUserName = orderDynamic.CurrentUserName;
            returnObj.Ord_OrderPersonNumber = orderObj.Ord_OrderPersonNumber;
            returnObj.Ord_OrderPersonName = orderObj.Ord_OrderPersonName;
            returnObj.StagesList = standsList;

            // Success returns the generic Result<dynamic> with Data set. The earlier failures
            // return a plain Result with StatusCode -1 and no data.
            return new Result<dynamic>
            {
                Data = returnObj,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
    }
}
