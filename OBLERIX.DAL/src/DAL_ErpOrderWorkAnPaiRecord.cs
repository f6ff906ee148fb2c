using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpOrderWorkAnPaiRecord(主管记录表)
    /// </summary>
    public class DAL_ErpOrderWorkAnPaiRecord : BaseDAL_ErpOrderWorkAnPaiRecord
    {
    }
}
