namespace OBLERIX.AliF2F
{
    /// <summary>
    /// 支付宝支付调用结果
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
        /// 支付宝返回的数据
        /// </summary>
        public T Data { get; set; }
    }
}
