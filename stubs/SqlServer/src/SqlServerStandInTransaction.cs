// Stands in for Microsoft SQL Server (SqlTransaction): a transaction on the SQLite file of the connection.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInTransaction : DbTransaction
    {
        private readonly SqlServerStandInConnection connection;
        internal SqliteTransaction Inner;

        internal SqlServerStandInTransaction(SqlServerStandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        /// <summary>
        /// Always Serializable, whatever level was asked for; SqlTransaction reports the level it
        /// began with.
        /// </summary>
        public override IsolationLevel IsolationLevel { get { return IsolationLevel.Serializable; } }

        public override void Commit()
        {
            Inner.Commit();
            connection.CurrentTransaction = null;
        }

        public override void Rollback()
        {
            Inner.Rollback();
            connection.CurrentTransaction = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connection.CurrentTransaction == this)
            {
                try { Inner.Rollback(); } catch { }
                connection.CurrentTransaction = null;
            }
            base.Dispose(disposing);
        }
    }
}
