/*
 * Adds nothing to BaseDAL_ErpRegion beyond a parameterless constructor.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpRegion
    /// </summary>
    public class DAL_ErpRegion : BaseDAL_ErpRegion
    {
        #region 构造函数

        public DAL_ErpRegion()
        { }

        # endregion
    }
}
