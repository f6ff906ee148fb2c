namespace OBLERIX
{
    /// <summary>
    /// 授权用户名字符串
    /// </summary>
    public class AuthorizeUserName
    {
        /// <summary>
        /// The class holds no state. Both names are fixed lowercase literals returned by static
        /// properties.
        /// </summary>
        public AuthorizeUserName()
        {
        }
        /// <summary>
        /// 授权发给管理员的文本
        /// </summary>
        public static string AdministratorsToString { get { return "administrators"; } }

        /// <summary>
        /// 管理员 管理员帐号
        /// </summary>
        public static string AdministratorsName { get { return "admin"; } }
    }
}
