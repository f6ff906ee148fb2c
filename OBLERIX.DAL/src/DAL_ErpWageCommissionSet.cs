/*
 * Reads and edits rows of tb_ErpWageCommissionSet, the commission tier settings. The delete,
 * update and min/max helpers take a caller-written where clause, and the min/max helpers also take
 * a column name, both inserted directly into the SQL text. GetCommissionMaxIDAndCount looks only
 * at rows whose Wcs_Type is '提成点'.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;

namespace OBLERIX.DAL
{
    /// <summary>
    ///订单提成段设置 
    /// </summary>
    public class DAL_ErpWageCommissionSet : BaseDAL_ErpWageCommissionSet
    {
        /// <summary>
        /// 查询提成表最大的id 和 条数
        /// </summary>
        public static int[] GetCommissionMaxIDAndCount()
        {
            int[] result = new int[2];
            string strSql = " select max(id) as maxID,count(1) as countI from [dbo].[tb_ErpWageCommissionSet] where Wcs_Type='提成点'";
            DataTable dt = SQLHelper.Query(strSql).Tables[0];
            // MAX over no rows gives NULL, read as 0, while COUNT is never NULL. An empty set
            // therefore returns [0, 0].
            result[0] = dt.Rows[0]["maxID"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["maxID"]);//提成点 最大 的 ID
            result[1] = Convert.ToInt32(dt.Rows[0]["countI"]);//提成点 条数
            return result;
        }


        /// <summary>
        /// 根删除条件项删除表中数据
        /// </summary>
        /// <param name="StrWhere">删除条件项</param>
        /// <returns>影响行数</returns>
        public int DeleteWageCommissionSet(string StrWhere)
        {
            // StrWhere is required. An empty value leaves a bare "where" and the statement fails.
            string StrSql = " delete from tb_ErpWageCommissionSet where " + StrWhere;
            return SQLHelper.ExecuteSql(StrSql);
        }

        /// <summary>
        /// 查询数据中某列的最大值
        /// </summary>
        /// <param name="value">列名</param>
        /// <param name="StrWhere">条件项</param>
        public DataSet MaxValue(string value, string StrWhere)
        {
            // The result column is aliased "value". When no rows match, it holds DBNull.
            string StrSql = " select max(" + value + ") as value from tb_ErpWageCommissionSet where " + StrWhere;
            return SQLHelper.Query(StrSql);
        }

        /// <summary>
        /// 查询某列的最小值
        /// </summary>
        /// <param name="value">列名</param>
        /// <param name="StrWhere">条件语句</param>
        public DataSet MinValue(string value, string StrWhere)
        {
            string StrSql = " select min(" + value + ") as value from tb_ErpWageCommissionSet where " + StrWhere;
            return SQLHelper.Query(StrSql);
        }
        /// <summary>
        /// 修改上一级 上级绩效点
        /// </summary>
        /// <param name="Wcs_PerformanceHight">上级绩效点值</param>
        /// <param name="StrWhere">条件语句</param>
        public int UpdateWageCommissionSet(int Wcs_PerformanceHight, string StrWhere)
        {
            // The integer is written as an unquoted number literal.
            string StrSql = " update  tb_ErpWageCommissionSet set Wcs_PerformanceHight=" + Wcs_PerformanceHight.ToString() + " where " + StrWhere;
            return SQLHelper.ExecuteSql(StrSql);
        }
        /// <summary>
        /// 修改提成百分比
        /// </summary>
        /// <param name="Wcs_Percentage">提成百分比值</param>
        /// <param name="StrWhere">条件语句</param>
        /// <returns>影响行数</returns>
        public int UpdateWcs_Percentage(string Wcs_Percentage, string StrWhere)
        {
            // The percentage is stored as a quoted literal with single quotes doubled, and null
            // becomes ''.
            string StrSql = " update  tb_ErpWageCommissionSet set Wcs_Percentage='" + (Wcs_Percentage ?? "").Replace("'", "''") + "' where " + StrWhere;
            return SQLHelper.ExecuteSql(StrSql);
        }
    }
}
