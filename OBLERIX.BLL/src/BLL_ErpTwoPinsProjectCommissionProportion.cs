/*
 * Business-layer class for commission proportion records. It adds a delete keyed by
 * Tpc_CustomNumber and returns the data layer's integer result unchanged.
 */
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.BLL.BaseBLL;
namespace OBLERIX.BLL
{
    /// <summary>
    /// ErpTwoPinsProjectCommissionProportion
    /// </summary>
    public class BLL_ErpTwoPinsProjectCommissionProportion : BaseBLL_ErpTwoPinsProjectCommissionProportion
    {
        public BLL_ErpTwoPinsProjectCommissionProportion()
        { }

        /// <summary>
        /// 删除业务比例
        /// </summary>
        /// <param name="Tpc_CustomNumber"></param>
        /// <returns></returns>
        public int DeleteTwoPinsProjectCommissionProportion(string Tpc_CustomNumber)
        {
            return dal.DeleteTwoPinsProjectCommissionProportion(Tpc_CustomNumber);
        }
    }
}
