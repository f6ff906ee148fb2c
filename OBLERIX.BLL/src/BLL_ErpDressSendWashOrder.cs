/*
 * Wraps send-wash orders: each method passes its arguments unchanged to the inherited data-layer
 * object and returns that object's integer result, with no checks or conversion here.
 */
namespace OBLERIX.BLL
{
	public partial class BLL_ErpDressSendWashOrder : BaseBLL.BaseBLL_ErpDressSendWashOrder
	{
        /// <summary>
        /// 获取新单号
        /// </summary>
        /// <returns></returns>
        public int Get_Max_Dsro_Number()
        {
            return dal.Get_Max_Dsro_Number();
        }
        /// <summary>
        /// 一键退订单不存在发送单归还明细和提交后归还入带
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public int DeleteLf(string number)
        {
            return dal.DeleteLf(number);
        }
        /// <summary>
        /// Argument order matters: all five strings, including the back time, go to the data layer
        /// unchanged and in this order.
        /// </summary>
        public int UpdateflStatic(string Dsrd_BackStatus, string Dsrd_UpdateName, string Dsrd_BackTime, string Dsrd_Number, string Dsrd_DressNumber)
        {
            return dal.UpdateflStatic(Dsrd_BackStatus, Dsrd_UpdateName, Dsrd_BackTime, Dsrd_Number, Dsrd_DressNumber);
        }
	}
}
