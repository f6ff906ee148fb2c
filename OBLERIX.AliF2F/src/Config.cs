using System.Configuration;
using OBLERIX.WinAPI;

namespace OBLERIX.AliF2F
{
    /// <summary>
    /// 支付宝当面付设置
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 应用ID
        /// </summary>
        public static string appId = "";

        /// <summary>
        /// 商户(卖家)PID
        /// </summary>
        public static string pid = "";

        /// <summary>
        /// 服务商PID(返佣)
        /// </summary>
        public static string servicePid = "";

        /// <summary>
        /// 支付宝公钥文件
        /// </summary>
        public static string alipay_public_key = CustomPublicMethod.BasePath + "\\Config\\alipay_rsa_public_key.pem";

        /// <summary>
        /// 商户公钥文件
        /// </summary>
        public static string merchant_public_key = CustomPublicMethod.BasePath + "\\Config\\rsa_public_key.pem";

        /// <summary>
        /// 商户私钥文件(请求用它签名)
        /// </summary>
        public static string merchant_private_key = CustomPublicMethod.BasePath + "\\Config\\rsa_private_key.pem";

        /// <summary>
        /// 支付宝网关地址：程序配置 appSettings 的 AlipayServerUrl，未设置时为支付宝开放平台网关
        /// </summary>
        internal static string serverUrl
        {
            get
            {
                string url = ConfigurationManager.AppSettings["AlipayServerUrl"];
                return string.IsNullOrEmpty(url) ? "https://openapi.alipay.com/gateway.do" : url;
            }
        }
    }
}
