/*
 * Totals sales and costs for financial reporting. Two methods return one-row aggregate DataSets
 * with an optional appended condition, following the same "where 1=1 and ..." pattern as the wage
 * queries. GetSellingPrice and GetCostsPrice each run several queries keyed on one order number
 * and add the results into a decimal, starting from 0. The order number is quote-escaped once at
 * the top of each and reused in every query.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_FinancialStatements
    {

        /// <summary>
        /// 获取总销售额 
        /// </summary>
        public DataSet GetSumOrderAmount(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The scale-0 cast drops fractional parts; the single column is NULL when no order
            // matches.
            strSql.Append("  Select sum(cast(Ord_SeriesPrice as decimal))  as Ord_SeriesPrice from tb_ErpOrder where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取其他销售额 
        /// </summary>
        public DataSet GetSumOtherTwoPinsAmount(string StrWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Totals Tsorder_Money over the filtered second-sale orders; NULL when nothing
            // matches.
            strSql.Append("    select sum(Tsorder_Money) as Tsorder_Money from tb_ErpTwoSalesOrder where 1=1 ");
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql.Append(" and " + StrWhere + " ");
            }
            return SQLHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取销售价格总和
        /// </summary>
        /// <param name="Ord_Number">订单号</param>
        /// <param name="TimeStart">开始时间</param>
        /// <param name="TimeEnd">结束时间</param>
        /// <returns></returns>
        public decimal GetSellingPrice(string Ord_Number, string TimeStart, string TimeEnd)
        {
            decimal orderSellingPrices = new decimal(0);
            // A null order number becomes an empty string, and single quotes are doubled before
            // the value is embedded in each literal below.
            Ord_Number = (Ord_Number ?? "").Replace("'", "''");
            ///订单销售价格
            DataTable dtOrders = SQLHelper.Query(" select sum(cast(Ord_SeriesPrice as decimal)) as Ord_SeriesPrice from View_Customer_PaymentOrders where Ord_Number='" + Ord_Number + "' And Ord_SeriesPrice is not null And Ord_SeriesPrice != ''").Tables[0];
            // A NULL sum reads as an empty string and is skipped, so each source adds only when it
            // has rows. Example: series 5000, plus-pick items 800 and photography sales 1200 give
            // 7000.
            if (!string.IsNullOrEmpty(dtOrders.Rows[0]["Ord_SeriesPrice"].ToString()))
            {
                orderSellingPrices += Convert.ToDecimal(dtOrders.Rows[0]["Ord_SeriesPrice"]);
            }

            dtOrders = SQLHelper.Query(" select sum(Plu_Amount)  as Plu_Amount from tb_ErpPlusPickItems where Plu_OrdNumber='" + Ord_Number + "' And Plu_Amount is not null").Tables[0];
            if (!string.IsNullOrEmpty(dtOrders.Rows[0]["Plu_Amount"].ToString()))
            {
                orderSellingPrices += Convert.ToDecimal(dtOrders.Rows[0]["Plu_Amount"]);
            }

            // The alias Plu_Amount is reused here for the photography sales price total.
            dtOrders = SQLHelper.Query(" select sum(Ordpg_SalesPrice) as Plu_Amount from tb_ErpOrdersPhotography where Ordpg_Number='" + Ord_Number + "' And Ordpg_SalesPrice is not null ").Tables[0];
            if (!string.IsNullOrEmpty(dtOrders.Rows[0]["Plu_Amount"].ToString()))
            {
                orderSellingPrices += Convert.ToDecimal(dtOrders.Rows[0]["Plu_Amount"]);
            }

            return orderSellingPrices;
        }
        /// <summary>
        /// 获取成本价格总和
        /// </summary>
        /// <param name="Ord_Number">订单号</param>
        /// <param name="TimeStart">开始时间</param>
        /// <param name="TimeEnd">结束时间</param>
        /// <returns></returns>
        public decimal GetCostsPrice(string Ord_Number, string TimeStart, string TimeEnd)
        {
            decimal orderCostsPrices = new decimal(0);
            Ord_Number = (Ord_Number ?? "").Replace("'", "''");
            ///订单订单商品总额
            DataTable dtOrders = SQLHelper.Query("select (OPlist_CostPrice * OPlist_ProdQuantity) AS SumAmount from tb_ErpOrderProductList where OPlist_OrderNumber='" + Ord_Number + "' and OPlist_Type='2'").Tables[0];
            for (int i = 0; i < dtOrders.Rows.Count; i++)
            {
                orderCostsPrices += Convert.ToDecimal(dtOrders.Rows[i]["SumAmount"]);
            }

            ///婚庆服务
            dtOrders = SQLHelper.Query("select (Ws_ProdCostPrice * Ws_ProdQuantity) as SumAmount from  tb_ErpWeddingService where Ws_Number='" + Ord_Number + "'").Tables[0];
            for (int i = 0; i < dtOrders.Rows.Count; i++)
            {
                orderCostsPrices += Convert.ToDecimal(dtOrders.Rows[i]["SumAmount"]);
            }

            //正选反选商品成本价
            dtOrders = SQLHelper.Query("select * from  tb_ErpPlusPickItems where Plu_OrdNumber='" + Ord_Number + "'").Tables[0];
            for (int i = 0; i < dtOrders.Rows.Count; i++)
            {
                // Plu_GoodsCosts holds comma-separated costs, each added separately; for example
                // "10,20.5" adds 30.5.
                string[] PRrday = dtOrders.Rows[i]["Plu_GoodsCosts"].ToString().Split(',');
                for (int j = 0; j < PRrday.Length; j++)
                {
                    orderCostsPrices += Convert.ToDecimal(PRrday[j]);
                }
            }

            // Photography cost prices are summed in SQL; a NULL total is skipped the same way as
            // in GetSellingPrice.
            dtOrders = SQLHelper.Query(" select sum(Ordpg_CostPrice) as Plu_Amount from tb_ErpOrdersPhotography where Ordpg_Number='" + Ord_Number + "' And Ordpg_CostPrice is not null ").Tables[0];
            if (!string.IsNullOrEmpty(dtOrders.Rows[0]["Plu_Amount"].ToString()))
            {
                orderCostsPrices += Convert.ToDecimal(dtOrders.Rows[0]["Plu_Amount"]);
            }
            return orderCostsPrices;
        }
    }
}
