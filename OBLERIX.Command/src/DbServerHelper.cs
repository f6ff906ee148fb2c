using System.Collections.Generic;
using System.Data;

namespace OBLERIX.Command
{
    /// <summary>
    /// 查询结果的转换
    /// </summary>
    public static class DbServerHelper
    {
        /// <summary>
        /// 表的每一行转为 列名-值 字典(数据库空值为null)，用于序列化为JSON
        /// </summary>
        public static List<Dictionary<string, object>> ConvertDataTable(DataTable dt)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (DataRow dr in dt.Rows)
            {
                Dictionary<string, object> row = new Dictionary<string, object>();
                foreach (DataColumn dc in dt.Columns)
                {
                    // DBNull becomes null so JSON serializers write null instead of an object.
                    row[dc.ColumnName] = dr[dc] == System.DBNull.Value ? null : dr[dc];
                }
                rows.Add(row);
            }
            return rows;
        }
    }
}
