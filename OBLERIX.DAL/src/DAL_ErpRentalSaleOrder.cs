/*
 * Declares only an empty constructor, so all data access comes from BaseDAL_ErpRentalSaleOrder.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpRentalSaleOrder
    /// </summary>
    public class DAL_ErpRentalSaleOrder : BaseDAL_ErpRentalSaleOrder
    {
        #region 构造函数
        public DAL_ErpRentalSaleOrder()
        { }
        #endregion
    }
}
