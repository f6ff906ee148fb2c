using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System.Data.SqlClient;
using OBLERIX.WinAPI;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpOrderRemarkRecord(流转状态记录表)
    /// </summary>
    public class DAL_ErpOrderRemarkRecord : BaseDAL_ErpOrderRemarkRecord
    {
    }
}
