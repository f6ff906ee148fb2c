using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpTeamActiveSet(活动团队设置表)
    /// </summary>
    public class DAL_ErpTeamActiveSet : BaseDAL_ErpTeamActiveSet
    {
    }
}
