using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层、重修状态转移记录表diy
    /// </summary>
    public class DAL_ErpOrderReworkRecord : OBLERIX.DAL.BaseDAL.BaseDAL_ErpOrderReworkRecord
    {
    }
}
