/*
 * Builds and runs paged SQL queries: each call first counts matching rows into TotalCount, then
 * numbers rows with row_number in the chosen order and returns only the current page's range. The
 * two public query methods differ only in how they build the order clause before both call Query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.UCPager
{
    /// <summary>
    /// 分页查询：从 TableName（表或视图）按 QueryCondition 取第 PageIndex 页，每页 PageSize 条；TotalCount 为符合条件的总条数。
    /// 页中的行号列 rowId 只在取全部字段（“*”）时留在结果里
    /// </summary>
    public class PageData
    {
        private const string RowNumberColumn = "rowId";

        private int pageIndex = 1;
        private int pageSize = 20;

        /// <summary>表名或视图名</summary>
        public string TableName { get; set; }

        /// <summary>主键（OrderStr 为空时按它降序）</summary>
        public string PrimaryKey { get; set; }

        /// <summary>当前页（从 1 开始）</summary>
        public int PageIndex
        {
            get { return pageIndex; }
            // Values below 1 are raised to 1, so the page range never starts below row 1.
            set { pageIndex = value < 1 ? 1 : value; }
        }

        /// <summary>每页记录数</summary>
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value < 1 ? 1 : value; }
        }

        /// <summary>查询条件（不含 where）</summary>
        public string QueryCondition { get; set; }

        /// <summary>查询字段，逗号分隔，“*” 为全部</summary>
        public string QueryFieldName { get; set; }

        /// <summary>排序方式（QueryOrderDataTable 用）：1 为降序，0 为升序</summary>
        public int OrderType { get; set; }

        /// <summary>排序字段；QueryDataTable 时可带 ASC/DESC</summary>
        public string OrderStr { get; set; }

        /// <summary>符合条件的总记录数（查询后才有值）</summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 按 OrderStr（可带 ASC/DESC；为空时按 PrimaryKey 降序）查询当前页
        /// </summary>
        public DataSet QueryDataTable()
        {
            // For example, empty OrderStr with PrimaryKey "ID" orders by "ID desc"; a non-empty
            // OrderStr is used as written.
            string order = string.IsNullOrEmpty(OrderStr) ? PrimaryKey + " desc" : OrderStr;
            return Query(order);
        }

        /// <summary>
        /// 按 OrderStr 和 OrderType（1 降序，0 升序）查询当前页
        /// </summary>
        public DataSet QueryOrderDataTable()
        {
            // OrderType 1 appends " desc"; every other value appends " asc", so an unset OrderType
            // sorts ascending.
            string order = (string.IsNullOrEmpty(OrderStr) ? PrimaryKey : OrderStr) + (OrderType == 1 ? " desc" : " asc");
            return Query(order);
        }

        private DataSet Query(string order)
        {
            // A null, empty or blank condition adds no where clause, so the count and the page
            // cover the whole table.
            string where = string.IsNullOrEmpty(QueryCondition) || QueryCondition.Trim() == "" ? "" : " where " + QueryCondition;
            string fields = string.IsNullOrEmpty(QueryFieldName) ? "*" : QueryFieldName;

            object count = SQLHelper.GetSingle("select count(1) from " + TableName + where);
            // A null or DBNull result counts as 0.
            TotalCount = count == null || count == DBNull.Value ? 0 : Convert.ToInt32(count);

            string sql = "select * from (select row_number() over(order by " + order + ") as " + RowNumberColumn + ", " + fields +
                         " from " + TableName + where + ") as PageDataTable where " + RowNumberColumn + " between @StartIndex and @EndIndex order by " + RowNumberColumn;
            // Page 3 with size 20 gives StartIndex 41 and EndIndex 60, both included by the
            // between clause.
            DataSet ds = SQLHelper.Query(sql,
                new SqlParameter("@StartIndex", (PageIndex - 1) * PageSize + 1),
                new SqlParameter("@EndIndex", PageIndex * PageSize));
            // rowId is dropped only when specific fields were asked for, so callers get back just
            // those columns.
            if (fields != "*" && ds.Tables.Count > 0 && ds.Tables[0].Columns.Contains(RowNumberColumn))
            {
                ds.Tables[0].Columns.Remove(RowNumberColumn);
            }
            return ds;
        }
    }
}
