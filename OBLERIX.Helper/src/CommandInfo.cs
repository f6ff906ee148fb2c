/*
 * Carries one SQL statement and its SqlParameter array for
 * SQLHelper.ExecuteSqlTran(List<CommandInfo>). That method copies the parameters into provider
 * parameters and writes output values back into this same array.
 */
using System.Data.SqlClient;

namespace OBLERIX.Helper
{
    /// <summary>
    /// 事务中的一条SQL命令
    /// </summary>
    public class CommandInfo
    {
        /// <summary>
        /// SQL语句
        /// </summary>
        public string CommandText;

        /// <summary>
        /// 参数
        /// </summary>
        public SqlParameter[] Parameters;

        /// <summary>
        /// 执行后的处理方式
        /// </summary>
        public EffentNextType EffentNextType = EffentNextType.None;

        public CommandInfo(string sqlText, SqlParameter[] para)
        {
            this.CommandText = sqlText;
            this.Parameters = para;
        }

        /// <summary>
        /// EffentNextType stays None unless it is set here or later through the public field.
        /// </summary>
        public CommandInfo(string sqlText, SqlParameter[] para, EffentNextType type)
        {
            this.CommandText = sqlText;
            this.Parameters = para;
            this.EffentNextType = type;
        }
    }
}
