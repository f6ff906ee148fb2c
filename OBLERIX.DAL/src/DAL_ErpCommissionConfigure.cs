/*
 * Data-access class that adds only an empty constructor to BaseDAL_ErpCommissionConfigure.
 */
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpCommissionConfigure
    /// </summary>
    public class DAL_ErpCommissionConfigure:OBLERIX.DAL.BaseDAL.BaseDAL_ErpCommissionConfigure
    {
        public DAL_ErpCommissionConfigure()
        { }
    }
}
