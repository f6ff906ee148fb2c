using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpTeamMinNameSet(个人级别设置表)
    /// </summary>
    public class DAL_ErpTeamMinNameSet : BaseDAL_ErpTeamMinNameSet
    {
    }
}
