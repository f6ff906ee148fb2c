using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
	/// <summary>
	/// 报表版本管理
	/// tb_ErpReportModel
	/// </summary>
	public class BLL_ErpReportModel : BaseBLL.BaseBLL_ErpReportModel
	{
        /// <summary>
        /// Report template operations come from the base class.
        /// </summary>
        public BLL_ErpReportModel()
		{}

        /// <summary>
        /// 修改报表版本(htdata、htwhere 的键不带 Rmd_ 前缀),ReturnFlag 为是否修改成功
        /// </summary>
        public System.Collections.Hashtable EditToReportModel(System.Collections.Hashtable htData)
        {
            return Common.BLL_HashtableEdit.Edit(TableName, htData, "Rmd");
        }
	}
}
