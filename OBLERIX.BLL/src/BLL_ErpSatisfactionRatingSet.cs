/*
 * Business layer for satisfaction rating settings, adding a lookup of an ID by rating name that is
 * delegated to the data layer.
 */
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
	/// <summary>
	/// 满意度等级设置
	/// tb_ErpSatisfactionRatingSet
	/// </summary>
	public class BLL_ErpSatisfactionRatingSet : BaseBLL.BaseBLL_ErpSatisfactionRatingSet
	{
        public BLL_ErpSatisfactionRatingSet()
		{}
        public int GetID(string Sfrs_Name)
        {
           return  dal.GetID(Sfrs_Name);
        }
	}
}
