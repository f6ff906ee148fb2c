using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层:tb_erpClientServiceTask(线上服务分配表 作废 为什么作废 因为服务分配都在计件提成表里操作了)
    /// </summary>
    public class DAL_ErpClientServiceTask : BaseDAL_ErpClientServiceTask
    {
    }
}
