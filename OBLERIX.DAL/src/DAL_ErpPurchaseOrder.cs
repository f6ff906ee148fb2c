/*
 * Deletes a purchase order by its number, first from tb_ErpPurchaseOrder and then its rows in
 * tb_ErpPurchaseProduct. Both deletes use the same quote-doubled number.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System;
using System.Linq;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpPurchaseOrder
    /// </summary>
    public class DAL_ErpPurchaseOrder : BaseDAL_ErpPurchaseOrder
    {
        #region 构造函数

        public DAL_ErpPurchaseOrder()
        { }

        # endregion
        /// <summary>
        /// 采购订单列表中根据编号删除采购订单
        /// </summary>
        /// <param name="Number"></param>
        /// <returns></returns>
        public int DeletePord_PurchaseNumber(string Number)
        {
            string safeNumber = (Number ?? "").Replace("'", "''");
            string sqlWhere = " delete from tb_ErpPurchaseOrder where Pord_PurchaseNumber='" + safeNumber + "'";
            // The two deletes run as separate calls and the count from the first is discarded. The
            // return value is therefore only the number of tb_ErpPurchaseProduct rows removed.
            SQLHelper.ExecuteSql(sqlWhere);
            sqlWhere = " delete from tb_ErpPurchaseProduct where Ppt_PurchaseNumber='" + safeNumber + "'";
            return SQLHelper.ExecuteSql(sqlWhere);
        }
    }
}
