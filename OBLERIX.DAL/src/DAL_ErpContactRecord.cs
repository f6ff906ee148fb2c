/*
 * Data-access class that adds only an empty constructor to BaseDAL_ErpContactRecord.
 */
using OBLERIX.Helper;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpContactRecord
    /// </summary>
    public class DAL_ErpContactRecord:OBLERIX.DAL.BaseDAL.BaseDAL_ErpContactRecord
    {
        public DAL_ErpContactRecord()
        { }
    }
}
