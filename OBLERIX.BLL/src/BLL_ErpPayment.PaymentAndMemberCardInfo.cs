/*
 * Builds a payment summary and member-card snapshot for one sales order. One query reads the
 * order, its customer number and three money totals. The method then subtracts paid from due for
 * the early and late stages. A second query finds that customer's active member card. All values
 * go as strings onto a dynamic object, and the method returns a list holding that object, or an
 * empty list if no order matches or any step throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 类名:BLL_ErpPayment
    /// 备注:销售订单付款记录
    /// </summary>	
	public partial class BLL_ErpPayment:BaseBLL_ErpPayment
    {
        /// <summary>
        /// 获取套系合计，
        /// </summary>
        /// <returns></returns>
        public List<object> GetPaymentAndMemberCardInfo(string strNumber)
        {
            // Single quotes in the order number are doubled, and null becomes an empty string.
            // Each CASE turns a null SUM into 0, so an order with no plus-pick items or no
            // payments in a category reports 0 rather than DBNull. Early payments are the three
            // listed categories; late payments are the single late category.
            DataTable dt = new BLL_ErpOrder().GetView_Custom("tb_ErpOrder Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number",
                                                            "Ord_Number = '" + (strNumber ?? "").Replace("'", "''") + "'",
                                                            "", 
                                                            "Ord_Number,M_Cus_CustomerNumber,Ord_SeriesPrice AS 套系金额,case when (Select sum(Plu_Amount) as Plu_Amount from tb_ErpPlusPickItems where Plu_OrdNumber = Ord_Number) is null then 0 else (Select sum(Plu_Amount) as Plu_Amount from tb_ErpPlusPickItems where Plu_OrdNumber = Ord_Number) end AS 加挑金额,case when (select sum(Pay_AmountOf) from dbo.tb_ErpPayment where Pay_OrdNumber = Ord_Number And Pay_Category in ('全款','预约收款','预约补款')) is null then 0 else (select sum(Pay_AmountOf) from dbo.tb_ErpPayment where Pay_OrdNumber = Ord_Number And Pay_Category in ('全款','预约收款','预约补款')) end AS 前期收款,case when (select sum(Pay_AmountOf) from dbo.tb_ErpPayment where Pay_OrdNumber = Ord_Number And Pay_Category = '后期收款') is null then 0 else (select sum(Pay_AmountOf) from dbo.tb_ErpPayment where Pay_OrdNumber = Ord_Number And Pay_Category = '后期收款') end AS 后期收款",
                                                            -1, "").Tables[0];
            List<object> objList = new List<object>();
            
            // ExpandoObject lets properties be added at run time, so callers must read them by
            // these exact names.
            dynamic objTemp = new System.Dynamic.ExpandoObject();
            try
            {
                // No matching order leaves the list empty.
                if (dt.Rows.Count > 0)
                {
                    objTemp.EarlyAmount = dt.Rows[0]["套系金额"].ToString().Trim();
                    objTemp.EarlyPaid = dt.Rows[0]["前期收款"].ToString().Trim();
                    // Early arrears is the series price minus early payments, e.g. 5000 - 3000
                    // gives "2000". A null series price makes ToDecimal throw, which the catch
                    // below turns into an empty list.
                    objTemp.EarlyArrears = (System.Convert.ToDecimal(dt.Rows[0]["套系金额"]) - System.Convert.ToDecimal(dt.Rows[0]["前期收款"])).ToString();
                    objTemp.LateStageAmount = dt.Rows[0]["加挑金额"].ToString().Trim();
                    objTemp.LateStagePaid = dt.Rows[0]["后期收款"].ToString().Trim();
                    // Late arrears is the plus-pick total minus late payments, e.g. 800 - 300
                    // gives "500".
                    objTemp.LateStageArrears = (System.Convert.ToDecimal(dt.Rows[0]["加挑金额"]) - System.Convert.ToDecimal(dt.Rows[0]["后期收款"])).ToString();
                    // The filter for the next query is built from this first table's row before dt
                    // is reassigned to the member result.
                    objTemp.ClientNumber =dt.Rows[0]["M_Cus_CustomerNumber"].ToString().Trim();

                    //获取会员信息
                    dt = new BLL_ErpOrder().GetView_Custom("BView_MemberMain_GoldMember", " Mc_Status='1' and 姓名编号 = '" + dt.Rows[0]["M_Cus_CustomerNumber"].ToString().Trim().Replace("'", "''") + "'", "","Mc_Number,会员卡号,等级,折扣,积分,金额,欠款", -1, "").Tables[0];

                    // Only cards with status '1' are searched, and only the first matching row is
                    // used.
                    if (dt.Rows.Count > 0)
                    {
                        // A card row with a blank card number is handled as if no card exists.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["会员卡号"].ToString().Trim()))
                        {
                            objTemp.MemberCardNumber = dt.Rows[0]["Mc_Number"].ToString().Trim();
                            objTemp.MemberCardNumberInfo = dt.Rows[0]["会员卡号"].ToString().Trim();
                            objTemp.MemberAmount = dt.Rows[0]["金额"].ToString().Trim();
                            objTemp.MemberPoints = dt.Rows[0]["积分"].ToString().Trim();
                            objTemp.MemberGrading = dt.Rows[0]["等级"].ToString().Trim();
                            objTemp.MemberDiscount = dt.Rows[0]["折扣"].ToString().Trim();
                            objTemp.MemberServiceArrears = dt.Rows[0]["欠款"].ToString().Trim();
                        }
                        else
                        {
                            // Member properties are always set, even as empty strings, so every
                            // returned object has the same shape.
                            objTemp.MemberCardNumber = "";
                            objTemp.MemberCardNumberInfo = "";
                            objTemp.MemberAmount = "";
                            objTemp.MemberPoints = "";
                            objTemp.MemberGrading = "";
                            objTemp.MemberDiscount = "";
                            objTemp.MemberServiceArrears = "";
                        }
                    }
                    else
                    {
                        objTemp.MemberCardNumber = "";
                        objTemp.MemberCardNumberInfo = "";
                        objTemp.MemberAmount = "";
                        objTemp.MemberPoints = "";
                        objTemp.MemberGrading = "";
                        objTemp.MemberDiscount = "";
                        objTemp.MemberServiceArrears = "";
                    }
                    // The object is added only after all fields are set, so an exception anywhere
                    // leaves the list empty.
                    objList.Add(objTemp);
                }
            }
            catch
            {

            }
            // The list holds zero or one element.
            return objList; 
        }
    }
}
