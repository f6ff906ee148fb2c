namespace OBLERIX.BLL
{
	public class BLL_ErpDressSaleRentalOrder : BaseBLL.BaseBLL_ErpDressSaleRentalOrder
	{
        /// <summary>
        /// 获取新单号
        /// </summary>
        /// <returns></returns>
        public int Get_Max_Dsro_Number()
        {
            // The number comes straight from the data layer; this method adds no step of its own.
            return dal.Get_Max_Dsro_Number();
        }

        /// <summary>
        /// 他获取所有根据条件的订单
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public System.Data.DataSet View_DressSaleRentalOrder(string StrWhere)
        {
            return dal.View_DressSaleRentalOrder(StrWhere);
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
        /// 更改订单的归还状态
        /// </summary>
        /// <param name="number">单号</param>
        /// <returns></returns>
        public int Updatefl(string number)
        {
            // Only the order number is passed in; the status value itself is not supplied by the
            // caller.
            return dal.Updatefl(number);
        }
	}
}
