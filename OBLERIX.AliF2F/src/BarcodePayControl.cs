/*
 * Takes a barcode payment at the till. AlipayDsPosOrder turns an OrderInfo into the business
 * fields of alipay.trade.pay and sends them through Execute. When the reply says the customer is
 * still paying or the result is unknown, it polls alipay.trade.query every three seconds, up to
 * ten times. Execute adds the common parameters, signs them with RsaKey.Sign using the merchant
 * private key file named in Config, posts the form to Config.serverUrl and maps the reply node to
 * AlipayTradeResponse. Data carries the pay reply or the latest query whose code was 10000, except
 * when the pay request itself throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBLERIX.AliF2F.Business;
using OBLERIX.AliF2F.Model;

namespace OBLERIX.AliF2F
{
    /// <summary>
    /// 支付宝当面付条码支付：下单，等待用户付款时查询订单直到有结果
    /// </summary>
    public class BarcodePayControl
    {
        /// <summary>
        /// 等待用户付款时查询订单的次数和间隔
        /// </summary>
        private const int QueryTimes = 10;
        /// <summary>
        /// The loop sleeps QueryTimes × interval, here 10 × 3000 ms = 30 s in all, plus each
        /// query's own HTTP time of up to the 10 s request timeout, before it gives up.
        /// </summary>
        private const int QueryIntervalMilliseconds = 3000;

        /// <summary>
        /// 条码支付下单(alipay.trade.pay)
        /// </summary>
        public Result<AlipayF2FPayResult> AlipayDsPosOrder(OrderInfo orderInfo)
        {
            // The keys are the biz_content field names. Execute serializes this dictionary to JSON
            // as it stands, so the key spelling is what goes on the wire.
            Dictionary<string, object> biz = new Dictionary<string, object>();
            biz["out_trade_no"] = orderInfo.SerialNumber;
            biz["scene"] = "bar_code";
            biz["auth_code"] = orderInfo.PayAuthCode;
            biz["subject"] = orderInfo.BodyInfo;
            biz["body"] = orderInfo.BodyInfo;
            // Invariant culture with two decimals keeps a comma separator out of the amount. For
            // example, 12.5m becomes "12.50" and 3m becomes "3.00".
            biz["total_amount"] = orderInfo.TotalSellValue.ToString("0.00", CultureInfo.InvariantCulture);
            // Optional fields are added only when they are non-empty, so they are left out of the
            // JSON entirely instead of being sent as empty strings.
            if (!string.IsNullOrEmpty(Config.pid))
            {
                biz["seller_id"] = Config.pid;
            }
            if (!string.IsNullOrEmpty(orderInfo.Operator_id))
            {
                biz["operator_id"] = orderInfo.Operator_id;
            }
            if (!string.IsNullOrEmpty(orderInfo.StoreName))
            {
                biz["store_id"] = orderInfo.StoreName;
            }
            if (!string.IsNullOrEmpty(Config.servicePid))
            {
                // This is a nested object, so JsonConvert writes it inside biz_content as
                // {"sys_service_provider_id": ...}.
                biz["extend_params"] = new Dictionary<string, string> { { "sys_service_provider_id", Config.servicePid } };
            }

            AlipayF2FPayResult payResult = new AlipayF2FPayResult();
            try
            {
                // Any exception from the pay request, whether network, HTTP status or reply
                // format, ends the call here with Status false and no Data. No query is made in
                // that case.
                payResult.response = Execute("alipay.trade.pay", biz);
            }
            catch (Exception ex)
            {
                return new Result<AlipayF2FPayResult> { Status = false, Message = "支付宝支付请求失败：" + ex.Message };
            }

            string code = payResult.response.Code;
            // Code 10000 is treated as paid at once, with no polling.
            if (code == "10000")
            {
                return new Result<AlipayF2FPayResult> { Status = true, Message = "支付成功", Data = payResult };
            }
            // Any code other than 10003 and 20000 is a final failure, and the reply's Msg becomes
            // the message. Those two codes fall through to the polling below.
            if (code != "10003" && code != "20000")
            {
                return new Result<AlipayF2FPayResult> { Status = false, Message = payResult.response.Msg, Data = payResult };
            }

            // 等待用户付款或结果未知：查询订单，直到支付成功、交易关闭或次数用完
            Dictionary<string, object> queryBiz = new Dictionary<string, object>();
            queryBiz["out_trade_no"] = orderInfo.SerialNumber;
            for (int i = 0; i < QueryTimes; i++)
            {
                // The wait comes before each query, so the first query runs 3 s after the pay
                // reply.
                Thread.Sleep(QueryIntervalMilliseconds);
                AlipayTradeResponse query;
                try
                {
                    query = Execute("alipay.trade.query", queryBiz);
                }
                catch
                {
                    // A query that throws, or that returns a code other than 10000, just uses up
                    // one of the ten attempts. The loop keeps going.
                    continue;
                }
                if (query.Code != "10000")
                {
                    continue;
                }
                // Only a successful query replaces the stored response, so Data keeps the pay
                // reply if no query ever succeeds.
                payResult.response = query;
                // Any other TradeStatus keeps the loop polling.
                if (query.TradeStatus == "TRADE_SUCCESS" || query.TradeStatus == "TRADE_FINISHED")
                {
                    return new Result<AlipayF2FPayResult> { Status = true, Message = "支付成功", Data = payResult };
                }
                if (query.TradeStatus == "TRADE_CLOSED")
                {
                    return new Result<AlipayF2FPayResult> { Status = false, Message = "交易已关闭", Data = payResult };
                }
            }
            // This is reached when every attempt ends without a paid or closed status.
            return new Result<AlipayF2FPayResult> { Status = false, Message = "用户未完成支付", Data = payResult };
        }

        /// <summary>
        /// 调用开放平台接口：公共参数加业务参数，按参数名排序后用商户私钥签名(RSA2)，以表单提交
        /// </summary>
        private static AlipayTradeResponse Execute(string method, Dictionary<string, object> bizContent)
        {
            // The ordinal comparer keeps the parameters in ordinal name order. Both the signed
            // string and the form are built in that order.
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>(StringComparer.Ordinal);
            parameters["app_id"] = Config.appId;
            parameters["method"] = method;
            parameters["format"] = "JSON";
            parameters["charset"] = "utf-8";
            parameters["sign_type"] = "RSA2";
            // The timestamp is the machine's local time, formatted with no time zone.
            parameters["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            parameters["version"] = "1.0";
            parameters["biz_content"] = JsonConvert.SerializeObject(bizContent);

            StringBuilder content = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in parameters)
            {
                // Empty values are left out of the signed string but still go into the form below,
                // as empty fields.
                if (!string.IsNullOrEmpty(pair.Value))
                {
                    content.Append(content.Length > 0 ? "&" : "").Append(pair.Key).Append("=").Append(pair.Value);
                }
            }
            // sign is added after the string is built, so it is not part of the content it signs.
            // Sign reads and parses the key file on every call.
            parameters["sign"] = RsaKey.Sign(content.ToString(), Config.merchant_private_key);

            StringBuilder form = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in parameters)
            {
                // Values are URL-encoded as UTF-8 only here, while the signed string used the raw
                // values. For example, a '+' in the Base64 signature is sent as %2B.
                form.Append(form.Length > 0 ? "&" : "").Append(pair.Key).Append("=").Append(HttpUtility.UrlEncode(pair.Value ?? "", Encoding.UTF8));
            }
            byte[] body = Encoding.UTF8.GetBytes(form.ToString());

            // The timeout is 10 s. GetResponse throws a WebException on a timeout or an HTTP error
            // status, and that exception reaches the caller.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Config.serverUrl);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            request.Timeout = 10000;
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            string text;
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            JObject json = JObject.Parse(text);
            // The payload sits under the method name with dots turned into underscores plus
            // "_response", so alipay.trade.pay becomes alipay_trade_pay_response. A missing node
            // throws, so callers treat it like a failed request.
            JToken node = json[method.Replace(".", "_") + "_response"];
            if (node == null)
            {
                throw new InvalidDataException("支付宝应答格式不正确");
            }
            return node.ToObject<AlipayTradeResponse>();
        }
    }
}
