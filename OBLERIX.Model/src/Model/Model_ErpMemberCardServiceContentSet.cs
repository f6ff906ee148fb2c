/*
 * Describes one configurable service item for a shop as a serializable plain entity. It holds the
 * shop, service number, content text, a type string, cost and sale prices, an enable flag, a
 * remark, and create and update audit fields. Each property is a direct wrapper over its private
 * field with no validation or conversion, so prices, flags and dates hold exactly what the caller
 * assigns.
 */
using System;
namespace OBLERIX.Model
{
    /// <summary>
    /// Model_ErpMemberCardServiceContentSet:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Model_ErpMemberCardServiceContentSet
    {
        public Model_ErpMemberCardServiceContentSet()
        { }
        #region Model
        private int _id;
        private string _msc_dividedshop;
        private string _msc_memberservicenumber;
        private string _msc_memberservicecontent;
        /// <summary>
        /// The type is kept as a free string; the property does no lookup or format check on it.
        /// </summary>
        private string _msc_type;
        /// <summary>
        /// Cost and sale price are independent decimals defaulting to 0. The entity computes no
        /// margin and does not require the sale price to be at least the cost, so a margin such as
        /// sale 80 minus cost 50 = 30 has to be worked out by the caller.
        /// </summary>
        private decimal _msc_costprice;
        private decimal _msc_saleprice;
        /// <summary>
        /// The enable flag is a string, not a bool or int, so comparisons against it must be string
        /// comparisons. It starts as null, which matches neither "1" nor "0".
        /// </summary>
        private string _msc_status;
        private string _msc_serviceremark;
        /// <summary>
        /// Create and update times start at DateTime.MinValue and are set only by callers.
        /// </summary>
        private DateTime _msc_createdatetime;
        private string _msc_createname;
        private DateTime _msc_updatedatetime;
        private string _msc_updatename;
        /// <summary>
        /// 自增
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 店铺编号
        /// </summary>
        public string Msc_DividedShop
        {
            set { _msc_dividedshop = value; }
            get { return _msc_dividedshop; }
        }
        /// <summary>
        /// 会员卡服务编号
        /// </summary>
        public string Msc_MemberServiceNumber
        {
            set { _msc_memberservicenumber = value; }
            get { return _msc_memberservicenumber; }
        }
        /// <summary>
        /// 会员卡服务内容
        /// </summary>
        public string Msc_MemberServiceContent
        {
            set { _msc_memberservicecontent = value; }
            get { return _msc_memberservicecontent; }
        }
        /// <summary>
        /// 类型:会计科目编号
        /// </summary>
        public string Msc_Type
        {
            set { _msc_type = value; }
            get { return _msc_type; }
        }
        /// <summary>
        /// 服务成本
        /// </summary>
        public decimal Msc_CostPrice
        {
            set { _msc_costprice = value; }
            get { return _msc_costprice; }
        }
        /// <summary>
        /// 服务价格(可修改)
        /// </summary>
        public decimal Msc_SalePrice
        {
            set { _msc_saleprice = value; }
            get { return _msc_saleprice; }
        }
        /// <summary>
        /// 是否启用(1,是.0,否)
        /// </summary>
        public string Msc_Status
        {
            set { _msc_status = value; }
            get { return _msc_status; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Msc_ServiceRemark
        {
            set { _msc_serviceremark = value; }
            get { return _msc_serviceremark; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Msc_CreateDatetime
        {
            set { _msc_createdatetime = value; }
            get { return _msc_createdatetime; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Msc_CreateName
        {
            set { _msc_createname = value; }
            get { return _msc_createname; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Msc_UpdateDateTime
        {
            set { _msc_updatedatetime = value; }
            get { return _msc_updatedatetime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string Msc_UpdateName
        {
            set { _msc_updatename = value; }
            get { return _msc_updatename; }
        }
        #endregion Model

    }
}
