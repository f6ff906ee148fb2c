/*
 * Forwards a condition string unchanged to the data layer and returns its DataSet of send-wash
 * detail rows.
 */
namespace OBLERIX.BLL
{
	public class BLL_ErpDressSendWashDetail : BaseBLL.BaseBLL_ErpDressSendWashDetail
	{
        /// <summary>
        /// 他获取所有根据条件的明细
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public System.Data.DataSet View_DressSendWashDetail(string StrWhere)
        {
            return dal.View_DressSendWashDetail(StrWhere);
        }
	}
}
