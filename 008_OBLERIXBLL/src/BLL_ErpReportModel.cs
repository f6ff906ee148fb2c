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
	}
}
