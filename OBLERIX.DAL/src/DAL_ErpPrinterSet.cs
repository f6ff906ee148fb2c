/*
 * Queries and updates the printer-settings table named by the inherited TableName. It builds raw
 * SQL text from caller-supplied column lists, filters, sort fields and hashtable entries, and runs
 * it through SQLHelper.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpPrinterSet
    /// </summary>
    public class DAL_ErpPrinterSet : BaseDAL_ErpPrinterSet
    {
        #region 构造函数

        public DAL_ErpPrinterSet() { }

        #endregion

        # region 编写类自定义方法代码区域

        /// <summary>
        /// 根据需要查询的列名、查询条件和排序字段得到DataSet
        /// </summary>
        /// <param name="StrColumnName"></param>
        /// <param name="StrWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public DataSet GetPrinterSet(string StrColumnName, string StrWhere, string filedOrder)
        {
            // The filter gets an and prefix so it can follow the fixed where 1=1. filedOrder is
            // required because the order by clause is always emitted.
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            string strSql = "select " + StrColumnName + " from " + this.TableName + " where 1=1 " + StrWhere + " order by " + filedOrder;
            return SQLHelper.Query(strSql);
        }

        /// <summary>
        /// 修改打印设置
        /// </summary>
        /// <param name="htData"></param>
        /// <returns></returns>
        public int UpdatePrinterSet(Hashtable htData)
        {
            string sql = "";
            // Each entry becomes its own statement of the form update TableName set, then the
            // value text, a space and the key text. All the statements run as one batch, and an
            // empty Hashtable returns 0 without calling the database.
            foreach (DictionaryEntry de in htData)
            {
                sql = sql + " update " + TableName + " set ";
                sql = sql + de.Value.ToString().Trim() + " " + de.Key.ToString().Trim();
            }
            if (sql != "")
            {
                return SQLHelper.ExecuteSql(sql);
            }
            return 0;
        }
        #endregion
    }
}
