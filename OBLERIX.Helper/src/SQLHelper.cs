/*
 * Static data-access helper that opens connections through the ADO.NET provider named in the
 * connection settings file. Settings reloads those settings and rebuilds the provider factory
 * whenever the file's last-write time changes. CreateConnection and Factory both go through
 * Settings, so an edited file takes effect on the next call. Each public method opens its own
 * connection and builds its command with CreateCommand, which copies the caller's parameters into
 * provider parameters; it then executes and disposes both. Methods that expose output values copy
 * them back with CopyOutputValues, and the transactional overloads run all statements on one
 * connection inside a single DbTransaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;

namespace OBLERIX.Helper
{
    /// <summary>
    /// 数据库访问：连接经连接设置(Config\DataBase.config)中的 ADO.NET 提供程序打开，
    /// 调用方的 SqlParameter 逐个复制为该提供程序的参数
    /// </summary>
    public abstract class SQLHelper
    {
        /// <summary>
        /// This lock guards settings, settingsTime and factory, which are replaced together so that
        /// a reader never pairs a factory with settings from an older file.
        /// </summary>
        private static readonly object settingsLock = new object();
        /// <summary>
        /// Holds the last-write time of the file the cached settings came from; it is
        /// DateTime.MinValue until the first load.
        /// </summary>
        private static DateTime settingsTime = DateTime.MinValue;
        private static GetConnectionString settings;
        private static DbProviderFactory factory;

        #region 连接设置

        /// <summary>
        /// 当前的连接设置(设置文件改动后重新读取)
        /// </summary>
        private static GetConnectionString Settings
        {
            get
            {
                lock (settingsLock)
                {
                    // Checking the write time on every access is how edits to DataBase.config are
                    // picked up without a restart. If the file is missing, the time differs,
                    // GetConnInfo throws FileNotFoundException, and the old cached values stay in
                    // place.
                    DateTime time = File.GetLastWriteTime(GetConnectionString.ConfigFile);
                    if (settings == null || time != settingsTime)
                    {
                        GetConnectionString conn = new GetConnectionString();
                        conn.GetConnInfo();
                        // The factory is resolved before settings is assigned. If the provider
                        // cannot be loaded, the exception leaves the previous settings and factory
                        // untouched, and the next access tries again.
                        factory = GetFactory(conn.Provider);
                        settings = conn;
                        settingsTime = time;
                    }
                    return settings;
                }
            }
        }

        /// <summary>
        /// 连接字符串
        /// </summary>
        private static string connectionString
        {
            // Every read goes through Settings, so the string always reflects the current file.
            get { return Settings.ConnectionString; }
        }

        /// <summary>
        /// 按提供程序名取得 DbProviderFactory："System.Data.SqlClient" 为 SqlClientFactory，
        /// 其它为 DbProviderFactory 子类的程序集限定类型名(取其公共静态字段 Instance)
        /// </summary>
        private static DbProviderFactory GetFactory(string provider)
        {
            // Empty text or the SqlClient name maps to SqlClientFactory. Any other value must be
            // an assembly-qualified type name that Type.GetType can load, which throws when it
            // cannot because throwOnError is true. That type must also expose a public static
            // Instance field holding the factory.
            if (string.IsNullOrEmpty(provider) || provider == GetConnectionString.SqlClientProvider)
            {
                return SqlClientFactory.Instance;
            }
            Type type = Type.GetType(provider, true);
            FieldInfo field = type.GetField("Instance", BindingFlags.Public | BindingFlags.Static);
            return (DbProviderFactory)field.GetValue(null);
        }

        /// <summary>
        /// 连接设置所指的提供程序
        /// </summary>
        private static DbProviderFactory Factory
        {
            get
            {
                lock (settingsLock)
                {
                    // Reading Settings refreshes factory first, and re-entering settingsLock on
                    // the same thread is allowed because Monitor locks are re-entrant. Settings
                    // either returns a value or throws, so this yields the current factory.
                    return Settings == null ? null : factory;
                }
            }
        }

        private static DbConnection CreateConnection(string connString)
        {
            DbConnection connection = Factory.CreateConnection();
            // The connection is returned unopened; each caller opens it and disposes it with a
            // using block.
            connection.ConnectionString = connString;
            return connection;
        }

        private static DbConnection CreateConnection()
        {
            return CreateConnection(connectionString);
        }

        /// <summary>
        /// 建立命令并把调用方的参数复制为提供程序的参数
        /// </summary>
        private static DbCommand CreateCommand(DbConnection conn, DbTransaction trans, string cmdText, IDataParameter[] cmdParms, CommandType cmdType = CommandType.Text)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;
            if (trans != null)
            {
                cmd.Transaction = trans;
            }
            if (cmdParms != null)
            {
                foreach (IDataParameter parm in cmdParms)
                {
                    // Null entries are skipped, so cmd.Parameters ends up holding the non-null
                    // entries in the caller's order; CopyOutputValues relies on that order.
                    if (parm == null)
                    {
                        continue;
                    }
                    // Each entry gets a new provider parameter instead of adding the caller's
                    // object itself, because the command may belong to a provider other than
                    // SqlClient.
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = parm.ParameterName;
                    p.DbType = parm.DbType;
                    p.Direction = parm.Direction;
                    IDbDataParameter sized = parm as IDbDataParameter;
                    // Size is copied only when it is non-zero, so an unset size keeps the
                    // provider's own default.
                    if (sized != null && sized.Size != 0)
                    {
                        p.Size = sized.Size;
                    }
                    p.Value = parm.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 把输出参数的值写回调用方的参数
        /// </summary>
        private static void CopyOutputValues(DbCommand cmd, IDataParameter[] cmdParms)
        {
            if (cmdParms == null)
            {
                return;
            }
            // i counts only non-null entries, mirroring CreateCommand. For example, with [p0,
            // null, p2] where p2 is an output parameter, the command holds [p0, p2], and p2 reads
            // cmd.Parameters[1].
            int i = 0;
            foreach (IDataParameter parm in cmdParms)
            {
                if (parm == null)
                {
                    continue;
                }
                // Output, InputOutput and ReturnValue parameters all take their value back from
                // the command.
                if (parm.Direction != ParameterDirection.Input)
                {
                    parm.Value = cmd.Parameters[i].Value;
                }
                i++;
            }
        }

        #endregion

        #region 公用方法

        /// <summary>
        /// 某表某字段的最大值加一(表为空时为1)
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // On an empty table max() is NULL, so GetSingle returns null and the result is 1; if
            // the highest value is 41, the query returns 42. FieldName and TableName go into the
            // SQL text as given.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(strsql);
            if (obj == null)
            {
                return 1;
            }
            // The column must hold integer values, because int.Parse of text such as 42.00 throws
            // FormatException.
            return int.Parse(obj.ToString());
        }

        /// <summary>
        /// 查询结果(第一行第一列)是否不为0
        /// </summary>
        public static bool Exists(string strSql)
        {
            object obj = GetSingle(strSql);
            // No row, or a NULL first column, counts as 0. A result whose text is not an integer
            // makes int.Parse throw.
            int cmdresult = obj == null ? 0 : int.Parse(obj.ToString());
            return cmdresult != 0;
        }

        /// <summary>
        /// 查询结果(第一行第一列)是否不为0
        /// </summary>
        public static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            int cmdresult = obj == null ? 0 : int.Parse(obj.ToString());
            return cmdresult != 0;
        }

        /// <summary>
        /// 表是否存在
        /// </summary>
        public static bool TabExists(string TableName)
        {
            // TABLE_TYPE='BASE TABLE' excludes views, and the match is by name alone across every
            // schema of the current database.
            string strsql = "select count(1) from INFORMATION_SCHEMA.TABLES where TABLE_NAME=@TableName and TABLE_TYPE='BASE TABLE'";
            return Exists(strsql, new SqlParameter("@TableName", TableName));
        }

        /// <summary>
        /// 表中某列是否存在
        /// </summary>
        public static bool ColumnExists(string tableName, string columnName)
        {
            // Matches by table and column name in any schema of the current database, and a view's
            // columns also count because INFORMATION_SCHEMA.COLUMNS covers views.
            string strsql = "select count(1) from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME=@TableName and COLUMN_NAME=@ColumnName";
            return Exists(strsql, new SqlParameter("@TableName", tableName), new SqlParameter("@ColumnName", columnName));
        }

        #endregion

        #region 执行SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            // The null binds to the params overload as a null array, which CreateCommand treats as
            // no parameters; the same applies to the GetSingle and Query shorthands.
            return ExecuteSql(SQLString, null);
        }

        /// <summary>
        /// 执行带参数的SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                using (DbCommand cmd = CreateCommand(connection, null, SQLString, cmdParms))
                {
                    int rows = cmd.ExecuteNonQuery();
                    // Output values are copied back only after ExecuteNonQuery has completed.
                    CopyOutputValues(cmd, cmdParms);
                    return rows;
                }
            }
        }

        /// <summary>
        /// 在 master 数据库上执行带参数的SQL语句(备份、还原数据库)，返回影响的记录数
        /// </summary>
        public static int ExecuteSqlToMaster(string SQLString, params SqlParameter[] cmdParms)
        {
            GetConnectionString conn = Settings;
            // Uses the same server, port and login as ConnectionString, with only the catalog
            // replaced by master. Unlike ExecuteSql, this method does not copy output parameter
            // values back.
            string masterString = "Data Source=" + conn.DataBaseServer + "," + conn.DataBasePort + ";Initial Catalog=master"
                + ";User ID=" + conn.DataBaseUser + ";Password=" + conn.DataBasePass;
            using (DbConnection connection = CreateConnection(masterString))
            {
                connection.Open();
                using (DbCommand cmd = CreateCommand(connection, null, SQLString, cmdParms))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句；有一条失败则全部回滚
        /// </summary>
        /// <returns>影响的记录数，失败时为0</returns>
        public static int ExecuteSqlTran(List<string> SQLStringList)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                using (DbTransaction tx = connection.BeginTransaction())
                {
                    try
                    {
                        int count = 0;
                        foreach (string strsql in SQLStringList)
                        {
                            // Entries that trim to one character or fewer are skipped, so blank
                            // entries run nothing.
                            if (strsql.Trim().Length > 1)
                            {
                                using (DbCommand cmd = CreateCommand(connection, tx, strsql, null))
                                {
                                    count += cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        tx.Commit();
                        return count;
                    }
                    catch
                    {
                        // Any failure rolls back every statement already run and returns 0 without
                        // passing the exception on. A result of 0 can therefore mean either
                        // failure or that no rows were affected.
                        tx.Rollback();
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// 在一个事务中执行多条带参数的SQL语句；有一条失败则全部回滚并抛出异常
        /// </summary>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSqlTran(List<CommandInfo> cmdList)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                using (DbTransaction tx = connection.BeginTransaction())
                {
                    try
                    {
                        int count = 0;
                        foreach (CommandInfo myDE in cmdList)
                        {
                            using (DbCommand cmd = CreateCommand(connection, tx, myDE.CommandText, myDE.Parameters))
                            {
                                count += cmd.ExecuteNonQuery();
                                // Output values are copied right after each statement, before
                                // commit. If a later statement fails, these values stay set even
                                // though the work is rolled back.
                                CopyOutputValues(cmd, myDE.Parameters);
                            }
                        }
                        tx.Commit();
                        return count;
                    }
                    catch
                    {
                        tx.Rollback();
                        // After rollback the exception is rethrown, so callers see the original
                        // error instead of a 0 count.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 在一个事务中执行多条带参数的SQL语句(键为SQL语句，值为 SqlParameter[])；有一条失败则全部回滚并抛出异常
        /// </summary>
        public static void ExecuteSqlTran(Hashtable SQLStringList)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                using (DbTransaction tx = connection.BeginTransaction())
                {
                    try
                    {
                        // Hashtable enumeration does not follow insertion order, so statements run
                        // in an unspecified order, and a given SQL text can appear only once as a
                        // key. Each value must be a SqlParameter[] or null, otherwise the cast
                        // throws InvalidCastException.
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            using (DbCommand cmd = CreateCommand(connection, tx, myDE.Key.ToString(), (SqlParameter[])myDE.Value))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列(没有或为空值时返回null)
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            return GetSingle(SQLString, null);
        }

        /// <summary>
        /// 执行带参数的查询，返回第一行第一列(没有或为空值时返回null)
        /// </summary>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                using (DbCommand cmd = CreateCommand(connection, null, SQLString, cmdParms))
                {
                    object obj = cmd.ExecuteScalar();
                    // ExecuteScalar gives null when no row is returned and DBNull for a NULL first
                    // column; both become null here, so callers only need to test for null.
                    if (Object.Equals(obj, null) || Object.Equals(obj, System.DBNull.Value))
                    {
                        return null;
                    }
                    return obj;
                }
            }
        }

        /// <summary>
        /// 执行查询，返回DataSet(表名为 ds)
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            return Query(SQLString, null);
        }

        /// <summary>
        /// 执行查询，返回DataSet(表名为 ds)
        /// </summary>
        /// <param name="Times">命令超时(秒)</param>
        public static DataSet Query(string SQLString, int Times)
        {
            // This three-argument call binds to the private overload below, which applies Times.
            return Query(SQLString, Times, null);
        }

        /// <summary>
        /// 执行带参数的查询，返回DataSet(表名为 ds)
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            // A timeout of 0 is skipped below, leaving the command's default timeout in place.
            return Query(SQLString, 0, cmdParms);
        }

        private static DataSet Query(string SQLString, int Times, SqlParameter[] cmdParms)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                using (DbCommand cmd = CreateCommand(connection, null, SQLString, cmdParms))
                using (DbDataAdapter da = Factory.CreateDataAdapter())
                {
                    if (Times > 0)
                    {
                        cmd.CommandTimeout = Times;
                    }
                    da.SelectCommand = cmd;
                    DataSet ds = new DataSet();
                    // The first result set lands in a table named "ds"; any further result sets
                    // get numbered names such as ds1.
                    da.Fill(ds, "ds");
                    return ds;
                }
            }
        }

        #endregion

        #region 存储过程

        /// <summary>
        /// 执行存储过程，结果放入以 tableName 命名的表
        /// </summary>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            return RunProcedure(storedProcName, parameters, tableName, 0);
        }

        /// <summary>
        /// 执行存储过程，结果放入以 tableName 命名的表
        /// </summary>
        /// <param name="Times">命令超时(秒)，0 为默认</param>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName, int Times)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                // CommandType.StoredProcedure makes storedProcName the procedure name. The
                // parameters may be any IDataParameter and are copied like the others.
                using (DbCommand cmd = CreateCommand(connection, null, storedProcName, parameters, CommandType.StoredProcedure))
                using (DbDataAdapter da = Factory.CreateDataAdapter())
                {
                    if (Times > 0)
                    {
                        cmd.CommandTimeout = Times;
                    }
                    da.SelectCommand = cmd;
                    DataSet dataSet = new DataSet();
                    da.Fill(dataSet, tableName);
                    // Output values are read after Fill has consumed the results, which is when
                    // providers such as SqlClient make them available.
                    CopyOutputValues(cmd, parameters);
                    return dataSet;
                }
            }
        }

        #endregion
    }
}
