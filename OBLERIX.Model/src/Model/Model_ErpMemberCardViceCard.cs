/*
 * Holds one secondary-card row linked to a main member card. It carries the shop, the row's own
 * number and card number, the main card number, a cash back group, card type, a money amount, a
 * trade password string, status, a used-number reference, a remark, the card source and audit
 * fields. It is a serializable plain entity in which each property reads and writes its private
 * field with no checks. Only the status field has a starting value other than the type default.
 */
using System;
namespace OBLERIX.Model
{
    /// <summary>
    /// Model_ErpMemberCardViceCard:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_ErpMemberCardViceCard
    {
        public Model_ErpMemberCardViceCard()
        { }
        #region Model
        private int _id;
        private string _mvc_dividedshop;
        private string _mvc_vicenumber;
        private string _mvc_number;
        private string _mvc_vicecardnumber;
        /// <summary>
        /// The cash back group is an int defaulting to 0, so an unset object falls in group 0.
        /// </summary>
        private int _mvc_cashbackgroup;
        private string _mvc_vicecardtype;
        /// <summary>
        /// The money amount is a decimal starting at 0 and changes only by assignment. Nothing here
        /// adds to it, subtracts from it, or blocks a negative value.
        /// </summary>
        private decimal _mvc_vicemoney;
        /// <summary>
        /// The password string is held and returned exactly as assigned, with no transformation in
        /// the setter or getter.
        /// </summary>
        private string _mvc_vicetraderpassword;
        /// <summary>
        /// Because this is initialized to "1", a newly built object reads status "1" until a caller
        /// assigns another value. Any string, including null, can replace it.
        /// </summary>
        private string _mvc_status = "1";
        private string _mvc_usednumber;
        private string _mvc_remark;
        /// <summary>
        /// The card source is a free string with no initializer, so it reads null until set.
        /// </summary>
        private string _mvc_opencardsource;
        /// <summary>
        /// Create and update times are DateTime.MinValue until a caller sets them.
        /// </summary>
        private DateTime _mvc_createdatetime;
        private string _mvc_createname;
        private DateTime _mvc_updatedatetime;
        private string _mvc_updatename;
        /// <summary>
        /// 自增
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 店铺编码
        /// </summary>
        public string Mvc_DividedShop
        {
            set { _mvc_dividedshop = value; }
            get { return _mvc_dividedshop; }
        }
        /// <summary>
        /// 副卡编码
        /// </summary>
        public string Mvc_ViceNumber
        {
            set { _mvc_vicenumber = value; }
            get { return _mvc_vicenumber; }
        }
        /// <summary>
        /// 会员卡编码
        /// </summary>
        public string Mvc_Number
        {
            set { _mvc_number = value; }
            get { return _mvc_number; }
        }
        /// <summary>
        /// 副卡卡号
        /// </summary>
        public string Mvc_ViceCardNumber
        {
            set { _mvc_vicecardnumber = value; }
            get { return _mvc_vicecardnumber; }
        }
        /// <summary>
        /// 现金返利组
        /// </summary>
        public int Mvc_CashBackGroup
        {
            set { _mvc_cashbackgroup = value; }
            get { return _mvc_cashbackgroup; }
        }
        /// <summary>
        /// 副卡类型
        /// </summary>
        public string Mvc_ViceCardType
        {
            set { _mvc_vicecardtype = value; }
            get { return _mvc_vicecardtype; }
        }
        /// <summary>
        /// 副卡金额
        /// </summary>
        public decimal Mvc_ViceMoney
        {
            set { _mvc_vicemoney = value; }
            get { return _mvc_vicemoney; }
        }
        /// <summary>
        /// 副卡交易密码
        /// </summary>
        public string Mvc_ViceTraderPassword
        {
            set { _mvc_vicetraderpassword = value; }
            get { return _mvc_vicetraderpassword; }
        }
        /// <summary>
        /// 副卡状态
        /// </summary>
        public string Mvc_Status
        {
            set { _mvc_status = value; }
            get { return _mvc_status; }
        }
        /// <summary>
        /// 会员单号
        /// </summary>
        public string Mvc_UsedNumber
        {
            set { _mvc_usednumber = value; }
            get { return _mvc_usednumber; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Mvc_Remark
        {
            set { _mvc_remark = value; }
            get { return _mvc_remark; }
        }
        /// <summary>
        /// 开卡来源
        /// </summary>
        public string Mvc_OpenCardSource
        {
            set { _mvc_opencardsource = value; }
            get { return _mvc_opencardsource; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Mvc_CreateDatetime
        {
            set { _mvc_createdatetime = value; }
            get { return _mvc_createdatetime; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Mvc_CreateName
        {
            set { _mvc_createname = value; }
            get { return _mvc_createname; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Mvc_UpdateDateTime
        {
            set { _mvc_updatedatetime = value; }
            get { return _mvc_updatedatetime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string Mvc_UpdateName
        {
            set { _mvc_updatename = value; }
            get { return _mvc_updatename; }
        }
        #endregion Model

    }
}
