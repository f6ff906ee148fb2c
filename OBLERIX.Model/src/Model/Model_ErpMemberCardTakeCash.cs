/*
 * Holds one take-cash record for a shop. It carries the record number, amount, audit status, audit
 * time and auditor, create and update audit fields, and a take-cash type. It is a serializable
 * plain entity with no validation, so the amount, status and dates are stored exactly as assigned.
 */
using System;
namespace OBLERIX.Model
{
    /// <summary>
    /// Model_ErpMemberCardTakeCash:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_ErpMemberCardTakeCash
    {
        public Model_ErpMemberCardTakeCash()
        { }
        #region Model
        private int _id;
        private string _mctkc_number;
        private string _mctkc_dividedshop;
        /// <summary>
        /// The amount is a decimal defaulting to 0. No sign or range check is made, so a zero or
        /// negative amount is stored as given.
        /// </summary>
        private decimal _mctkc_takecashamount;
        /// <summary>
        /// The audit status is a free string that starts as null. Setting it does not stamp the
        /// audit time or auditor; those two stay DateTime.MinValue and null until they are assigned
        /// separately.
        /// </summary>
        private string _mctkc_auditstatus;
        private DateTime _mctkc_auditdatetime;
        private string _mctkc_auditname;
        /// <summary>
        /// Create and update times likewise start at DateTime.MinValue.
        /// </summary>
        private DateTime _mctkc_createdatetime;
        private string _mctkc_createname;
        private DateTime _mctkc_updatedatetime;
        private string _mctkc_updatename;
        private string _mctkc_takecashtype;
        /// <summary>
        /// 自增
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 提现单号和员工编码一致
        /// </summary>
        public string Mctkc_Number
        {
            set { _mctkc_number = value; }
            get { return _mctkc_number; }
        }
        /// <summary>
        /// 店铺代码
        /// </summary>
        public string Mctkc_DividedShop
        {
            set { _mctkc_dividedshop = value; }
            get { return _mctkc_dividedshop; }
        }
        /// <summary>
        /// 提现金额
        /// </summary>
        public decimal Mctkc_TakeCashAmount
        {
            set { _mctkc_takecashamount = value; }
            get { return _mctkc_takecashamount; }
        }
        /// <summary>
        /// 审核状态
        /// </summary>
        public string Mctkc_AuditStatus
        {
            set { _mctkc_auditstatus = value; }
            get { return _mctkc_auditstatus; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime Mctkc_AuditDateTime
        {
            set { _mctkc_auditdatetime = value; }
            get { return _mctkc_auditdatetime; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Mctkc_AuditName
        {
            set { _mctkc_auditname = value; }
            get { return _mctkc_auditname; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Mctkc_CreateDatetime
        {
            set { _mctkc_createdatetime = value; }
            get { return _mctkc_createdatetime; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Mctkc_CreateName
        {
            set { _mctkc_createname = value; }
            get { return _mctkc_createname; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Mctkc_UpdateDateTime
        {
            set { _mctkc_updatedatetime = value; }
            get { return _mctkc_updatedatetime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string Mctkc_UpdateName
        {
            set { _mctkc_updatename = value; }
            get { return _mctkc_updatename; }
        }
        /// <summary>
        /// This property backs the field declared last in the class. It accepts any string,
        /// including null, and has no default, so an unset record reads null here.
        /// </summary>
        public string Mctkc_TakeCashType
        {
            set { _mctkc_takecashtype = value; }
            get { return _mctkc_takecashtype; }
        }
        #endregion Model

    }
}
