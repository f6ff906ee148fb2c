namespace OBLERIX.DAL.Common
{
    /// <summary>
    /// 数据层公共方法
    /// </summary>
    public class DAL_Com_Data
    {
        /// <summary>
        /// 获取分页where语句：第pageIndex页(从1开始)，每页pageCount条，按行号列 columnName 取
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageCount">每页记录数</param>
        /// <param name="columnName">行号列名，如 row_number() over(...) AS AutoID</param>
        /// <returns>如：AutoID between 11 and 20</returns>
        public static string GetPageWhere(int pageIndex, int pageCount, string columnName = "AutoID")
        {
            int startIndex = (pageIndex - 1) * pageCount + 1;
            int endIndex = pageIndex * pageCount;
            return columnName + " between " + startIndex + " and " + endIndex;
        }
    }
}
