/*
 * Holds the parameters of one API request or reply in a dictionary sorted by ordinal key. Because
 * of this, ToXml and MakeSign both walk the keys in the same fixed order, and the signature
 * depends on that order. FromXml fills a new instance from a reply, storing every value as a
 * string.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace OBLERIX.WxPayAPI
{
    /// <summary>
    /// 微信支付接口的请求或应答数据(参数名按字典序排列)
    /// </summary>
    public class WxPayData
    {
        /// <summary>
        /// Ordinal order compares character codes, so uppercase sorts before lowercase; for example
        /// "appid" comes before "body", which comes before "mch_id".
        /// </summary>
        private readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        internal void SetValue(string key, object value)
        {
            // Setting a key again replaces its value; a null value stays stored but ToXml and
            // MakeSign skip it.
            values[key] = value;
        }

        /// <summary>
        /// 某参数的值，没有时为null
        /// </summary>
        public object GetValue(string key)
        {
            object o;
            values.TryGetValue(key, out o);
            return o;
        }

        /// <summary>
        /// 转为接口所用的XML
        /// </summary>
        public string ToXml()
        {
            StringBuilder xml = new StringBuilder("<xml>");
            foreach (KeyValuePair<string, object> pair in values)
            {
                if (pair.Value == null)
                {
                    continue;
                }
                // Only boxed ints are written bare; everything else, including every value from
                // FromXml, goes inside CDATA.
                if (pair.Value is int)
                {
                    xml.Append("<" + pair.Key + ">" + pair.Value + "</" + pair.Key + ">");
                }
                else
                {
                    xml.Append("<" + pair.Key + "><![CDATA[" + pair.Value + "]]></" + pair.Key + ">");
                }
            }
            xml.Append("</xml>");
            return xml.ToString();
        }

        internal static WxPayData FromXml(string xml)
        {
            WxPayData data = new WxPayData();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // Only direct children of the root become values, stored by element name with their
            // InnerText; a repeated name keeps its last value. Malformed text makes LoadXml throw
            // XmlException.
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null)
                {
                    data.values[element.Name] = element.InnerText;
                }
            }
            return data;
        }

        /// <summary>
        /// 签名：除 sign 外的非空参数按 k=v 以 &amp; 连接，再加 &amp;key=密钥，取 MD5 大写十六进制
        /// </summary>
        internal string MakeSign(string key)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in values)
            {
                // Empty values are left out: with appid=a, body="", mch_id=m and sign=X, the
                // signed string is "appid=a&mch_id=m&key=K".
                if (pair.Key == "sign" || pair.Value == null || pair.Value.ToString() == "")
                {
                    continue;
                }
                sb.Append(pair.Key + "=" + pair.Value + "&");
            }
            sb.Append("key=" + key);
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
                StringBuilder hex = new StringBuilder();
                foreach (byte b in hash)
                {
                    // Each byte becomes two uppercase hex digits, giving 32 characters in all.
                    hex.Append(b.ToString("X2"));
                }
                return hex.ToString();
            }
        }
    }
}
