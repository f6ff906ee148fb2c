/*
 * Passes report queries straight to DAL_FinancialStatements, creating a new instance for each
 * call, so no state is shared between calls. Two methods forward a caller-built filter string
 * unchanged and return DataSets of summed order and other second-sale amounts. The other two
 * return one decimal, the sales price or the cost, for an order number within a time range given
 * as text.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
    public class BLL_FinancialStatements
    {
        /// <summary>
        /// 获取订单销售额和
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetSumOrderAmount(string StrWhere)
        {
            // StrWhere is passed on exactly as given, so the caller must supply valid filter text.
            DAL_FinancialStatements da = new DAL_FinancialStatements();
            return da.GetSumOrderAmount(StrWhere);
        }

        /// <summary>
        /// 获取其他销售额
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet GetSumOtherTwoPinsAmount(string StrWhere)
        {
            DAL_FinancialStatements da = new DAL_FinancialStatements();
            return da.GetSumOtherTwoPinsAmount(StrWhere);
        }


        /// <summary>
        /// 获取销售额
        /// </summary>
        /// <param name="Ord_Number"></param>
        /// <param name="TimeStart"></param>
        /// <param name="TimeEnd"></param>
        /// <returns></returns>
        public decimal GetSellingPrice(string Ord_Number, string TimeStart, string TimeEnd)
        {
            // The order number and both time bounds are forwarded as strings without parsing.
            DAL_FinancialStatements da = new DAL_FinancialStatements();
            return da.GetSellingPrice(Ord_Number, TimeStart, TimeEnd);
        }


        /// <summary>
        /// 获取成本
        /// </summary>
        /// <param name="Ord_Number"></param>
        /// <param name="TimeStart"></param>
        /// <param name="TimeEnd"></param>
        /// <returns></returns>
        public decimal GetCostsPrice(string Ord_Number, string TimeStart, string TimeEnd)
        {
            DAL_FinancialStatements da = new DAL_FinancialStatements();
            return da.GetCostsPrice(Ord_Number, TimeStart, TimeEnd);
        }
    }
}
