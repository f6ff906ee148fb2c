namespace OBLERIX.DAL
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum FileLogsType
    {
        /// <summary>
        /// 主日志
        /// </summary>
        MainLogs = 0,
        /// <summary>
        /// 备份日志
        /// </summary>
        BackupLogs = 1,
        /// <summary>
        /// 短信消息
        /// </summary>
        SMSLogs = 3,
        /// <summary>
        /// 服务控制台
        /// </summary>
        ServiceManager = 4
    }


}
