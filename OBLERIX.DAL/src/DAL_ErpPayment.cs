/*
 * Sums and lists payment records and works out an overall arrears figure from five other sources.
 * GetSum and GetSum2 share the optional-condition pattern: the first returns one grand total and
 * the second returns one total per order number. GetSumArrears takes no filter and reads whole
 * tables and views in five separate queries.
 */
using System;
using OBLERIX.Helper;
using System.Data;
using OBLERIX.Model;
using System.Data.SqlClient;
namespace OBLERIX.DAL
{
    public class DAL_ErpPayment : BaseDAL.BaseDAL_ErpPayment
    {
        public DAL_ErpPayment() : base() { }
       

        /// <summary>
        /// 求总和
        /// </summary>
        /// <returns></returns>
        public DataSet GetSum(string StrWhere)
        {
            // Returns one row even when nothing matches; the total is then DBNull, not zero.
            string strSql = "   Select sum(Pay_AmountOf) as Pay_AmountOf from tb_ErpPayment   where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;
            }

            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 读取列表
        /// </summary>
        /// <returns></returns>
        public DataSet View_ErpPayment(string StrWhere)
        {
            // The embedded \r\n breaks only lay out the SQL text. The user-name and code-name
            // columns are computed for each row by the dbo functions.
            string strSql = "SELECT ID, \r\n                Pay_OrdNumber, \r\n                Pay_AmountOf,\r\n                Pay_OpenSingle, \r\n                Pay_ThePayee, \r\n                Pay_PaymentMethod, \r\n                Pay_OrdersLocation, \r\n                Pay_CustomNumber,\r\n                Pay_ReceivableProject, \r\n                Pay_Remark, \r\n                Pay_CreateDatetime, \r\n                Pay_Category, \r\n                Pay_TwoPinsCategory, \r\n                Pay_PaymentDiscount,\r\n                Pay_DiscountAmount,\r\n                dbo.fn_CheckUserIDGetUserName(Pay_OpenSingle) AS Pay_UserName, \r\n                dbo.fn_CheckUserIDGetUserName(Pay_ThePayee) AS Pay_ThePayeeName, \r\n                dbo.fn_GetClassCodeToName(Pay_PaymentMethod, Pay_PaymentMethod) AS Pay_PaymentMethodName, \r\n                dbo.fn_GetClassCodeToName(Pay_TwoPinsCategory, Pay_TwoPinsCategory) AS Pay_TwoPinsCategoryName, \r\n                Pay_FinancialAuditdPeople, \r\n                Pay_FinancialAudit, \r\n                dbo.fn_CheckUserIDGetUserName(Pay_FinancialAuditdPeople) AS Pay_FinancialAuditdPeopleName, \r\n                Pay_ShootingName\r\n                FROM dbo.tb_ErpPayment where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;
            }

            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 读取欠款统计
        /// </summary>
        /// <returns></returns>
        public decimal GetSumArrears()
        {
          
                //订单金额

                decimal OrdTotal = 0;
                // Only orders whose ord_class is '1' count toward the order total.
                string strSql = " select sum(Ord_SeriesPrice) as Ord_SeriesPrice  from tb_ErpOrder where  ord_class='1'";
                DataTable dt = SQLHelper.Query(strSql).Tables[0];
                // A SUM over no rows comes back as NULL, and DBNull.ToString() is empty, so this
                // test turns an empty source into 0 instead of letting Convert.ToDecimal fail.
                if (string.IsNullOrEmpty(dt.Rows[0]["Ord_SeriesPrice"].ToString()))
                   {
                       OrdTotal = 0;
                   }
                   else
                   {
                       OrdTotal = Convert.ToDecimal(dt.Rows[0]["Ord_SeriesPrice"]);
                   }



                   //上架金额
                   decimal plusTotal = 0;
                   string StrPlusS = "  select sum(Plu_Amount) as Plu_Amount  from tb_ErpPlusPickItems ";
                   DataTable dtP = SQLHelper.Query(StrPlusS).Tables[0];
                   if (string.IsNullOrEmpty(dtP.Rows[0]["Plu_Amount"].ToString()))
                   {
                       plusTotal = 0;
                   }
                   else
                   {
                       plusTotal = Convert.ToDecimal(dtP.Rows[0]["Plu_Amount"]);
                   }

                   //两销金额

                   decimal savTotal = 0;
                   string StrSavS = "   select sum(Tsorder_Money) as Tsorder_Money  from tb_ErpTwoSalesOrder";

                   DataTable dtS = SQLHelper.Query(StrSavS).Tables[0];
                   if (string.IsNullOrEmpty(dtS.Rows[0]["Tsorder_Money"].ToString()))
                   {
                       savTotal = 0;
                   }
                   else
                   {
                       savTotal = Convert.ToDecimal(dtS.Rows[0]["Tsorder_Money"]);
                   }
                   //租售单金额

                   decimal DressSalesRentalOrder = 0;
                   // Rental and sale orders with Dsro_Type 2 are left out of this total.
                   string StrDresS = "   select sum(Dsro_Amount) as Dsro_Amount  from View_DressSaleRentalOrder where Dsro_Type!=2";

                   DataTable dtSr = SQLHelper.Query(StrDresS).Tables[0];
                   if (string.IsNullOrEmpty(dtSr.Rows[0]["Dsro_Amount"].ToString()))
                   {
                       DressSalesRentalOrder = 0;
                   }
                   else
                   {
                       DressSalesRentalOrder = Convert.ToDecimal(dtSr.Rows[0]["Dsro_Amount"]);
                   }


                   //副单制作费

                   decimal ProductionFee = 0;
                   // This is the only total that is subtracted; the other four are added.
                   string StrProductionFee = " select sum(Pay_AmountOf) as Pay_AmountOf  from Vw_OrdersWagePaymentRecords";
                   DataTable productionPayments = SQLHelper.Query(StrProductionFee).Tables[0];
                   if (string.IsNullOrEmpty(productionPayments.Rows[0]["Pay_AmountOf"].ToString()))
                   {
                       ProductionFee = 0;
                   }
                   else
                   {
                       ProductionFee = Convert.ToDecimal(productionPayments.Rows[0]["Pay_AmountOf"]);
                   }


                   // Worked example: orders 10000, plus items 500, two-sales 800 and rental/sale
                   // 300, minus payments 1200, give 10400. A negative result is returned as is.
                   return OrdTotal + plusTotal + savTotal+ DressSalesRentalOrder - ProductionFee;
        }

          /// <summary>
        /// 求总和
        /// </summary>
        /// <returns></returns>
        public DataSet GetSum2(string StrWhere)
        {
            // GROUP BY gives one row per Pay_OrdNumber with that order's summed amounts. Unlike
            // GetSum, no matching rows gives zero rows here, not a single NULL row.
            string strSql = "   Select sum(Pay_AmountOf) as Pay_AmountOf,Pay_OrdNumber from tb_ErpPayment   where 1=1 ";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql = strSql + " and " + StrWhere;
            }
            strSql += " GROUP BY Pay_OrdNumber";
            return SQLHelper.Query(strSql.ToString());
        }

    }
}
