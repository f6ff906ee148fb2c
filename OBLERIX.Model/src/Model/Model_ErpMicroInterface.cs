/*
 * Holds one record of configuration values as a plain mutable object. Each public property reads
 * and writes its own private backing field directly, with no validation, conversion or shared
 * state between members. Callers can therefore set and read the fields in any order.
 */
namespace OBLERIX.Model
{
    public class Model_ErpMicroInterface
    {
        /// <summary>
        /// Defaults to 0 until ID is assigned; the class itself never generates or checks it.
        /// </summary>
        private int id;
        /// <summary>
        /// Every string field starts as null and stays null until its property is set, so readers
        /// must handle null.
        /// </summary>
        private string microNumber;
        private string microName;
        private string primitiveID;
        private string appID;
        private string appSecret;
        private string interfaceUrl;
        private string token;
        private string encodingAESKey;
        /// <summary>
        /// 访问域名
        /// </summary>
        private string visitDomainName;
        /// <summary>
        /// 第三方平台URL
        /// </summary>
        private string thirdPartyPlatformURL;
        /// <summary>
        /// APP企业ID
        /// </summary>
        private string appEnterpriseID;
        /// <summary>
        /// 微医自定义菜单
        /// </summary>
        private string menuData;
        public int ID
        {
            set { this.id = value; }
            get { return this.id; }
        }
        /// <summary>
        /// Setters accept any value, including null or empty strings, and getters return exactly
        /// what was last set.
        /// </summary>
        public string MicroNumber
        {
            set { this.microNumber = value; }
            get { return this.microNumber; }
        }
        public string MicroName
        {
            set { this.microName = value; }
            get { return this.microName; }
        }
        public string PrimitiveID
        {
            set { this.primitiveID = value; }
            get { return this.primitiveID; }
        }
        public string AppID
        {
            set { this.appID = value; }
            get { return this.appID; }
        }
        /// <summary>
        /// AppSecret, Token and EncodingAESKey are stored and returned as given, with no masking,
        /// trimming or format check.
        /// </summary>
        public string AppSecret
        {
            set { this.appSecret = value; }
            get { return this.appSecret; }
        }
        public string InterfaceUrl
        {
            set { this.interfaceUrl = value; }
            get { return this.interfaceUrl; }
        }
        public string Token
        {
            set { this.token = value; }
            get { return this.token; }
        }
        public string EncodingAESKey
        {
            set { this.encodingAESKey = value; }
            get { return this.encodingAESKey; }
        }
        /// <summary>
        /// 访问域名
        /// </summary>
        public string VisitDomainName
        {
            set { this.visitDomainName = value; }
            get { return this.visitDomainName; }
        }
        /// <summary>
        /// 第三方平台URL
        /// </summary>
        public string ThirdPartyPlatformURL
        {
            set { this.thirdPartyPlatformURL = value; }
            get { return this.thirdPartyPlatformURL; }
        }
        /// <summary>
        /// APP企业ID
        /// </summary>
        public string APPEnterpriseID
        {
            set { this.appEnterpriseID = value; }
            get { return this.appEnterpriseID; }
        }
        /// <summary>
        /// MenuData is kept as an opaque string; nothing here parses or validates its content, so
        /// any structure it has is up to the caller.
        /// </summary>
        public string MenuData
        {
            set { this.menuData = value; }
            get { return this.menuData; }
        }
    }
}
