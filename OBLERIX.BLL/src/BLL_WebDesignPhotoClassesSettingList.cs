/*
 * Runs a select on tb_WebDesignPhotoClassesSettingList that is built from a QueryInfo. Its Columns
 * text goes straight into the select list. Each WhereInfo adds one condition, whose value is
 * passed as a numbered parameter.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 摄影主题(类别)服装设置 tb_WebDesignPhotoClassesSettingList
    /// </summary>
    public class BLL_WebDesignPhotoClassesSettingList
    {
        /// <summary>
        /// 按查询信息(列、条件)查询
        /// </summary>
        public DataTable ExecSearchSql(QueryInfo modelQuery)
        {
            StringBuilder strSql = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            strSql.Append("select " + modelQuery.Columns + " from tb_WebDesignPhotoClassesSettingList where 1 = 1");
            // With no WhereInfo, the "where 1 = 1" base returns every row. It also lets every
            // condition begin with its joining word.
            if (modelQuery.WhereInfo != null)
            {
                foreach (WhereInfo where in modelQuery.WhereInfo)
                {
                    // Names follow the count (@p0, @p1, …), so each one is unique. An empty
                    // RelationSymbol joins the condition with "and".
                    string name = "@p" + parameters.Count;
                    strSql.Append(" " + (string.IsNullOrEmpty(where.RelationSymbol) ? "and" : where.RelationSymbol) + " [" + where.Column + "] " + where.Operator + " " + name);
                    parameters.Add(new SqlParameter(name, where.Value));
                }
            }
            return SQLHelper.Query(strSql.ToString(), parameters.ToArray()).Tables[0];
        }
    }
}
