/*
 * Thin business wrapper for added pick items: each method hands its filter text unchanged to the
 * dal inherited from BaseBLL_ErpPlusPickItems and returns its DataSet.
 */
using OBLERIX.DAL;
using OBLERIX.Helper;
using System.Data;

namespace OBLERIX.BLL
{
    public class BLL_ErpPlusPickItems:OBLERIX.BLL.BaseBLL.BaseBLL_ErpPlusPickItems
    {
        public BLL_ErpPlusPickItems() { }

        /// <summary>
        /// 获取补加记录
        /// </summary>
        public DataSet GetSum(string strWhere)
        {
            return dal.GetSum(strWhere);
        }

        /// <summary>
        /// No local filtering is done; the DataSet comes straight from the inherited dal.
        /// </summary>
        public DataSet View_PlusPickItems(string StrWhere)
        {
            return dal.View_PlusPickItems(StrWhere);
        }
        /// <summary>
        /// 获取补加记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetSumCount(string strWhere)
        {
            return dal.GetSumCount(strWhere);
        }
    }
}
