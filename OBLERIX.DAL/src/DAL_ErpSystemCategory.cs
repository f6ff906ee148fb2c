/*
 * Queries and deletes rows of tb_ErpSystemCategory, where rows point to their parent through
 * Sc_ClassParentID. The queries build SQL text from caller fragments and pass it to
 * SQLHelper.Query, while the delete goes through the inherited Delete.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:ErpSystemCategory字典结构表
    /// </summary>
    public class DAL_ErpSystemCategory : BaseDAL.BaseDAL_ErpSystemCategory
    {
        public DAL_ErpSystemCategory()
            : base()
        { }
        /// <summary>
        /// The inner select picks one parent ID using the caller's condition, which must start with
        /// and; the outer select returns that parent's direct children. If the condition matches
        /// more than one row, the scalar subquery fails in SQL Server.
        /// </summary>
        public DataSet GetListAccordingToClassCode(string sql)
        {
            return SQLHelper.Query("select ID,Sc_ClassCode,Sc_ClassName,Sc_ClassParentID,Sc_ClassRemark,Sc_IsDisable,Sc_IsReadOnly,Sc_URL,Sc_IsEnabledURL,Sc_CreateDatetime,Sc_UpdateDatetime,Sc_IsDelete from tb_ErpSystemCategory where Sc_ClassParentID=(select ID from tb_ErpSystemCategory where 1=1 " + sql + ")");
        }
        public DataSet GetCategory(string ShowColumnName, string StrWhere)
        {
            // A non-blank condition gets its own leading and; a null StrWhere throws at Trim.
            if (StrWhere.Trim() != "") StrWhere = " and " + StrWhere;
            string sql = "select " + ShowColumnName + " from [dbo].[tb_ErpSystemCategory] where 1=1 " + StrWhere;
            return SQLHelper.Query(sql);
        }
        public bool ClassCodeDelete(string classCode)
        {
            return Delete(classCode,"Sc_ClassCode","=");
        }
    }
}
