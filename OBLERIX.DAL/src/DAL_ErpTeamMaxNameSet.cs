using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_ErpTeamMaxNameSet(A/B/C级别设置表)
    /// </summary>
    public class DAL_ErpTeamMaxNameSet : BaseDAL_ErpTeamMaxNameSet
    {
    }
}
