/*
 * Holds steps run after an order is saved: one hands off to BLL_ErpOrderDigital, and the other
 * promotes intention customers.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单保存成功后在后台线程里做的后续处理
    /// </summary>
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
        /// <summary>
        /// 消费订单保存后:给还没有数码(原片)流程记录的订单生成默认的子单(订单号_001),
        /// 订单才会出现在原片之后的流程里
        /// </summary>
        private void GenerateOriginalFilmsNextView()
        {
            BLL_ErpOrderDigital.DigitalIsNullAddOrderDigital();
        }

        /// <summary>
        /// 预约单保存后:有预约单(Ord_Class = 0)的录入意向客户(GP_ISIntentionCustomer = 1)改为订单意向客户(2),即将开单
        /// </summary>
        private void UpdateClientToSoonOpen()
        {
            // This updates every matching customer group row in the table, not only the one for
            // the order just saved. Rows already at 2 no longer match, so a repeat run changes
            // nothing new.
            SQLHelper.ExecuteSql("update tb_ErpCustomerGroup set GP_ISIntentionCustomer = 2 where GP_ISIntentionCustomer = 1 and GP_OrderNumber in (select Ord_Number from tb_ErpOrder where Ord_Class = '0')");
        }
    }
}
