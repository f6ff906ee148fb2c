/*
 * Adds no members of its own; all behavior comes from BaseDAL.BaseDAL_ErpSystemLogs through the
 * parameterless base constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:ErpSystemLogs 系统日志表
    /// </summary>
    public class DAL_ErpSystemLogs : BaseDAL.BaseDAL_ErpSystemLogs
    {
        public DAL_ErpSystemLogs()
            : base()
        { }
    }
}
