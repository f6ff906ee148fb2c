/*
 * Adds no members of its own; all behavior comes from BaseDAL.BaseDAL_ErpSystemInfo through the
 * parameterless base constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:ErpSystemInfo系统资源表
    /// </summary>
    public class DAL_ErpSystemInfo : BaseDAL.BaseDAL_ErpSystemInfo
    {
        public DAL_ErpSystemInfo()
            : base()
        { }
    }
}
