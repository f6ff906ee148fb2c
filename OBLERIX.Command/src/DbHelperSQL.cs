using OBLERIX.Helper;

namespace OBLERIX.Command
{
    /// <summary>
    /// 执行SQL语句(经 SQLHelper 的连接)
    /// </summary>
    public static class DbHelperSQL
    {
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return SQLHelper.ExecuteSql(SQLString);
        }
    }
}
