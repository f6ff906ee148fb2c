/*
 * Holds one mapping row from a shop code and an operation type string to a department. It is a
 * serializable plain entity whose four properties read and write private fields directly, with no
 * audit fields or checks.
 */
using System;
namespace OBLERIX.Model
{
    /// <summary>
    /// Model_ErpOrderAnPaiDepartmentRecord:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_ErpOrderAnPaiDepartmentRecord
    {
        public Model_ErpOrderAnPaiDepartmentRecord()
        { }
        #region Model
        private int _id;
        private string _ordor_dividedshop;
        /// <summary>
        /// The operation type is a free string; the setter accepts any code without a lookup.
        /// </summary>
        private string _ordor_operatingtype;
        private string _ordor_department;
        /// <summary>
        /// ID has no initializer and reads 0 until set, like the int identifiers in the other
        /// entities.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 店铺代码
        /// </summary>
        public string Ordor_DividedShop
        {
            set { _ordor_dividedshop = value; }
            get { return _ordor_dividedshop; }
        }
        /// <summary>
        /// 操作类型(LYFZKH_JQCZ:锦旗充值
        /// </summary>
        public string Ordor_OperatingType
        {
            set { _ordor_operatingtype = value; }
            get { return _ordor_operatingtype; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public string Ordor_Department
        {
            set { _ordor_department = value; }
            get { return _ordor_department; }
        }
        #endregion Model

    }
}
