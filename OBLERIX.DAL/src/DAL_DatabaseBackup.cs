/*
 * Builds timestamped backup file names and runs SQL Server backup and restore of the application
 * database, whose name comes from the connection settings on each call. Both operations pass the
 * database name and file path to SQLHelper as parameters. They report the outcome as a message
 * string, either a fixed success text or the SqlException message; other exception types are not
 * caught. Restore first ends every session on the database, because RESTORE needs exclusive
 * access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OBLERIX.Helper;
using System.Data.SqlClient;

namespace OBLERIX.DAL
{
    /// <summary>
    /// <para>描述:系统数据库备份类</para> 
    /// </summary>
    public class DAL_DatabaseBackup
    {
        public DAL_DatabaseBackup()
        { }

        /// <summary>
        /// <para>
        ///    方法说明：返回一个已经拼接好的备份数据库名称,如（(自动备份)2014年02月24日09时31分42秒.bak）
        ///    传入参数：前缀名称 prefixName
        /// </para>
        /// </summary>
        public static string GetDatabaseBackupName(string prefixName)
        {
            // The prefix is trimmed and put in parentheses, followed by the local time in a
            // year-month-day-hour-minute-second pattern with Chinese unit characters and a .bak
            // extension. For example, " Auto " gives "(Auto)" plus that timestamp. A null prefix
            // throws at Trim.
            return "(" + prefixName.Trim() + ")" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒.bak");
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="saveFileFullName">备份存档的绝对路径(如D:\Back3.bak)</param>
        public static string ExecutedDatabaseBackup(string saveFileFullName)
        {
            string msg = "";
            GetConnectionString appSettings = new GetConnectionString();
            appSettings.GetConnInfo();
            string dataBaseName = appSettings.DataBaseName;
            StringBuilder strsql = new StringBuilder();
            strsql.Append("backup database @databaseName to disk=@diskPath");
            SqlParameter[] param = new List<SqlParameter>()
			{
				new SqlParameter("@diskPath",saveFileFullName),
                new SqlParameter("@databaseName",dataBaseName)
			}.ToArray();
            try
            {
                SQLHelper.ExecuteSql(strsql.ToString(), param);
                msg = "数据库备份成功！";
            }
            catch (SqlException ex)
            {
                // Failures come back as the server's message text instead of an exception, so
                // callers can only tell success from failure by the returned string.
                msg = ex.Message;
            }
            return msg;
        }

        /// <summary>
        /// 还原数据库
        /// </summary>
        /// <param name="restoreDataBaseName">还原的数据库名称</param>
        public static string ExecutedDatabaseRestore(string restoreDataBaseName)
        {
            // The restoreDataBaseName argument is bound to @diskPath below, so callers pass the
            // full path of the backup file to restore from.
            string msg = "";
            GetConnectionString appSettings = new GetConnectionString();
            appSettings.GetConnInfo();
            string dataBaseName = appSettings.DataBaseName;
            StringBuilder strsql = new StringBuilder();
            strsql.Append("/* 结束所有对当前数据库的连接 */\r\n");
            // The kill loop runs only when sys.sysprocesses lists sessions on the target database;
            // each spid found is ended with a dynamic KILL before RESTORE runs in the same batch.
            strsql.Append("if exists(select 1 from sys.sysprocesses where dbid=db_id(@databaseName)) begin\r\n");
            strsql.Append("declare #cs_spid cursor -- 声明游标\r\n");
            strsql.Append("for\r\n");
            strsql.Append("select #cs_spid=convert(varchar,spid) from sys.sysprocesses where dbid=db_id(@databaseName)\r\n");
            strsql.Append("open #cs_spid\r\n");
            strsql.Append("declare @spid varchar(20)\r\n");
            strsql.Append("fetch next from #cs_spid into @spid -- 赋值并前进到下一条\r\n");
            strsql.Append("while(@@fetch_status=0) begin -- 在fetch失败前执行\r\n");
            strsql.Append("exec ('kill '+@spid) -- 结束对操作库的连接(exec执行SQL语句1)\r\n");
            strsql.Append("fetch next from #cs_spid into @spid\r\n");
            strsql.Append("end\r\n");
            strsql.Append("close #cs_spid\r\n");
            strsql.Append("deallocate #cs_spid -- 释放游标\r\n");
            strsql.Append("end\r\n");
            strsql.Append("/* 还原数据库 */\r\n");
            strsql.Append("restore database @databaseName from disk=@diskPath");
            SqlParameter[] param = new List<SqlParameter>()
			{
                new SqlParameter("@databaseName",dataBaseName),
                new SqlParameter("@diskPath",restoreDataBaseName)
			}.ToArray();
            try
            { 
                SQLHelper.ExecuteSqlToMaster(strsql.ToString(), param);
                msg = "数据库还原成功！"; 
            }
            catch (SqlException ex)
            {
                msg = ex.Message; 
            }
            return msg;
        }
    }
}
