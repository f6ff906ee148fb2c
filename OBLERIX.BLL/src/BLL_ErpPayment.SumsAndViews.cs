/*
 * Business-layer payment methods that pass filter strings to the data layer for sums, a view
 * dataset and total arrears, and check whether an order has a recorded payment amount.
 */
using System;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
    public partial class BLL_ErpPayment:OBLERIX.BLL.BaseBLL.BaseBLL_ErpPayment
    {
        public BLL_ErpPayment()
        {
        }
        public DataSet GetSum(string StrWhere)
        {
            return dal.GetSum(StrWhere);
        }
        public DataSet View_ErpPayment(string StrWhere)
        {
            return dal.View_ErpPayment(StrWhere);
        }
        public decimal GetSumArrears()
        {
            return dal.GetSumArrears();
        }
        /// <summary>
    /// 获取条件汇总
    /// </summary>
    /// <param name="StrWhere"></param>
    /// <returns></returns>
        public DataSet GetSum2(string StrWhere)
        {
            return dal.GetSum2(StrWhere);
        }
        /// <summary>
        /// 订单是否付了款
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        public bool IsOrderPayment(string orderNumber)
        {
            // Single quotes are doubled, so order number O'1 becomes 'O''1' in the filter; a null
            // order number filters on an empty string.
            DataTable dt=dal.GetSum("Pay_OrdNumber='" + (orderNumber ?? "").Replace("'", "''") + "'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Only the first row is checked: a null (DBNull) or empty sum means unpaid, while
                // any text, even "0", counts as paid.
                if (string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString())) return false;
                else return true; 
            }
            else return false;
    }
    }
}
