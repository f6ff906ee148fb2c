using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpOrderDigitalStatus(订单后期师流转的状态表)
    /// </summary>
    public class DAL_ErpOrderDigitalStatus : BaseDAL_ErpOrderDigitalStatus
    {
    }
}
