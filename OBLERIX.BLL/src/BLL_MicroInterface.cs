/*
 * Builds the request addresses and POST bodies the client uses to reach a remote service site and
 * a configured server, and caches one shared settings model. There are two families of URL. One
 * family is rooted at MicroInterfaceUrl, which is read from the MicroInterfaceUrl app setting and
 * has a built-in fallback. The other is rooted at a host and port normalised by GetNetUrl.
 * GetPostInfoUrl and GetServerAddressWeixinUrl add a signature computed from a fresh timestamp, a
 * 12-character nonce and the class's private token, and they send that same timestamp and nonce in
 * the query beside it. Most members only concatenate strings, while GetNetIP passes its address to
 * CustomPublicMethod.GetNetIP.
 */
using System;
using System.Data.SqlClient;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    /// <summary>
    /// Model, which the cache below reads, is inherited from DAL_MicroInterface, and each load of
    /// the cache builds a new instance to get it.
    /// </summary>
    public class BLL_MicroInterface : OBLERIX.DAL.DAL_MicroInterface
    {
        /// <summary>
        /// Backing store for MicroInterfaceSetMoel, shared across the process; null means the model
        /// has not been loaded yet.
        /// </summary>
        private static OBLERIX.Model.Model_MicroInterface microInterfaceSetMoel = null;
        /// <summary>
        /// Evaluated once at type initialisation, and a missing app setting falls back to the
        /// built-in base address. Every path is appended starting with '/', so a configured value
        /// ending in '/' produces a double slash.
        /// </summary>
        public static string MicroInterfaceUrl = System.Configuration.ConfigurationManager.AppSettings["MicroInterfaceUrl"] ?? "http://wx.oblerix.example";        

        public BLL_MicroInterface()
        {
        }

        //单例模式,管理软件中企业配置参数
        public static OBLERIX.Model.Model_MicroInterface MicroInterfaceSetMoel
        {
            get
            {
                // The model is loaded lazily on first read from a throwaway BLL instance's Model.
                // Later reads return that same object until the setter or LoadSystemGlobalSetting
                // replaces it.
                if (microInterfaceSetMoel == null)
                {
                    microInterfaceSetMoel = new OBLERIX.BLL.BLL_MicroInterface().Model;
                }
                return microInterfaceSetMoel;
            }
            set
            {
                // Assigning null makes the next read reload the model from the data layer.
                microInterfaceSetMoel = value;
            }
        }

        public static void LoadSystemGlobalSetting()
        {
            // Reloads unconditionally, unlike the getter, so it also replaces a model that is
            // already cached.
            microInterfaceSetMoel = new OBLERIX.BLL.BLL_MicroInterface().Model;
        }


        //接口签名令牌
        private static string OBLERIXToken = "YOUR_INTERFACE_TOKEN";

        /// <summary>
        /// 获取安全的请求URL
        /// </summary>
        /// <returns></returns>
        public static string GetPostInfoUrl()
        {
            // The yyyyMMddHHmmss pattern gives a 14-digit local 24-hour stamp. This same value is
            // both signed and sent, so the signature, timestamp and nonce travel together in the
            // query.
            string strTimeStamp = "" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            string strNonce = CustomPublicMethod.GetSpecifyLengthRandomString(12, false);
            // The signature input is the timestamp, the 12-character nonce and the private token.
            string strSignature = CustomPublicMethod.GetSignature(strTimeStamp, strNonce, OBLERIXToken);
            // echostr is a separate 32-character random string, lower-cased, and it is not part of
            // the signature input.
            string strRealUrl = MicroInterfaceUrl + "/WeiXinAPP/PostInfo.aspx?signature="
                                                          + strSignature + "&"
                                                          + "timestamp=" + strTimeStamp + "&"
                                                          + "nonce=" + strNonce + "&"
                                                          + "echostr=" + CustomPublicMethod.GetSpecifyLengthRandomString(32, false).ToLower();
            return strRealUrl;
        }

        /// <summary>
        /// 获取服务器IP
        /// </summary>
        /// <returns></returns>
        public static string GetNetIP()
        {
            // The NetIPInterface.aspx address under the base URL is handed to
            // CustomPublicMethod.GetNetIP, which produces the returned value.
            return CustomPublicMethod.GetNetIP(MicroInterfaceUrl + "/WeiXinAPP/NetIPInterface.aspx");
        }

        /// <summary>
        /// 获取微管理系统资源地址
        /// </summary>
        /// <returns></returns>
        public static string GetMicroServerAddressUrl(string yuname)
        {
            // yuname goes through the Encode extension before it is appended to the query.
            return MicroInterfaceUrl + "/WeiXinAPP/WXService.aspx?yuname=" + yuname.Encode();
        }

        /// <summary>
        /// 重要API接口跳转链接
        /// </summary>
        /// <param name="yuname">公众号原始ID</param>
        /// <returns></returns>
        public static string GetWebAPPGoToUrl(string yuname)
        {
            // Rooted at the base URL itself rather than the WeiXinAPP folder used by the other
            // base-URL builders.
            return BLL_MicroInterface.MicroInterfaceUrl + "/Goto.aspx?yuname=" + yuname.Encode();
        }

        /// <summary>
        /// 获取微摄影管理系统与服务器对接的数据信息,目前主要用于WF对服务器交互
        /// </summary>
        /// <param name="JMGDomainName">如果域名是静态IP就不用填写默认域名</param>
        /// <param name="ShellDomainName">服务器IP地址或域名地址</param>
        /// <param name="CompanyName">摄影机构企业名称</param>
        /// <param name="Eid">企业识别号</param>
        /// <param name="AppID">微信公众账号的App值</param>
        /// <param name="MicroNumber">微摄影号</param>
        /// <returns>返回POST参数</returns>
        public static string GetPostServerAddressData(string JMGDomainName, string ShellDomainName, string CompanyName, string Eid, string AppID, string MicroNumber)
        {
            return "JMGDomainName=" + JMGDomainName + "&ShellDomainName=" + ShellDomainName + "&IPAddress=0.0.0.0&CompanyName=" + CompanyName + "&Token=" + Eid + "&AppID=" + AppID + "&AppSecret=" + MicroNumber + "&EncodingAESKey=&newPost=1";
        }

        /// <summary>
        /// 获取访问的URL
        /// </summary>
        /// <param name="ShellDomainName">服务器IP地址或域名地址</param>
        /// <param name="PortNumber">指定服务器端口，常用的是800端口，如果为80端口可以不用理会</param>
        /// <returns></returns>
        public static string GetNetUrl(string ShellDomainName, int PortNumber)
        {
            //如果域名包含了http://字符串去掉，防止重复
            ShellDomainName = ShellDomainName.ToLower().Replace("http://", "");
            //自动拼接URL地址
            if (ShellDomainName.Contains(":"))
            {
                return "http://" + ShellDomainName;
            }
            else { return "http://" + ShellDomainName + ":" + PortNumber; }
        }

        /// <summary>
        /// 获取微摄影APP管理服务器的WF服务器互动地址
        /// </summary>
        /// <param name="ShellDomainName">服务器IP地址或域名地址</param>
        /// <param name="PortNumber">指定服务器端口，常用的是800端口，如果为80端口可以不用理会</param>
        /// <returns></returns>
        public static string GetServerAddressWeixinUrl(string ShellDomainName, int PortNumber)
        {
            string strTimeStamp = "" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            string strNonce = CustomPublicMethod.GetSpecifyLengthRandomString(12, false);
            string strSignature = CustomPublicMethod.GetSignature(strTimeStamp, strNonce, OBLERIXToken);
            // Uses the same signing steps as GetPostInfoUrl but is rooted at the normalised host
            // and port, with forlyfz=1 placed ahead of the signature parameters.
            return GetNetUrl(ShellDomainName, PortNumber) + "/WeiXinAPP/Weixin.aspx?forlyfz=1&"
                                                          + "signature=" + strSignature + "&"
                                                          + "timestamp=" + strTimeStamp + "&"
                                                          + "nonce=" + strNonce + "&"
                                                          + "echostr=" + CustomPublicMethod.GetSpecifyLengthRandomString(32, false).ToLower();
        }

        /// <summary>
        /// 获取微摄影服务的处理句柄地址，默认使用800端口
        /// </summary>
        /// <param name="url">服务器IP或域名名称</param>
        /// <returns></returns>
        public static string GetWXServiceHandlerUrl(string url)
        {
            // Fixes the port at 800. If the host already carries a port, GetNetUrl keeps that port
            // instead.
            return GetNetUrl(url, 800) + "/WeiXinAPP/WXServiceHandler.aspx?type=netip";
        }

        /// <summary>
        /// 获取微摄影APP管理端与微信服务器交互句柄服务地址
        /// </summary>
        /// <param name="ServerHostOrIP">服务器IP或域名名称</param>
        /// <param name="PortNumber">指定服务器端口，常用的是800端口，如果为80端口可以不用理会</param>
        /// <returns>返回被获取服务器数据的地址</returns>
        public static string GetWXServiceHandlerUrl(string ServerHostOrIP, int PortNumber)
        {
            return GetNetUrl(ServerHostOrIP, PortNumber) + "/WeiXinAPP/WXServiceHandler.aspx?type=netip";
        }

        /// <summary>
        /// 获取微摄影APP管理端创建微社区菜单服务器交互句柄服务地址
        /// </summary>
        /// <param name="ServerHostOrIP">服务器IP或域名名称</param>
        /// <param name="PortNumber">指定服务器端口，常用的是800端口，如果为80端口可以不用理会</param>
        /// <returns>返回被获取服务器数据的地址</returns>
        public static string GetMenuUrl(string ServerHostOrIP, int PortNumber)
        {
            return GetNetUrl(ServerHostOrIP, PortNumber) + "/WeiXinAPP/WXServiceHandler.aspx?type=getmenu";
        }

        /// <summary>
        /// 更新菜单服务地址
        /// </summary>
        public static string UpdateMenuUrl(string ServerHostOrIP, int PortNumber)
        {
            // mid=1 is hard-coded into the add-menu request.
            return GetNetUrl(ServerHostOrIP, PortNumber) + "/WeiXinAPP/WXServiceHandler.aspx?type=addmenu&mid=1";
        }
        /// <summary>
        /// 删除菜单服务地址
        /// </summary>
        public static string DeleteMenuUrl(string ServerHostOrIP, int PortNumber)
        {
            return GetNetUrl(ServerHostOrIP, PortNumber) + "/WeiXinAPP/WXServiceHandler.aspx?type=delmenu";
        }
        /// <summary>
        /// 从总控的服务器中获取微信服务器中模板ID参数
        /// </summary>
        /// <param name="ServerHostOrIP">服务器IP或域名名称</param>
        /// <param name="PortNumber">指定服务器端口，常用的是800端口，如果为80端口可以不用理会</param>
        /// <param name="tno">模板编号</param>
        /// <returns></returns>
        public static string GetTemplatesIDUrl(string ServerHostOrIP, int PortNumber, string tno, string ttitle,int rek=0)
        {
            // The rek argument is sent under the query name rtk. tno and ttitle are appended as
            // given, and t carries SDateTime.Now formatted down to milliseconds.
            return GetNetUrl(ServerHostOrIP, PortNumber) + "/WeiXinAPP/WXServiceHandler.aspx?type=gettemplatesid&tno=" + tno +"&ttitle=" + ttitle + "&rtk=" + rek  + "&t=" + SDateTime.Now.ToString("yyyyMMddhhmmssfff");
        }

        /// <summary>
        /// 进行提交要求发送服务器地址
        /// </summary>
        /// <param name="ServerHostOrIP">服务器IP或域名名称</param>
        /// <param name="PortNumber">指定服务器端口，常用的是800端口，如果为80端口可以不用理会</param>
        /// <param name="sendmid">发送消息编号</param>
        /// <returns></returns>
        public static string GetSendTemplatesMsgUrl(string ServerHostOrIP, int PortNumber, int sendmid)
        {
            // sendmid is an int, so it appears as plain digits, and t uses the same time format as
            // GetTemplatesIDUrl.
            return GetNetUrl(ServerHostOrIP, PortNumber) + "/WeiXinAPP/WXServiceHandler.aspx?type=sendtemplatesmsg&sendmid=" + sendmid + "&t=" + SDateTime.Now.ToString("yyyyMMddhhmmssfff");
        }

        /// <summary>
        /// 进行设置行业ID
        /// </summary>
        /// <param name="ServerHostOrIP">服务器IP或域名名称</param>
        /// <param name="PortNumber">指定服务器端口，常用的是800端口，如果为80端口可以不用理会</param>
        /// <param name="Industry1">主行业编号</param>
        /// <param name="Industry2">副行业编号</param>
        /// <returns></returns>
        public static string GetSetIndustryUrl(string ServerHostOrIP, int PortNumber, string Industry1, string Industry2,int rek=0)
        {
            // Industry1 and Industry2 are appended as given, and rek is again sent under the name
            // rtk.
            return GetNetUrl(ServerHostOrIP, PortNumber) + "/WeiXinAPP/WXServiceHandler.aspx?type=setindustry&Industry1=" + Industry1 + "&Industry2=" + Industry2 + "&rtk=" + rek + "&t=" + SDateTime.Now.ToString("yyyyMMddhhmmssfff");
        }

        /// <summary>
        /// 获取全局返回状态码
        /// </summary>
        /// <returns></returns>
        public static string GetGlobalReturnCodeURL()
        {
            // Returns a fixed external documentation address that does not depend on
            // MicroInterfaceUrl or any setting.
            return "http://mp.weixin.qq.com/wiki/17/fa4e1434e57290788bde25603fa2fcbd.html";
        }

        /// <summary>
        /// 用于配置微信时授权与绑定处理URL链接
        /// </summary>
        /// <returns></returns>
        public static string GetAuthorizationAndBindUrl(string appid,string yuname)
        {
            // Only yuname passes through Encode; appid is appended as given.
            return MicroInterfaceUrl + "/Authorize.aspx?appid=" + appid + "&yuname=" + yuname.Encode();
        }
    }
}
