/*
 * Forwards filter and sort text for two client-satisfaction survey views to the inherited
 * data-access object and returns its DataSet unchanged. The two methods differ only in which
 * data-layer view they call, and neither checks nor rewrites its arguments.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpClientSatisfaction 的摘要说明。
    /// </summary>
    public class BLL_ErpClientSatisfaction : BaseBLL.BaseBLL_ErpClientSatisfaction
    {
        public BLL_ErpClientSatisfaction()
        {
            //BLL构造函数
        }
        /// <summary>
        /// 教育培训客户满意度调查
        /// </summary>
        public DataSet GetView_ClientSatisfaction(string strWhere, string Order)
        {
            return dal.GetView_ClientSatisfaction(strWhere, Order);
        }
        /// <summary>
        /// 零售客户满意度调查
        /// </summary>
        public DataSet GetView_ClientSatisfaction2(string strWhere, string Order)
        {
            return dal.GetView_ClientSatisfaction2(strWhere,Order);
        }
    }
}
