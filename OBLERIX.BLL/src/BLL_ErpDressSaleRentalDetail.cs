namespace OBLERIX.BLL
{
	public partial class BLL_ErpDressSaleRentalDetail : BaseBLL.BaseBLL_ErpDressSaleRentalDetail
	{
        /// <summary>
        /// 获取所有根据条件的出租销售明细
        /// </summary>
        /// <param name="ShowColumnName">显示字段</param>
        /// <param name="StrWhere">条件</param>
        /// <returns></returns>
        public System.Data.DataSet GetListDressSaleRentalDetail(string ShowColumnName, string StrWhere)
        {
            // Both the column list and the condition go to the data layer unchanged; nothing is
            // checked or escaped here.
            return dal.GetListDressSaleRentalDetail(ShowColumnName, StrWhere);
        }
        /// <summary>
        /// 出租统计报表
        /// </summary>
        /// <param name="StrWhere">查询条件 *必须以and开头</param>
        /// <returns>查询Dataset</returns>
        public System.Data.DataSet View_DressSaleRentalDetail(string StrWhere)
        {
            return dal.View_DressSaleRentalDetail(StrWhere);
        }

        /// <summary>
        /// 修改明细的归还状态
        /// </summary>
        /// <param name="Dsrd_BackStatus">明细归还状态</param>
        /// <param name="Dsrd_UpdateName">归还操作人</param>
        /// <param name="Dsrd_BackTime">归还时间</param>
        /// <param name="Dsrd_Number">单号</param>
        /// <param name="Dsrd_DressNumber">服装编号</param>
        /// <returns></returns>
        public int UpdateflStatic(string Dsrd_BackStatus, string Dsrd_UpdateName, string Dsrd_BackTime, string Dsrd_Number,string Dsrd_DressNumber)
        {
            // All five values are strings and are passed in this exact order, so the caller must
            // format the return time itself.
            return dal.UpdateflStatic(Dsrd_BackStatus, Dsrd_UpdateName, Dsrd_BackTime, Dsrd_Number, Dsrd_DressNumber);
        }
        /// <summary>
        /// 出租统计报表——按天方法
        /// </summary>
        /// <param name="StrWhere">查询条件</param>
        /// <returns></returns>
        public System.Data.DataSet View_DressSaleRentalDetailDay(string StrWhere)
        {
            // Day-level variant of the rental report; StrWhere is passed through unchanged, as in
            // the method above.
            return dal.View_DressSaleRentalDetailDay(StrWhere);
        }


	}
}
