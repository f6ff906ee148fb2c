/*
 * Sums a column named by the caller over View_ErpProductIntStorage through SQLHelper. The result
 * is a one-row DataSet with the total in Collect.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System.Data;
using System.Linq;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类
    /// DAL_ErpProductIntStorage
    /// </summary>
    public class DAL_ErpProductIntStorage : BaseDAL_ErpProductIntStorage
    {
        #region 构造函数

        public DAL_ErpProductIntStorage()
        { }

        # endregion

        # region 编写类自定义方法代码区域

        /// <summary>
        /// 获取入库商品列表统计
        /// </summary>
        /// <param name="sum">统计字段</param>
        /// <param name="StrWhere">筛选条件</param>
        /// <returns></returns>
        public DataSet GetProductIntStorageSum(string sum, string StrWhere)
        {
            string strSql = " select sum(" + sum + ") as Collect from View_ErpProductIntStorage where 1=1";
            // StrWhere is appended directly after where 1=1 with no separator, so it must begin
            // with a space and and, as in " and X=1".
            if (!string.IsNullOrEmpty(StrWhere)) {
                strSql+=StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        # endregion
    }
}
