// Stands in for Microsoft SQL Server (SqlConnection): takes the SqlClient connection string and opens the
// database named by Initial Catalog as the SQLite file <folder>/<Initial Catalog>.sqlite3, where the folder
// is the environment variable OBLERIX_SQL_DATA or else "Data" beside SqlServerStandIn.dll.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInConnection : DbConnection
    {
        private string connectionString = "";
        private string database = "";
        private string dataSource = "";
        internal SqliteConnection Inner;
        internal SqlServerStandInTransaction CurrentTransaction;
        internal Catalog Catalog;

        static SqlServerStandInConnection()
        {
            SqlFunctions.Register();
        }

        public SqlServerStandInConnection() { }

        public SqlServerStandInConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                // DbConnectionStringBuilder takes any key, so unknown keywords pass here, where
                // SqlConnection rejects them with ArgumentException; Data Source is only recorded.
                var builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                database = First(builder, "Initial Catalog", "Database") ?? "";
                dataSource = First(builder, "Data Source", "Server", "Address") ?? "";
            }
        }

        private static string First(DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (string key in keys)
            {
                object v;
                if (builder.TryGetValue(key, out v) && v != null) return v.ToString();
            }
            return null;
        }

        public override string Database { get { return database; } }
        public override string DataSource { get { return dataSource; } }
        /// <summary>
        /// A fixed version, given even while closed; SqlConnection reports the server's version and
        /// throws while closed.
        /// </summary>
        public override string ServerVersion { get { return "10.50.0000"; } }
        public override ConnectionState State
        {
            get { return Inner != null && Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        /// <summary>The folder that holds the database files.</summary>
        public static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("OBLERIX_SQL_DATA");
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(Path.GetDirectoryName(typeof(SqlServerStandInConnection).Assembly.Location), "Data");
                return folder;
            }
        }

        /// <summary>The SQLite file that keeps the given database.</summary>
        public static string DatabaseFile(string databaseName)
        {
            return Path.Combine(DataFolder, databaseName + ".sqlite3");
        }

        internal string FilePath { get { return DatabaseFile(database); } }

        public override void ChangeDatabase(string databaseName)
        {
            // This works on a closed connection too, where SqlConnection.ChangeDatabase throws.
            bool open = State == ConnectionState.Open;
            if (open) Close();
            database = databaseName;
            if (open) Open();
        }

        public override void Open()
        {
            // Opening an open connection returns quietly; SqlConnection throws
            // InvalidOperationException.
            if (State == ConnectionState.Open) return;
            // SqlConnection without a database falls back to the login's default database.
            if (string.IsNullOrEmpty(database)) throw new InvalidOperationException("No Initial Catalog in the connection string.");
            Directory.CreateDirectory(DataFolder);
            Inner = new SqliteConnection("Data Source=" + FilePath + ";Version=3;");
            Inner.Open();
            Catalog = Catalog.For(this);
        }

        public override void Close()
        {
            if (Inner != null)
            {
                if (CurrentTransaction != null)
                {
                    try { CurrentTransaction.Inner.Rollback(); } catch { }
                    CurrentTransaction = null;
                }
                Inner.Close();
                Inner.Dispose();
                Inner = null;
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            // The requested isolation level is ignored.
            CurrentTransaction = new SqlServerStandInTransaction(this, Inner.BeginTransaction());
            return CurrentTransaction;
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerStandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
