// Stands in for Microsoft SQL Server (SqlDataAdapter): fills DataSets and DataTables from the stand-in's commands.
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInDataAdapter : DbDataAdapter
    {
        public SqlServerStandInDataAdapter() { }

        public SqlServerStandInDataAdapter(DbCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
