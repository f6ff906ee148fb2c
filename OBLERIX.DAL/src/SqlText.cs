namespace OBLERIX.DAL
{
    /// <summary>
    /// SQL 文本辅助
    /// </summary>
    internal static class SqlText
    {
        /// <summary>
        /// 转义字符串值中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string Escape(string value)
        {
            // Each single quote is doubled, e.g. it's becomes it''s. Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
