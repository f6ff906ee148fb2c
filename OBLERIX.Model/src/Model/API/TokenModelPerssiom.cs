namespace OBLERIX.Model.API
{
    /// <summary>
    /// API权限
    /// </summary>
    public class TokenModelPerssiom
    {
        /// <summary>
        /// 登录业务信息对象
        /// </summary>
        private TokenModel _tokenModel;
        /// <summary>
        /// 登录业务信息对象
        /// </summary>
        public TokenModel tokenModel
        {
            // _tokenModel has no initializer, so it stays null until assigned. Callers must check
            // it before dereferencing.
            get { return _tokenModel; }
            set { _tokenModel = value; }
        }
        /// <summary>
        /// 功能名称
        /// </summary>
        private string _perName;
        /// <summary>
        /// 功能名称
        /// </summary>
        public string perName
        {
            // If these are never set, perName is null and perValue is 0.
            get { return _perName; }
            set { _perName = value; }
        }
        /// <summary>
        /// 权限值
        /// </summary>
        private int _perValue;
        /// <summary>
        /// 权限值
        /// </summary>
        public int perValue
        {
            get { return _perValue; }
            set { _perValue = value; }
        }
    }
}
