/*
 * Business layer for satisfaction return-visit item settings. It adds a filtered view query and a
 * delete by ID, and both pass their arguments unchanged to the inherited dal.
 */
using System.Data;
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
	/// <summary>
	/// 满意度回访事项设置
	/// tb_ErpSatisfactionReturningMattersSet
	/// </summary>
	public class BLL_ErpSatisfactionReturningMattersSet : BaseBLL.BaseBLL_ErpSatisfactionReturningMattersSet
	{
        public BLL_ErpSatisfactionReturningMattersSet()
		{}
        public DataSet View_ErpSatisfactionReturningMattersSet(string StrWhere)
        {
            return dal.View_ErpSatisfactionReturningMattersSet(StrWhere);
        }
        /// <summary>
        /// The bool result is whatever the data layer reports for the delete of this ID.
        /// </summary>
        public bool DeleteMattersSet(int id)
        {
            return dal.DeleteMattersSet(id);
        }
	}
}
