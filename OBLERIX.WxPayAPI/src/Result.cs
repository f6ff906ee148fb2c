namespace OBLERIX.WxPayAPI
{
    /// <summary>
    /// 微信支付调用结果
    /// </summary>
    public class Result<T>
    {
        /// <summary>
        /// 是否支付成功
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 微信支付返回的数据
        /// </summary>
        public T Data { get; set; }
    }
}
