namespace OBLERIX.AliF2F.Business
{
    /// <summary>
    /// 当面付结果
    /// </summary>
    public class AlipayF2FPayResult
    {
        /// <summary>
        /// 支付宝的应答(支付或最后一次查询)
        /// </summary>
        public AlipayTradeResponse response { get; set; }
    }
}
