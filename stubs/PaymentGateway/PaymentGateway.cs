// Stands in for the WeChat Pay server (OBLERIX.WxPayAPI.MicroPay: POST <WxPayServerUrl>/pay/micropay and
// /pay/orderquery, XML) and the Alipay open-platform gateway (OBLERIX.AliF2F.BarcodePayControl: POST
// <AlipayServerUrl>, form with method alipay.trade.pay / alipay.trade.query, JSON answer).
// Billing: a payment ALWAYS stays unpaid. WeChat answers USERPAYING, then NOTPAY ("订单未支付"); Alipay answers
// 10003 (waiting for the buyer), then TRADE_CLOSED. Only a test's own call (POST /test/paid with auth_code=...)
// may mark a payment code as paid (the next payment made with that code is paid), in this process's memory;
// no setting or start does.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml;

namespace PaymentGatewayStandIn
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 answering WeChat Pay and Alipay requests; every payment stays unpaid.
    /// </summary>
    public sealed class PaymentGateway : IDisposable
    {
        /// <summary>
        /// One order the stand-in was asked to charge.
        /// </summary>
        private sealed class Order
        {
            public string OutTradeNo;
            public string AuthCode;
            public string Amount;
            public string TradeNo;
            public bool Paid;
        }

        private readonly int port;
        private readonly object gate = new object();
        private readonly Dictionary<string, Order> wxOrders = new Dictionary<string, Order>();
        private readonly Dictionary<string, Order> aliOrders = new Dictionary<string, Order>();
        private readonly HashSet<string> paidAuthCodes = new HashSet<string>();
        private HttpListener listener;
        private Thread thread;
        private int tradeSequence;

        public PaymentGateway(int port)
        {
            this.port = port;
        }

        public int Port
        {
            get { return port; }
        }

        /// <summary>
        /// http://127.0.0.1:port (the value of WxPayServerUrl / WxPayCloudServerUrl; AlipayServerUrl adds /gateway.do)
        /// </summary>
        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture); }
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true, Name = "PaymentGatewayStandIn" };
            thread.Start();
        }

        public void Stop()
        {
            if (listener != null && listener.IsListening)
            {
                listener.Stop();
                listener.Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Handle(context); });
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                string path = context.Request.Url.AbsolutePath.TrimEnd('/');
                string contentType = "text/plain; charset=utf-8";
                string answer;
                int status = 200;
                if (context.Request.HttpMethod != "POST")
                {
                    status = 405;
                    answer = "POST only";
                }
                else if (path.EndsWith("/pay/micropay", StringComparison.Ordinal))
                {
                    contentType = "text/xml; charset=utf-8";
                    answer = ToXml(WxMicroPay(FromXml(body)));
                }
                else if (path.EndsWith("/pay/orderquery", StringComparison.Ordinal))
                {
                    contentType = "text/xml; charset=utf-8";
                    answer = ToXml(WxOrderQuery(FromXml(body)));
                }
                else if (path.EndsWith("/gateway.do", StringComparison.Ordinal))
                {
                    contentType = "application/json; charset=utf-8";
                    answer = Alipay(HttpUtility.ParseQueryString(body, Encoding.UTF8));
                }
                else if (path == "/test/paid")
                {
                    answer = MarkPaid(HttpUtility.ParseQueryString(body, Encoding.UTF8)["auth_code"]);
                }
                else
                {
                    status = 404;
                    answer = "not found";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    context.Response.StatusCode = 500;
                    byte[] bytes = Encoding.UTF8.GetBytes(ex.Message);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.OutputStream.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Test-only: payments made later with this payment code are paid.
        /// </summary>
        private string MarkPaid(string authCode)
        {
            if (string.IsNullOrEmpty(authCode))
            {
                return "auth_code missing";
            }
            lock (gate)
            {
                paidAuthCodes.Add(authCode);
            }
            return "OK";
        }

        private string NextTradeNo(string prefix)
        {
            return prefix + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture)
                + Interlocked.Increment(ref tradeSequence).ToString("D6", CultureInfo.InvariantCulture);
        }

        // ---- WeChat Pay ----

        private SortedDictionary<string, string> WxMicroPay(Dictionary<string, string> request)
        {
            SortedDictionary<string, string> answer = WxCommon(request);
            string outTradeNo = Value(request, "out_trade_no");
            string authCode = Value(request, "auth_code");
            if (outTradeNo == "" || authCode == "" || Value(request, "total_fee") == "")
            {
                return WxFail("参数错误：缺少 out_trade_no、auth_code 或 total_fee");
            }
            Order order;
            lock (gate)
            {
                if (!wxOrders.TryGetValue(outTradeNo, out order))
                {
                    order = new Order { OutTradeNo = outTradeNo, AuthCode = authCode, Amount = Value(request, "total_fee"), Paid = paidAuthCodes.Contains(authCode) };
                    wxOrders[outTradeNo] = order;
                }
            }
            answer["out_trade_no"] = outTradeNo;
            if (order.Paid)
            {
                WxPaid(answer, order);
                return answer;
            }
            answer["result_code"] = "FAIL";
            answer["err_code"] = "USERPAYING";
            answer["err_code_des"] = "需要用户输入支付密码";
            return answer;
        }

        private SortedDictionary<string, string> WxOrderQuery(Dictionary<string, string> request)
        {
            SortedDictionary<string, string> answer = WxCommon(request);
            string outTradeNo = Value(request, "out_trade_no");
            Order order;
            lock (gate)
            {
                if (!wxOrders.TryGetValue(outTradeNo, out order))
                {
                    answer["result_code"] = "FAIL";
                    answer["err_code"] = "ORDERNOTEXIST";
                    answer["err_code_des"] = "此交易订单号不存在";
                    return answer;
                }
            }
            answer["out_trade_no"] = outTradeNo;
            answer["result_code"] = "SUCCESS";
            if (order.Paid)
            {
                WxPaid(answer, order);
                answer["trade_state"] = "SUCCESS";
                answer["trade_state_desc"] = "支付成功";
                return answer;
            }
            // Here an unpaid order is reported as NOTPAY at once. WeChat Pay reports trade_state
            // USERPAYING for a payment-code order while the buyer is still entering the password.
            answer["trade_state"] = "NOTPAY";
            answer["trade_state_desc"] = "订单未支付";
            return answer;
        }

        private void WxPaid(SortedDictionary<string, string> answer, Order order)
        {
            lock (gate)
            {
                if (order.TradeNo == null)
                {
                    order.TradeNo = NextTradeNo("4200");
                }
            }
            answer["result_code"] = "SUCCESS";
            answer["transaction_id"] = order.TradeNo;
            answer["total_fee"] = order.Amount;
            answer["trade_type"] = "MICROPAY";
            answer["time_end"] = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// WeChat answers built from this carry no sign field. The request's sign is never checked
        /// either. The real WeChat Pay server signs its SUCCESS answers and refuses a request whose
        /// signature does not match, so any signature check on either side behaves differently
        /// against this stub.
        /// </summary>
        private static SortedDictionary<string, string> WxCommon(Dictionary<string, string> request)
        {
            SortedDictionary<string, string> answer = new SortedDictionary<string, string>(StringComparer.Ordinal);
            answer["return_code"] = "SUCCESS";
            answer["return_msg"] = "OK";
            answer["appid"] = Value(request, "appid");
            answer["mch_id"] = Value(request, "mch_id");
            if (Value(request, "sub_mch_id") != "")
            {
                answer["sub_mch_id"] = Value(request, "sub_mch_id");
            }
            answer["nonce_str"] = Guid.NewGuid().ToString("N");
            return answer;
        }

        private static SortedDictionary<string, string> WxFail(string message)
        {
            SortedDictionary<string, string> answer = new SortedDictionary<string, string>(StringComparer.Ordinal);
            answer["return_code"] = "FAIL";
            answer["return_msg"] = message;
            return answer;
        }

        private static Dictionary<string, string> FromXml(string xml)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node is XmlElement)
                {
                    values[node.Name] = node.InnerText;
                }
            }
            return values;
        }

        private static string ToXml(SortedDictionary<string, string> values)
        {
            StringBuilder xml = new StringBuilder("<xml>");
            foreach (KeyValuePair<string, string> pair in values)
            {
                xml.Append("<" + pair.Key + "><![CDATA[" + pair.Value + "]]></" + pair.Key + ">");
            }
            return xml.Append("</xml>").ToString();
        }

        private static string Value(Dictionary<string, string> values, string key)
        {
            string value;
            return values.TryGetValue(key, out value) && value != null ? value : "";
        }

        // ---- Alipay ----

        private string Alipay(NameValueCollection form)
        {
            // The form's sign and app_id are read by nothing here. The Alipay gateway verifies the
            // request signature and refuses a request that fails it.
            string method = form["method"] ?? "";
            Dictionary<string, object> biz = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(form["biz_content"]))
            {
                biz = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(form["biz_content"]);
            }
            Dictionary<string, object> response;
            if (method == "alipay.trade.pay")
            {
                response = AliPay(biz);
            }
            else if (method == "alipay.trade.query")
            {
                response = AliQuery(biz);
            }
            else
            {
                response = AliFail("40004", "isv.invalid-method", "不存在的方法名");
            }
            Dictionary<string, object> answer = new Dictionary<string, object>();
            answer[(method == "" ? "error" : method.Replace(".", "_")) + "_response"] = response;
            // Alipay puts its own signature of the response into sign, and its SDK can verify it.
            // This stub always leaves the field empty.
            answer["sign"] = "";
            return new JavaScriptSerializer().Serialize(answer);
        }

        private Dictionary<string, object> AliPay(Dictionary<string, object> biz)
        {
            string outTradeNo = Text(biz, "out_trade_no");
            string authCode = Text(biz, "auth_code");
            if (outTradeNo == "" || authCode == "" || Text(biz, "total_amount") == "")
            {
                return AliFail("40002", "isv.missing-parameter", "缺少 out_trade_no、auth_code 或 total_amount");
            }
            Order order;
            lock (gate)
            {
                if (!aliOrders.TryGetValue(outTradeNo, out order))
                {
                    order = new Order { OutTradeNo = outTradeNo, AuthCode = authCode, Amount = Text(biz, "total_amount"), TradeNo = NextTradeNo(""), Paid = paidAuthCodes.Contains(authCode) };
                    aliOrders[outTradeNo] = order;
                }
            }
            Dictionary<string, object> response = AliTrade(order);
            if (order.Paid)
            {
                response["code"] = "10000";
                response["msg"] = "Success";
                return response;
            }
            response["code"] = "10003";
            response["msg"] = "等待用户付款";
            return response;
        }

        private Dictionary<string, object> AliQuery(Dictionary<string, object> biz)
        {
            Order order;
            lock (gate)
            {
                if (!aliOrders.TryGetValue(Text(biz, "out_trade_no"), out order))
                {
                    return AliFail("40004", "ACQ.TRADE_NOT_EXIST", "交易不存在");
                }
            }
            Dictionary<string, object> response = AliTrade(order);
            response["code"] = "10000";
            response["msg"] = "Success";
            // Any unpaid order is reported TRADE_CLOSED straight away. Alipay reports
            // WAIT_BUYER_PAY while the buyer can still pay, and closes the trade only later.
            response["trade_status"] = order.Paid ? "TRADE_SUCCESS" : "TRADE_CLOSED";
            return response;
        }

        private static Dictionary<string, object> AliTrade(Order order)
        {
            Dictionary<string, object> response = new Dictionary<string, object>();
            response["trade_no"] = order.TradeNo;
            response["out_trade_no"] = order.OutTradeNo;
            response["total_amount"] = order.Amount;
            return response;
        }

        private static Dictionary<string, object> AliFail(string code, string subCode, string subMessage)
        {
            Dictionary<string, object> response = new Dictionary<string, object>();
            response["code"] = code;
            response["msg"] = "Business Failed";
            response["sub_code"] = subCode;
            response["sub_msg"] = subMessage;
            return response;
        }

        private static string Text(Dictionary<string, object> values, string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : "";
        }
    }
}
