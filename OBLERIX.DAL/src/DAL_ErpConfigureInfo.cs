/*
 * Data-access class that adds only an empty constructor to BaseDAL_ErpConfigureInfo.
 */
using OBLERIX.Helper;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpConfigureInfo
    /// </summary>
    public class DAL_ErpConfigureInfo : OBLERIX.DAL.BaseDAL.BaseDAL_ErpConfigureInfo
    {
        public DAL_ErpConfigureInfo()
        { }
    }
}
