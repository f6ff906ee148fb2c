// Stands in for Microsoft SQL Server (SqlCommand): runs T-SQL text, or one of the stored procedures the
// program calls, on the connection's SQLite file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInCommand : DbCommand
    {
        private readonly SqlServerStandInParameterCollection parameters = new SqlServerStandInParameterCollection();
        private string commandText = "";

        public SqlServerStandInCommand() { CommandType = CommandType.Text; CommandTimeout = 30; UpdatedRowSource = UpdateRowSource.Both; }

        public SqlServerStandInCommand(string commandText, SqlServerStandInConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; } }
        /// <summary>
        /// The timeout is stored but never applied; SqlCommand ends a command that runs past it
        /// with an error.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        /// <summary>
        /// The transaction is stored but not checked; SqlCommand throws when its connection has an
        /// open transaction that the command was not given.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlServerStandInParameter(); }

        private SqlServerStandInConnection Conn
        {
            get
            {
                var conn = DbConnection as SqlServerStandInConnection;
                if (conn == null || conn.State != ConnectionState.Open) throw new InvalidOperationException("The command needs an open SqlServerStandIn connection.");
                return conn;
            }
        }

        private Executor Run()
        {
            var executor = new Executor(Conn, parameters.Items);
            if (CommandType == CommandType.StoredProcedure) Procedures.Run(executor, CommandText.Trim());
            else executor.ExecuteBatch(CommandText);
            return executor;
        }

        public override int ExecuteNonQuery()
        {
            return Run().RecordsAffected;
        }

        public override object ExecuteScalar()
        {
            Executor e = Run();
            foreach (ResultSet set in e.Results)
                return set.Rows.Count > 0 && set.Names.Length > 0 ? set.Rows[0][0] : null;
            return null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqlServerStandInConnection conn = Conn;
            Executor e = Run();
            return new SqlServerStandInDataReader(e.Results, e.RecordsAffected, (behavior & CommandBehavior.CloseConnection) != 0 ? conn : null);
        }
    }
}
