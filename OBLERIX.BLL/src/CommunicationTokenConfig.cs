namespace OBLERIX.BLL
{
    /// <summary>
    /// These are static and mutable, so a change applies process-wide to every later token check.
    /// </summary>
    public class CommunicationTokenConfig
    {
        /// <summary>
        /// 是否允许同一个账号多个地方登录true，允许 false,只能一个账号在一个地方登录，其他登录都会失效
        /// </summary>
        public static bool bMutilLogin = true;

        /// <summary>
        /// 过期时间 小时
        /// </summary>
        public static int expireHour = 48;
    }
}
