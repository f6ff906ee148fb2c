/*
 * Pairs each photography sub-order number with its booked shooting shop, and adds a helper that
 * gathers class names from a table by one column's value.
 */
using System.Collections.Generic;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单子编号与其拍摄门店
    /// </summary>
    public class OrderViceNumberAddress
    {
        /// <summary>
        /// 订单子编号
        /// </summary>
        public string Ord_ViceNumber { get; set; }
        /// <summary>
        /// 拍摄门店(分店编号)
        /// </summary>
        public string Ord_Address { get; set; }
    }

    public partial class BLL_ErpOrdersPhotography : BaseBLL.BaseBLL_ErpOrdersPhotography
    {
        /// <summary>
        /// 获取订单子编号对应的门店拍摄信息(预约拍摄分店)
        /// </summary>
        private List<OrderViceNumberAddress> GetAddressTable()
        {
            // Reads every row of tb_ErpOrdersPhotography with no filter, one entry per row. A
            // sub-number stored twice yields two entries, and DBNull values become empty strings.
            List<OrderViceNumberAddress> list = new List<OrderViceNumberAddress>();
            DataTable dt = SQLHelper.Query("select Ordpg_ViceNumber, Ordpg_ReservationPhotographyDividedShop from tb_ErpOrdersPhotography").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new OrderViceNumberAddress() { Ord_ViceNumber = dr["Ordpg_ViceNumber"].ToString(), Ord_Address = dr["Ordpg_ReservationPhotographyDividedShop"].ToString() });
            }
            return list;
        }

        /// <summary>
        /// 取表中 StrColumnName 列等于 StrValue 的行的类别名称(Sc_ClassName),多个以逗号分隔
        /// </summary>
        private string List(DataTable dt, string StrColumnName, string StrValue)
        {
            List<string> names = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                // Both sides are trimmed before the comparison, so " A " matches "A". The
                // comparison is case-sensitive.
                if (dr[StrColumnName].ToString().Trim() == StrValue.Trim())
                {
                    names.Add(dr["Sc_ClassName"].ToString().Trim());
                }
            }
            // No match gives "". Duplicates are kept, so two matching rows named X give "X,X".
            return string.Join(",", names);
        }
    }
}
