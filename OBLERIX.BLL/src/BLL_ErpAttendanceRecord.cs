/*
 * Exposes attendance-record business logic entirely through the inherited base class and adds only
 * an empty constructor.
 */
using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpAttendanceRecord 的摘要说明。
    /// </summary>
    public class BLL_ErpAttendanceRecord : BaseBLL.BaseBLL_ErpAttendanceRecord
    {
        public BLL_ErpAttendanceRecord()
        {
            //BLL构造函数
        }
    }
}
