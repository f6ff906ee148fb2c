/*
 * Carries the values of one member card top-up or refund: card and order numbers, the member's
 * phone and number, the amounts involved, and the payment and refund methods. Every member is a
 * private field behind an unchecked get/set property. No amount is derived from another here, so
 * CardAmount, AvailableAmount, RechargeDiscount and DiscountAmount hold only what the caller
 * assigned.
 */
namespace OBLERIX.BLL
{
    /// <summary>
    /// 会员卡充值操作实体类
    /// </summary>
    public class MemberCardPaymentModel
    {
        /// <summary>
        /// StrCardNumber and CardNumber are two separate fields with card-number summaries; setting
        /// one leaves the other null, so code reading the card number must use the same property
        /// the writer filled.
        /// </summary>
        private string _strCardNumber;
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string StrCardNumber
        {
            get { return _strCardNumber; }
            set { _strCardNumber = value; }
        }
        private string _strOrdNumber;
        /// <summary>
        /// 订单号
        ///</summary>

        public string StrOrdNumber
        {
            get { return _strOrdNumber; }
            set { _strOrdNumber = value; }
        }
        /// <summary>
        /// The decimal amounts default to 0 and accept any value, including negatives; no rounding
        /// or range check is applied.
        /// </summary>
        private decimal _paymentAmount;
        /// <summary>
        /// 充值金额
        /// </summary>     
        public decimal PaymentAmount
        {
            get { return _paymentAmount; }
            set { _paymentAmount = value; }
        }
        private decimal _cardAmount;
        /// <summary>
        /// 会员卡余额
        /// </summary>      
        public decimal CardAmount
        {
            get { return _cardAmount; }
            set { _cardAmount = value; }
        }
        private decimal _availableAmount;
        /// <summary>
        /// 会员卡可用余额
        /// </summary>      
        public decimal AvailableAmount
        {
            get { return _availableAmount; }
            set { _availableAmount = value; }
        }
        private string _cardNumber;
        /// <summary>
        /// 卡号
        /// </summary>      
        public string CardNumber
        {
            get { return _cardNumber; }
            set { _cardNumber = value; }
        }
        /// <summary>
        /// Stored as given; the class does not apply it to PaymentAmount or use it to fill
        /// DiscountAmount.
        /// </summary>
        private decimal _rechargeDiscount;
        /// <summary>
        /// 充值折扣
        /// </summary>      
        public decimal RechargeDiscount
        {
            get { return _rechargeDiscount; }
            set { _rechargeDiscount = value; }
        }
        private decimal _discountamount;
        /// <summary>
        /// 赠送金额
        /// </summary>    
        public decimal DiscountAmount
        {
            get { return _discountamount; }
            set { _discountamount = value; }
        }
        private string _strtelephone;
        /// <summary>
        /// 会员手机号
        /// </summary>
        public string StrTelephone
        {
            get { return _strtelephone; }
            set { _strtelephone = value; }
        }
        private string _strClientNumber;
        /// <summary>
        /// 会员编号
        /// </summary>
        public string StrClientNumber
        {
            get { return _strClientNumber; }
            set { _strClientNumber = value; }
        }
        /// <summary>
        /// Refund and payment methods are free text, with no list of allowed values in this class.
        /// </summary>
        private string _strReturnType;
        /// <summary>
        /// 退款方式
        /// </summary>
        public string StrReturnType
        {
            get { return _strReturnType; }
            set { _strReturnType = value; }
        }
        private string _strPaymentMethod;
        /// <summary>
        /// 支付方式
        /// </summary>
        public string StrPaymentMethod
        {
            get { return _strPaymentMethod; }
            set { _strPaymentMethod = value; }
        }
       
    } 
}
