using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpTeamMaxTaskSet(A/B/C级别得分任务表)
    /// </summary>
    public class DAL_ErpTeamMaxTaskSet : BaseDAL_ErpTeamMaxTaskSet
    {
    }
}
