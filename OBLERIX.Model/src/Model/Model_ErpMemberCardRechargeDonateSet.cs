/*
 * Holds one recharge-donation setting as a mutable, serializable data object. Each public property
 * reads and writes its own private field with no checks, conversion or shared state, so values
 * pass through unchanged and no call order is needed. The parameterless constructor leaves every
 * field at its type default: null for strings, 0 for the int and decimal fields, and
 * DateTime.MinValue for both timestamps. Because the class is marked Serializable, formatter-based
 * serialization stores the private fields by name, so renaming a field changes the stored shape
 * even when its property keeps its name.
 */
using System;

namespace OBLERIX.Model
{
    /// <summary>
    /// ErpMemberCardRechargeDonateSet:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_ErpMemberCardRechargeDonateSet
    {
        /// <summary>
        /// The body sets nothing, so a new instance keeps the defaults; it also keeps a public
        /// parameterless constructor available for object initializers and for serializers that
        /// need one.
        /// </summary>
        public Model_ErpMemberCardRechargeDonateSet()
        { }
        #region Model
        /// <summary>
        /// As an int, an unset ID reads as 0, and this class alone cannot tell that apart from a
        /// stored zero.
        /// </summary>
        private int _id;
        private string _mcrds_dividedshop;
        private string _mcrds_number;
        private string _mcrds_rechargetypenumber;
        private string _mcrds_donatename;
        /// <summary>
        /// The start and end amounts are independent decimals whose setters accept any value, so
        /// this class keeps no ordering between them; a start of 500 with an end of 100 is stored
        /// exactly as given.
        /// </summary>
        private decimal _mcrds_needamount;
        private decimal _mcrds_needamountend;
        /// <summary>
        /// The donate amount and the donate discount are separate fields that both default to 0,
        /// and nothing here stops both from being set at once.
        /// </summary>
        private decimal _mcrds_donateamount;
        private decimal _mcrds_donatediscount;
        /// <summary>
        /// The status is a bare int with no named values in this class, so the meaning of each code
        /// is defined elsewhere; unset, it reads as 0.
        /// </summary>
        private int _mcrds_status;
        /// <summary>
        /// This is a plain string with no link to another object, so following it to a parent
        /// setting means a separate lookup by that value.
        /// </summary>
        private string _mcrds_parentnumber;
        private string _mcrds_remark;
        /// <summary>
        /// DateTime is a value type, so an unset create or update time reads as DateTime.MinValue
        /// rather than null, and code that tests for a missing time must compare against that
        /// value.
        /// </summary>
        private DateTime _mcrds_createdatetime;
        private string _mcrds_createname;
        private DateTime _mcrds_updatedatetime;
        private string _mcrds_updatename;
        /// <summary>
        /// 自动增长列
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 所属店铺
        /// </summary>
        public string Mcrds_DividedShop
        {
            set { _mcrds_dividedshop = value; }
            get { return _mcrds_dividedshop; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public string Mcrds_Number
        {
            set { _mcrds_number = value; }
            get { return _mcrds_number; }
        }
        /// <summary>
        /// 充值类型编号
        /// </summary>
        public string Mcrds_RechargeTypeNumber
        {
            set { _mcrds_rechargetypenumber = value; }
            get { return _mcrds_rechargetypenumber; }
        }
        /// <summary>
        /// 赠送活动名称
        /// </summary>
        public string Mcrds_DonateName
        {
            set { _mcrds_donatename = value; }
            get { return _mcrds_donatename; }
        }
        /// <summary>
        /// 充值金额(起始值)
        /// </summary>
        public decimal Mcrds_NeedAmount
        {
            set { _mcrds_needamount = value; }
            get { return _mcrds_needamount; }
        }
        /// <summary>
        /// 充值金额(结束值)
        /// </summary>
        public decimal Mcrds_NeedAmountEnd
        {
            set { _mcrds_needamountend = value; }
            get { return _mcrds_needamountend; }
        }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal Mcrds_DonateAmount
        {
            set { _mcrds_donateamount = value; }
            get { return _mcrds_donateamount; }
        }
        /// <summary>
        /// 赠送折扣
        /// </summary>
        public decimal Mcrds_DonateDiscount
        {
            set { _mcrds_donatediscount = value; }
            get { return _mcrds_donatediscount; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int Mcrds_Status
        {
            set { _mcrds_status = value; }
            get { return _mcrds_status; }
        }
        /// <summary>
        /// 上级编号
        /// </summary>
        public string Mcrds_ParentNumber
        {
            set { _mcrds_parentnumber = value; }
            get { return _mcrds_parentnumber; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Mcrds_Remark
        {
            set { _mcrds_remark = value; }
            get { return _mcrds_remark; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Mcrds_CreateDatetime
        {
            set { _mcrds_createdatetime = value; }
            get { return _mcrds_createdatetime; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Mcrds_CreateName
        {
            set { _mcrds_createname = value; }
            get { return _mcrds_createname; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Mcrds_UpdateDatetime
        {
            set { _mcrds_updatedatetime = value; }
            get { return _mcrds_updatedatetime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string Mcrds_UpdateName
        {
            set { _mcrds_updatename = value; }
            get { return _mcrds_updatename; }
        }

        #endregion Model
    }


}
