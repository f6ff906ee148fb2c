// Stands in for Microsoft SQL Server (System.Data.SqlClient's SqlClientFactory): an ADO.NET provider
// factory whose connections keep each database as a SQLite file and run the program's T-SQL there.
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        private SqlServerStandInFactory() { }

        public override DbConnection CreateConnection() { return new SqlServerStandInConnection(); }
        public override DbCommand CreateCommand() { return new SqlServerStandInCommand(); }
        public override DbParameter CreateParameter() { return new SqlServerStandInParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlServerStandInDataAdapter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }
}
