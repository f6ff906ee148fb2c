/*
 * Runs a select on the photo print table built from three optional text pieces: the column list
 * defaults to *, and the where and order by clauses are added only when given.
 */
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderPhotoPrints
    {
        /// <summary>
        /// 冲印相片列表：strFields 为要取的列（可带别名），strWhere 为条件，strOrder 为排序
        /// </summary>
        public DataSet GetListOrderPhotoPrints(string strFields, string strWhere, string strOrder)
        {
            // For example, ("ID", "", "ID desc") yields "select ID from tb_ErpOrderPhotoPrints
            // order by ID desc"; all three pieces are inserted as raw text.
            string sql = "select " + (string.IsNullOrEmpty(strFields) ? "*" : strFields) + " from tb_ErpOrderPhotoPrints";
            if (!string.IsNullOrEmpty(strWhere))
            {
                sql += " where " + strWhere;
            }
            if (!string.IsNullOrEmpty(strOrder))
            {
                sql += " order by " + strOrder;
            }
            return SQLHelper.Query(sql);
        }
    }
}
