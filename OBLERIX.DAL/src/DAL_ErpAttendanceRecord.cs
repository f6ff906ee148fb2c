/*
 * Data-access class that adds nothing to the inherited BaseDAL_ErpAttendanceRecord members.
 */
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpAttendanceRecord
    /// </summary>
    public class DAL_ErpAttendanceRecord:OBLERIX.DAL.BaseDAL.BaseDAL_ErpAttendanceRecord
    {
        public DAL_ErpAttendanceRecord()
        { }
    }

}
