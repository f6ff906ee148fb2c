/*
 * Sends a payment-code charge to the payment API and turns the reply into a Result. Run builds the
 * request with NewRequest, and Post signs it with WxPayData.MakeSign, sends it as XML and parses
 * the XML reply; IsSuccess then reads the reply's status fields. When the reply reports that the
 * user is still paying, or that the system or bank state is unknown, Run polls the order-query
 * endpoint under the same out_trade_no. Polling stops when the order reaches a final state or the
 * attempts run out. Run blocks the calling thread for the whole time.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OBLERIX.WxPayAPI
{
    /// <summary>
    /// 微信刷卡支付(付款码支付)：下单，用户支付中时查询订单直到有结果
    /// </summary>
    public class MicroPay
    {
        /// <summary>
        /// 支付服务地址的设置名(程序配置 appSettings)；云端模式用 WxPayCloudServerUrl
        /// </summary>
        private const string ServerUrlSetting = "WxPayServerUrl";
        /// <summary>
        /// These appSettings names choose the server for ordinary and cloud mode; when the chosen
        /// setting is empty, DefaultServerUrl is used.
        /// </summary>
        private const string CloudServerUrlSetting = "WxPayCloudServerUrl";
        private const string DefaultServerUrl = "https://api.mch.weixin.qq.com";

        /// <summary>
        /// 用户支付中时查询订单的次数和间隔
        /// </summary>
        private const int QueryTimes = 10;
        /// <summary>
        /// With 10 attempts 3000 ms apart, polling sleeps 30 s in all before it gives up, plus up
        /// to a 10 s timeout for each request.
        /// </summary>
        private const int QueryIntervalMilliseconds = 3000;

        /// <summary>
        /// 刷卡支付
        /// </summary>
        /// <param name="orderNumber">商户订单号(为空时自动生成)</param>
        /// <param name="totalFee">金额(分)</param>
        /// <param name="authCode">用户付款码</param>
        /// <param name="appId">公众账号ID</param>
        /// <param name="mchId">商户号</param>
        /// <param name="key">商户支付密钥</param>
        /// <param name="subMchId">子商户号</param>
        /// <param name="isCloud">是否云端模式</param>
        public static Result<WxPayData> Run(string orderNumber, string totalFee, string authCode, string appId, string mchId, string key, string subMchId, bool isCloud)
        {
            string serverUrl = GetServerUrl(isCloud);
            // Without an order number, one is built from mchId and the local time to the
            // millisecond, e.g. "1230000109" at 2024-02-10 09:05:03.042 gives
            // "123000010920240210090503042"; the query loop reuses it.
            string outTradeNo = string.IsNullOrEmpty(orderNumber) ? mchId + DateTime.Now.ToString("yyyyMMddHHmmssfff") : orderNumber;

            WxPayData request = NewRequest(appId, mchId, subMchId);
            request.SetValue("body", "刷卡支付");
            request.SetValue("out_trade_no", outTradeNo);
            request.SetValue("total_fee", totalFee);
            request.SetValue("spbill_create_ip", GetLocalIP());
            request.SetValue("auth_code", authCode);

            WxPayData response;
            try
            {
                response = Post(serverUrl + "/pay/micropay", request, key);
            }
            catch (Exception ex)
            {
                // Network and reply-parsing errors end the call with Data left null.
                return new Result<WxPayData> { Status = false, Message = "微信支付请求失败：" + ex.Message };
            }

            // return_code reports whether the call itself went through; a failure there carries
            // return_msg.
            if (!IsSuccess(response, "return_code"))
            {
                return new Result<WxPayData> { Status = false, Message = ToText(response.GetValue("return_msg")), Data = response };
            }
            if (IsSuccess(response, "result_code"))
            {
                return new Result<WxPayData> { Status = true, Message = "支付成功", Data = response };
            }

            string errCode = ToText(response.GetValue("err_code"));
            // Only these three codes can still end in a payment, so only they lead to polling; any
            // other error code is final.
            if (errCode != "USERPAYING" && errCode != "SYSTEMERROR" && errCode != "BANKERROR")
            {
                return new Result<WxPayData> { Status = false, Message = ToText(response.GetValue("err_code_des")), Data = response };
            }

            // 用户支付中或结果未知：查询订单，直到支付成功、明确失败或次数用完
            WxPayData query = response;
            for (int i = 0; i < QueryTimes; i++)
            {
                // The wait comes before each query, so the first query goes out 3 s after the
                // charge reply.
                Thread.Sleep(QueryIntervalMilliseconds);
                // Each attempt gets a fresh request with a new nonce and its own signature.
                WxPayData queryRequest = NewRequest(appId, mchId, subMchId);
                queryRequest.SetValue("out_trade_no", outTradeNo);
                try
                {
                    query = Post(serverUrl + "/pay/orderquery", queryRequest, key);
                }
                catch
                {
                    // A query that throws is dropped but still uses up one of the attempts.
                    continue;
                }
                if (!IsSuccess(query, "return_code") || !IsSuccess(query, "result_code"))
                {
                    continue;
                }
                string tradeState = ToText(query.GetValue("trade_state"));
                if (tradeState == "SUCCESS")
                {
                    return new Result<WxPayData> { Status = true, Message = "支付成功", Data = query };
                }
                if (tradeState != "USERPAYING")
                {
                    // Any state other than SUCCESS or USERPAYING is final and is reported with
                    // trade_state_desc.
                    return new Result<WxPayData> { Status = false, Message = ToText(query.GetValue("trade_state_desc")), Data = query };
                }
            }
            // Data holds the last reply that was received, or the charge reply if no query got
            // through.
            return new Result<WxPayData> { Status = false, Message = "用户未完成支付", Data = query };
        }

        private static string GetServerUrl(bool isCloud)
        {
            string url = ConfigurationManager.AppSettings[isCloud ? CloudServerUrlSetting : ServerUrlSetting];
            // Trailing slashes are cut so that appending "/pay/..." gives a single slash.
            return (string.IsNullOrEmpty(url) ? DefaultServerUrl : url).TrimEnd('/');
        }

        private static WxPayData NewRequest(string appId, string mchId, string subMchId)
        {
            WxPayData data = new WxPayData();
            data.SetValue("appid", appId);
            data.SetValue("mch_id", mchId);
            // sub_mch_id is left out entirely when no sub-merchant is given.
            if (!string.IsNullOrEmpty(subMchId))
            {
                data.SetValue("sub_mch_id", subMchId);
            }
            // The nonce is the GUID's 32 hex digits, without hyphens.
            data.SetValue("nonce_str", Guid.NewGuid().ToString("N"));
            return data;
        }

        /// <summary>
        /// 签名后以XML提交，返回应答数据
        /// </summary>
        private static WxPayData Post(string url, WxPayData data, string key)
        {
            // The sign is stored in the caller's data; because MakeSign skips the sign key,
            // signing the same data again gives the same value.
            data.SetValue("sign", data.MakeSign(key));
            byte[] body = Encoding.UTF8.GetBytes(data.ToXml());
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml";
            // The 10 s timeout covers getting the request stream and getting the response.
            request.Timeout = 10000;
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            // GetResponse throws WebException for error statuses, and Run's catch blocks receive
            // it.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return WxPayData.FromXml(reader.ReadToEnd());
            }
        }

        private static bool IsSuccess(WxPayData data, string field)
        {
            // A missing field reads as "" and so counts as a failure.
            return ToText(data.GetValue(field)) == "SUCCESS";
        }

        private static string ToText(object value)
        {
            return value == null ? "" : value.ToString();
        }

        private static string GetLocalIP()
        {
            try
            {
                foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.ToString();
                    }
                }
            }
            catch
            {
            }
            // Used when no IPv4 address is found or the host lookup throws.
            return "127.0.0.1";
        }
    }
}
