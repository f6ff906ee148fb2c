using System.Collections.Generic;

namespace OBLERIX.Helper
{
    /// <summary>
    /// 查询信息：要查的列和条件
    /// </summary>
    public class QueryInfo
    {
        /// <summary>
        /// 查询的列(如 *、列1,列2)
        /// </summary>
        public string Columns { get; set; }

        /// <summary>
        /// 条件
        /// </summary>
        public List<WhereInfo> WhereInfo { get; set; }
    }

    /// <summary>
    /// 一个查询条件：[列] 运算符 值
    /// </summary>
    public class WhereInfo
    {
        /// <summary>
        /// 列名
        /// </summary>
        public string Column { get; set; }

        /// <summary>
        /// 运算符(=、&gt;、like ...)
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 与前一条件的关系(and/or)，空为 and
        /// </summary>
        public string RelationSymbol { get; set; }
    }
}
