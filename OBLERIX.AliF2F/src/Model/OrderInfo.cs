namespace OBLERIX.AliF2F.Model
{
    /// <summary>
    /// 条码支付的订单信息
    /// </summary>
    public class OrderInfo
    {
        /// <summary>
        /// 订单总金额(元)
        /// </summary>
        public decimal TotalSellValue { get; set; }

        /// <summary>
        /// 用户付款码
        /// </summary>
        public string PayAuthCode { get; set; }

        /// <summary>
        /// 订单描述
        /// </summary>
        public string BodyInfo { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string Operator_id { get; set; }

        /// <summary>
        /// 卖家支付宝账号
        /// </summary>
        public string SellerAccount { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }
    }
}
