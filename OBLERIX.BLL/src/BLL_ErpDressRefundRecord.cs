/*
 * Passes extra report filter text straight to the data layer's GetSun and returns its DataSet
 * unchanged.
 */
namespace OBLERIX.BLL
{
	public class BLL_ErpDressRefundRecord : BaseBLL.BaseBLL_ErpDressRefundRecord
	{
        /// <summary>
        /// 提供给报表使用的获取数据
        /// </summary>
        /// <param name="StrWhere">给报表的附加的查询条件</param>
        /// <returns></returns>
        public System.Data.DataSet GetSun(string StrWhere)
        {
            return dal.GetSun(StrWhere);
        }
	}
}
