namespace OBLERIX.Helper
{
    /// <summary>
    /// 事务中一条命令执行后的处理方式
    /// </summary>
    public enum EffentNextType
    {
        /// <summary>
        /// 不做处理，继续执行下一条
        /// </summary>
        None
    }
}
