/*
 * Reads an order number and an amount from a dynamic payload, gets a payment category for them
 * from GetPaymentType, and returns it in a successful result.
 */
using OBLERIX.Command;
using System.Dynamic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 收款单 业务处理类
    /// </summary>
    public partial class BLL_ErpPayment : BLL.BaseBLL.BaseBLL_ErpPayment
    {
        #region 检测订单是否有过支付记录
        /// <summary>
        /// 检测订单是否有过支付记录
        /// </summary>
        /// <param name="paymentDyNamic">dynamic 动态类</param>
        /// <returns></returns>
        public Result CheckOrderPaymentCategory(dynamic paymentDyNamic)
        {
            // Both members are cast to string, so a payload holding other types fails at runtime.
            string paymentCategory = GetPaymentType((string)paymentDyNamic.Pay_OrdNumber, (string)paymentDyNamic.Pay_AmountOf);
            // The ExpandoObject lets the result carry a single PaymentCategory property without a
            // dedicated class.
            dynamic model = new ExpandoObject();
            model.PaymentCategory = paymentCategory;
            // The result always reports success, whatever category was returned.
            return new Result<object>()
            {
                Data = model,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
        #endregion

    }
}
