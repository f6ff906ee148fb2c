/*
 * Reads notification template rows from tb_ErpWorkSettings_SendMessage where one chosen column
 * equals a given value, sorted by ID.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 工作设置-发送消息(通知模板)tb_ErpWorkSettings_SendMessage
    /// </summary>
    public class BLL_ErpWorkSettings_SendMessage
    {
        /// <summary>
        /// 按一个字段的值查询通知设置(如 Wsm_SetType)
        /// </summary>
        /// <param name="StrColumnName">字段名</param>
        /// <param name="StrValue">字段值</param>
        public static DataTable SelectOnly(string StrColumnName, string StrValue)
        {
            // The value is passed as a parameter, but the column name is placed in brackets inside
            // the SQL text, so it has to be a real column of this table.
            return SQLHelper.Query("select * from tb_ErpWorkSettings_SendMessage where [" + StrColumnName + "] = @Value order by ID asc",
                new SqlParameter("@Value", StrValue)).Tables[0];
        }
    }
}
