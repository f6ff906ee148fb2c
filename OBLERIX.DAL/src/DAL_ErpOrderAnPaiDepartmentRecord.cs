using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System.Data.SqlClient;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpOrderAnPaiDepartmentRecord(业务主管记录表)
    /// </summary>
    public class DAL_ErpOrderAnPaiDepartmentRecord : BaseDAL_ErpOrderAnPaiDepartmentRecord
    {
    }
}
