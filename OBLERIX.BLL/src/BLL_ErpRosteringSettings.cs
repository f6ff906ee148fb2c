/*
 * Business layer for rostering settings, using only the operations inherited from its base class.
 */
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
	/// <summary>
	/// 排班设置
	/// tb_ErpRosteringSettings
	/// </summary>
	public class BLL_ErpRosteringSettings : BaseBLL.BaseBLL_ErpRosteringSettings
	{
        public BLL_ErpRosteringSettings()
		{}
	}
}
