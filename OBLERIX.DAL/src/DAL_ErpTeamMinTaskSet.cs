using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpTeamMinTaskSet(个人A/B/C级别得分任务表)
    /// </summary>
    public class DAL_ErpTeamMinTaskSet : BaseDAL_ErpTeamMinTaskSet
    {
    }
}
