using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpOrderRetakeRecord(重拍记录表)
    /// </summary>
    public class DAL_ErpOrderRetakeRecord : BaseDAL_ErpOrderRetakeRecord
    {
    }
}
