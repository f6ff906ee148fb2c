/*
 * Sums a column named by the caller over View_ErpProductOutStorage and deletes rows from
 * tb_ErpProductOutStorage. Both build raw SQL text and run it through SQLHelper.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System.Data;
using System.Linq;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类
    /// DAL_ErpProductOutStorage
    /// </summary>
    public class DAL_ErpProductOutStorage : BaseDAL_ErpProductOutStorage
    {
        #region 构造函数

        public DAL_ErpProductOutStorage()
        { }

        # endregion

        # region 编写类自定义方法代码区域

        /// <summary>
        /// 获取出库商品列表统计
        /// </summary>
        /// <param name="sum">统计字段</param>
        /// <param name="StrWhere">筛选条件</param>
        /// <returns></returns>
        public DataSet GetProductOutStorageSum(string sum, string StrWhere) 
        {
            string strSql = " select sum(" + sum + ") as Collect from View_ErpProductOutStorage where 1=1";
            // As in the delete below, the filter is appended directly after where 1=1, so it must
            // begin with " and ".
            if (!string.IsNullOrEmpty(StrWhere))
            {
                strSql += StrWhere;
            }
            return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 商品推送失败的货品转移和商品入库撤销删除入库单对应的出库单
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public int DeleteProductOutStorage(string StrWhere)
        {
            string strSql = " delete from tb_ErpProductOutStorage where 1=1";
               // A null or empty StrWhere leaves only where 1=1, which removes every row in the
               // table. The affected row count is returned.
               if (!string.IsNullOrEmpty(StrWhere))
               {
                strSql += StrWhere;
               }
           return SQLHelper.ExecuteSql(strSql);
        }
        # endregion
    }
}
