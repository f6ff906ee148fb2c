/*
 * Carries one member-card recharge record as a serializable data object whose properties each copy
 * a value straight into or out of a private field, with no validation, computed totals or shared
 * state. The recharge and donate amounts are decimals kept in separate fields and never summed
 * here, so any total is left to the caller. Unset strings read as null, numbers as 0 and the
 * creation time as DateTime.MinValue. Because the class is Serializable, formatter-based
 * serialization stores the private fields by name, so field names are part of the stored shape.
 */
using System;

namespace OBLERIX.Model
{
    /// <summary>
    /// ErpMemberCardRechargeRecord:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_ErpMemberCardRechargeRecord
    {
        /// <summary>
        /// The empty body leaves all fields at their defaults and keeps a public parameterless
        /// constructor for object initializers and serializers.
        /// </summary>
        public Model_ErpMemberCardRechargeRecord()
        { }
        #region Model
        private int _id;
        private string _mcrr_number;
        private string _mcrr_rechargenumber;
        private string _mcrr_dividedshop;
        private string _mcrr_rechargename;
        /// <summary>
        /// Because decimal stores base-10 values exactly, a recharge of 100.10 plus a donation of
        /// 20.20 adds to exactly 120.30, with no binary rounding.
        /// </summary>
        private decimal _mcrr_rechargeamount;
        private decimal _mcrr_donateamount;
        private decimal _mcrr_donatediscount;
        /// <summary>
        /// The payment method is free text, not an enum, so any string is accepted and no value set
        /// is enforced here.
        /// </summary>
        private string _mcrr_paymentmethod;
        private string _mcrr_orderperson;
        /// <summary>
        /// The auditor and the auditor name are set independently, so one may be filled while the
        /// other stays null.
        /// </summary>
        private string _mcrr_financialaudit;
        private string _mcrr_financialauditname;
        /// <summary>
        /// The creation time gets no automatic stamp; it stays DateTime.MinValue until a caller
        /// assigns it.
        /// </summary>
        private DateTime _mcrr_createdatetime;
        private string _mcrr_createname;
        /// <summary>
        /// This backing field starts with a capital letter, unlike the rest. Since Serializable
        /// formatters store field names, changing its spelling alters the serialized form.
        /// </summary>
        private string _Mcrr_SerialNumber;

        /// <summary>
        /// 自动增长列
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 充值记录编号
        /// </summary>
        public string Mcrr_Number
        {
            set { _mcrr_number = value; }
            get { return _mcrr_number; }
        }
        /// <summary>
        /// 充值编号
        /// </summary>
        public string Mcrr_RechargeNumber
        {
            set { _mcrr_rechargenumber = value; }
            get { return _mcrr_rechargenumber; }
        }
        /// <summary>
        /// 所属门店
        /// </summary>
        public string Mcrr_DividedShop
        {
            set { _mcrr_dividedshop = value; }
            get { return _mcrr_dividedshop; }
        }
        /// <summary>
        /// 充值类型名称
        /// </summary>
        public string Mcrr_RechargeName
        {
            set { _mcrr_rechargename = value; }
            get { return _mcrr_rechargename; }
        }
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal Mcrr_RechargeAmount
        {
            set { _mcrr_rechargeamount = value; }
            get { return _mcrr_rechargeamount; }
        }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal Mcrr_DonateAmount
        {
            set { _mcrr_donateamount = value; }
            get { return _mcrr_donateamount; }
        }
        /// <summary>
        /// 赠送折扣
        /// </summary>
        public decimal Mcrr_DonateDiscount
        {
            set { _mcrr_donatediscount = value; }
            get { return _mcrr_donatediscount; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string Mcrr_PaymentMethod
        {
            set { _mcrr_paymentmethod = value; }
            get { return _mcrr_paymentmethod; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Mcrr_OrderPerson
        {
            set { _mcrr_orderperson = value; }
            get { return _mcrr_orderperson; }
        }
        /// <summary>
        /// 财务审核人
        /// </summary>
        public string Mcrr_FinancialAudit
        {
            set { _mcrr_financialaudit = value; }
            get { return _mcrr_financialaudit; }
        }
        /// <summary>
        /// 财务审核人名称
        /// </summary>
        public string Mcrr_FinancialAuditName
        {
            set { _mcrr_financialauditname = value; }
            get { return _mcrr_financialauditname; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Mcrr_CreateDatetime
        {
            set { _mcrr_createdatetime = value; }
            get { return _mcrr_createdatetime; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Mcrr_CreateName
        {
            set { _mcrr_createname = value; }
            get { return _mcrr_createname; }
        }

        /// <summary>
        /// 序号(用作打印排序)
        /// </summary>
        public string Mcrr_SerialNumber
        {
            // The serial number is a string, so if it is ordered as text, "10" sorts before "9";
            // numeric order needs padded values or a conversion first.
            set { _Mcrr_SerialNumber = value; }
            get { return _Mcrr_SerialNumber; }
        }
        #endregion Model
    }
}
