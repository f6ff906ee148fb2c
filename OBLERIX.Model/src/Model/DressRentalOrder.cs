using System.Collections.Generic;


namespace OBLERIX.Model
{
    /// <summary>
    /// 礼服出租订单，客户信息放入（ERP）
    /// </summary>
    public class DressRentalOrder
    {
        /// <summary>
        /// （ERP）客户信息
        /// </summary>
        public Model_ErpCustomer erpCustomer;
        /// <summary>
        /// (ERP）礼服订单总表
        /// </summary>
        public Model_ErpDressSaleRentalOrder erpRentalOrder;
        /// <summary>
        /// （ERP）礼服出租具体出租明细
        /// </summary>
        public List<Model_ErpDressSaleRentalDetail> erpRentalDetailList;
    }
}
