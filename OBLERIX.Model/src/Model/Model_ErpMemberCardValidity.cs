/*
 * Stores one validity date for a member card, keyed by card number and an int type, with create
 * and update audit fields. It is a serializable plain entity whose properties pass values straight
 * to private fields.
 */
using System;
namespace OBLERIX.Model
{
    /// <summary>
    /// Model_ErpMemberCardValidity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_ErpMemberCardValidity
    {
        public Model_ErpMemberCardValidity()
        { }
        #region Model
        private int _id;
        private string _mcvy_number;
        /// <summary>
        /// The type is a plain int defaulting to 0, so an unset object reads as type 0. Values
        /// other than those in the property comment are accepted without error.
        /// </summary>
        private int _mcvy_type;
        /// <summary>
        /// The validity time defaults to DateTime.MinValue. The entity does not compare it to the
        /// current time, so deciding whether a card has expired is left to callers.
        /// </summary>
        private DateTime _mcvy_validitytime;
        private DateTime _mcvy_createdatetime;
        private string _mcvy_createname;
        private DateTime _mcvy_updatedatetime;
        private string _mcvy_updatename;
        /// <summary>
        /// 自增
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 会员卡编号
        /// </summary>
        public string Mcvy_Number
        {
            set { _mcvy_number = value; }
            get { return _mcvy_number; }
        }
        /// <summary>
        /// 类型0到店1洗车
        /// </summary>
        public int Mcvy_Type
        {
            set { _mcvy_type = value; }
            get { return _mcvy_type; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime Mcvy_ValidityTime
        {
            set { _mcvy_validitytime = value; }
            get { return _mcvy_validitytime; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Mcvy_CreateDatetime
        {
            set { _mcvy_createdatetime = value; }
            get { return _mcvy_createdatetime; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Mcvy_CreateName
        {
            set { _mcvy_createname = value; }
            get { return _mcvy_createname; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Mcvy_UpdateDatetime
        {
            set { _mcvy_updatedatetime = value; }
            get { return _mcvy_updatedatetime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string Mcvy_UpdateName
        {
            set { _mcvy_updatename = value; }
            get { return _mcvy_updatename; }
        }
        #endregion Model

    }
}
