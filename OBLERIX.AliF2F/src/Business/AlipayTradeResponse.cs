/*
 * Holds the fields read from the response node of alipay.trade.pay and alipay.trade.query.
 * JsonProperty attributes map the snake_case JSON names to the properties, and every value, the
 * amount included, stays a string as received.
 */
using Newtonsoft.Json;

namespace OBLERIX.AliF2F.Business
{
    /// <summary>
    /// 支付宝交易接口(alipay.trade.pay / alipay.trade.query)的应答
    /// </summary>
    public class AlipayTradeResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("msg")]
        public string Msg { get; set; }

        [JsonProperty("sub_code")]
        public string SubCode { get; set; }

        [JsonProperty("sub_msg")]
        public string SubMsg { get; set; }

        [JsonProperty("trade_no")]
        public string TradeNo { get; set; }

        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        [JsonProperty("trade_status")]
        public string TradeStatus { get; set; }

        [JsonProperty("total_amount")]
        public string TotalAmount { get; set; }
    }
}
