/*
 * Holds one clothing rental order as a plain serializable record. Each private field backs one
 * public property whose getter and setter pass the value through unchanged, with no validation,
 * defaults or cross-field checks. The record groups the order terms, the customer contact details,
 * the planned and actual take and return dates, and a single product line with its status and
 * creation time. Nothing here ties fields together, so callers must keep dates, amounts and status
 * consistent themselves.
 */
using System;
namespace OBLERIX.Model
{
    /// <summary>
    /// 9.3服装租赁
    /// </summary>
    [Serializable]
    public class Model_ErpRentalSaleOrder
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: strings are null, decimals and
        /// ints are 0, non-nullable dates are DateTime.MinValue and the wedding day is null. A
        /// fresh instance is therefore only meaningful after a caller fills it.
        /// </summary>
        public Model_ErpRentalSaleOrder()
        { }
        #region Model
        /// <summary>
        /// Because the class is marked Serializable, field-based runtime serializers store these
        /// private fields by name. Renaming or retyping one changes the serialized shape and can
        /// stop older saved data from loading.
        /// </summary>
        private int _id;
        private string _rso_number;
        private string _rso_type;
        /// <summary>
        /// Rent and deposit are decimal, so amounts are kept exactly in base ten. Nothing checks
        /// their sign or compares one with the other.
        /// </summary>
        private decimal _rso_rentmoney;
        private decimal _rso_deposit;
        private string _rso_handlingperson;
        private DateTime _rso_rentalsaledatetime;
        private string _rso_rentalsaleremark;
        private string _rso_returnremark;

        private string _rso_customername;
        private string _rso_telephone;
        private string _rso_qq;
        private string _rso_address;
        private string _rso_companyname;
        /// <summary>
        /// The wedding day is the only nullable date, so it alone can record the absence of a
        /// value. The birthday is kept as a string and is never parsed, so any text is accepted.
        /// </summary>
        private DateTime? _rso_weddingday;
        private string _rso_birthday;

        private DateTime _rso_estimatetakedate;
        private DateTime _rso_estimatereturndate;
        /// <summary>
        /// Actual take and return dates are non-nullable, so an order not yet collected or returned
        /// carries DateTime.MinValue unless the caller sets something else. A reader cannot tell
        /// that default apart from an explicitly stored DateTime.MinValue.
        /// </summary>
        private DateTime _rso_actualtakedate;
        private DateTime _rso_actualreturndate;

        private string _rso_productname;
        private string _rso_productnumber;
        /// <summary>
        /// Quantity is a plain int with no range check, so zero or negative counts pass through
        /// unchanged.
        /// </summary>
        private int _rso_productquantity;
        /// <summary>
        /// Status and type are free strings with no enforced set of values, so any state
        /// transitions are left to callers.
        /// </summary>
        private string _rso_status;
        private DateTime _rso_createdatetime;
        
        /// <summary>
        /// 自动编号
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 单号
        /// </summary>
        public string Rso_Number
        {
            set { _rso_number = value; }
            get { return _rso_number; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public string Rso_Type
        {
            set { _rso_type = value; }
            get { return _rso_type; }
        }
        /// <summary>
        /// 租金
        /// </summary>
        public decimal Rso_RentMoney
        {
            set { _rso_rentmoney = value; }
            get { return _rso_rentmoney; }
        }
        /// <summary>
        /// 租赁押金
        /// </summary>
        public decimal Rso_Deposit
        {
            set { _rso_deposit = value; }
            get { return _rso_deposit; }
        }
        /// <summary>
        /// 经办人
        /// </summary>
        public string Rso_HandlingPerson
        {
            set { _rso_handlingperson = value; }
            get { return _rso_handlingperson; }
        }
        /// <summary>
        /// 租赁日期
        /// </summary>
        public DateTime Rso_RentalSaleDatetime
        {
            set { _rso_rentalsaledatetime = value; }
            get { return _rso_rentalsaledatetime; }
        }
        /// <summary>
        /// 租赁备注
        /// </summary>
        public string Rso_RentalSaleRemark
        {
            set { _rso_rentalsaleremark = value; }
            get { return _rso_rentalsaleremark; }
        }
        /// <summary>
        /// 归还备注
        /// </summary>
        public string Rso_ReturnRemark
        {
            set { _rso_returnremark = value; }
            get { return _rso_returnremark; }
        }
        /// <summary>
        /// 客户
        /// </summary>
        public string Rso_CustomerName
        {
            set { _rso_customername = value; }
            get { return _rso_customername; }
        }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string Rso_Telephone
        {
            set { _rso_telephone = value; }
            get { return _rso_telephone; }
        }
        /// <summary>
        /// 客户QQ
        /// </summary>
        public string Rso_QQ
        {
            set { _rso_qq = value; }
            get { return _rso_qq; }
        }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string Rso_Address
        {
            set { _rso_address = value; }
            get { return _rso_address; }
        }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string Rso_CompanyName
        {
            set { _rso_companyname = value; }
            get { return _rso_companyname; }
        }
        /// <summary>
        /// 婚礼日期
        /// </summary>
        public DateTime? Rso_WeddingDay
        {
            set { _rso_weddingday = value; }
            get { return _rso_weddingday; }
        }
        /// <summary>
        /// 生日
        /// </summary>
        public string Rso_Birthday
        {
            set { _rso_birthday = value; }
            get { return _rso_birthday; }
        }
        
        /// <summary>
        /// 预计取衣日期
        /// </summary>
        public DateTime Rso_EstimateTakeDate
        {
            // Nothing checks that the estimated take date comes before the estimated return date.
            // For example, a take date of the 10th with a return date of the 5th is stored as
            // given.
            set { _rso_estimatetakedate = value; }
            get { return _rso_estimatetakedate; }
        }
        /// <summary>
        /// 预计还衣日期
        /// </summary>
        public DateTime Rso_EstimateReturnDate
        {
            set { _rso_estimatereturndate = value; }
            get { return _rso_estimatereturndate; }
        }
        /// <summary>
        /// 实际取衣日期
        /// </summary>
        public DateTime Rso_ActualTakeDate
        {
            set { _rso_actualtakedate = value; }
            get { return _rso_actualtakedate; }
        }
        /// <summary>
        /// 实际还衣日期
        /// </summary>
        public DateTime Rso_ActualReturnDate
        {
            set { _rso_actualreturndate = value; }
            get { return _rso_actualreturndate; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Rso_ProductName
        {
            set { _rso_productname = value; }
            get { return _rso_productname; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public string Rso_ProductNumber
        {
            set { _rso_productnumber = value; }
            get { return _rso_productnumber; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public int Rso_ProductQuantity
        {
            set { _rso_productquantity = value; }
            get { return _rso_productquantity; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Rso_Status
        {
            set { _rso_status = value; }
            get { return _rso_status; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Rso_CreateDatetime
        {
            // The creation time is not stamped automatically; it stays DateTime.MinValue until
            // assigned.
            set { _rso_createdatetime = value; }
            get { return _rso_createdatetime; }
        }
        #endregion Model

    }
}
