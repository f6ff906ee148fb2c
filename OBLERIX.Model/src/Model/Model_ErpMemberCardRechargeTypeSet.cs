/*
 * Holds one recharge-type setting row as a plain serializable entity. Each public property reads
 * and writes its own private backing field with no checks, so the object carries only what a
 * caller puts in. Two fields have initializers: status is set to 0, which is also the int default,
 * and parent number is set to the string "0". Every other field starts at null, zero or
 * DateTime.MinValue. Because the class is marked Serializable, a field-based formatter such as
 * BinaryFormatter writes its private fields, so renaming a field changes the serialized shape.
 */
using System;
namespace OBLERIX.Model
{
    /// <summary>
    /// Model_ErpMemberCardRechargeTypeSet:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_ErpMemberCardRechargeTypeSet
    {
        /// <summary>
        /// The empty constructor leaves every field at its initializer, which lets serializers and
        /// object-initializer code build instances without arguments.
        /// </summary>
        public Model_ErpMemberCardRechargeTypeSet()
        { }
        #region Model
        private int _id;
        private string _mcrts_dividedshop;
        private string _mcrts_number;
        private string _mcrts_rechargename;
        /// <summary>
        /// Start and end dates are independent DateTime values. Nothing here checks that the start
        /// comes before the end, and an unset one reads as DateTime.MinValue.
        /// </summary>
        private DateTime _mcrts_datestart;
        private DateTime _mcrts_dateend;
        /// <summary>
        /// The explicit 0 matches what an int would hold anyway, so a new instance reads status 0
        /// until assigned; the setter accepts any int, not only the listed codes.
        /// </summary>
        private int _mcrts_status = 0;
        private string _mcrts_statuschange;
        /// <summary>
        /// Because this starts as "0" rather than null, a freshly built object reports a parent
        /// number of "0" unless one is set; assigning null overrides it.
        /// </summary>
        private string _mcrts_parentnumber = "0";
        private string _mcrts_remark;
        /// <summary>
        /// Audit timestamps and names are not stamped automatically; they stay at DateTime.MinValue
        /// and null until a caller fills them.
        /// </summary>
        private DateTime _mcrts_createdatetime;
        private string _mcrts_createname;
        private DateTime _mcrts_updatedatetime;
        private string _mcrts_updatename;
        /// <summary>
        /// 自增
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 店铺代码
        /// </summary>
        public string Mcrts_DividedShop
        {
            set { _mcrts_dividedshop = value; }
            get { return _mcrts_dividedshop; }
        }
        /// <summary>
        /// 充值类型编码
        /// </summary>
        public string Mcrts_Number
        {
            set { _mcrts_number = value; }
            get { return _mcrts_number; }
        }
        /// <summary>
        /// 充值名称
        /// </summary>
        public string Mcrts_RechargeName
        {
            set { _mcrts_rechargename = value; }
            get { return _mcrts_rechargename; }
        }
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime Mcrts_DateStart
        {
            set { _mcrts_datestart = value; }
            get { return _mcrts_datestart; }
        }
        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime Mcrts_DateEnd
        {
            set { _mcrts_dateend = value; }
            get { return _mcrts_dateend; }
        }
        /// <summary>
        /// 0:新建1:有效2:无效
        /// </summary>
        public int Mcrts_Status
        {
            set { _mcrts_status = value; }
            get { return _mcrts_status; }
        }
        /// <summary>
        /// 变更状态
        /// </summary>
        public string Mcrts_StatusChange
        {
            set { _mcrts_statuschange = value; }
            get { return _mcrts_statuschange; }
        }
        /// <summary>
        /// 父单号
        /// </summary>
        public string Mcrts_ParentNumber
        {
            set { _mcrts_parentnumber = value; }
            get { return _mcrts_parentnumber; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Mcrts_Remark
        {
            set { _mcrts_remark = value; }
            get { return _mcrts_remark; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Mcrts_CreateDatetime
        {
            set { _mcrts_createdatetime = value; }
            get { return _mcrts_createdatetime; }
        }
        /// <summary>
        /// 创建者
        /// </summary>
        public string Mcrts_CreateName
        {
            set { _mcrts_createname = value; }
            get { return _mcrts_createname; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Mcrts_UpdateDatetime
        {
            set { _mcrts_updatedatetime = value; }
            get { return _mcrts_updatedatetime; }
        }
        /// <summary>
        /// 修改者
        /// </summary>
        public string Mcrts_UpdateName
        {
            set { _mcrts_updatename = value; }
            get { return _mcrts_updatename; }
        }
        #endregion Model

    }
}
