namespace OBLERIX.Software.PhotoStudio
{
    /// <summary>
    /// 窗体发布的公共状态
    /// </summary>
    public static class BaseFormRelease
    {
        /// <summary>
        /// 当前登录帐号的权限是否已加载（登录成功后为 true）
        /// </summary>
        public static bool IsRights { get; set; }
    }
}
