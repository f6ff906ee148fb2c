/*
 * Declares only an empty constructor, so all data access comes from BaseDAL_ErpRentalSaleRecords.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpRentalSaleRecords
    /// </summary>
    public class DAL_ErpRentalSaleRecords : BaseDAL_ErpRentalSaleRecords
    {
        #region 构造函数
        public DAL_ErpRentalSaleRecords()
        { }
        #endregion
    }
}
