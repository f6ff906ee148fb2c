/*
 * Business layer for regions, with only the operations inherited from its base class.
 */
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
	/// <summary>
	/// 地区
	/// tb_ErpRegion
	/// </summary>
	public class BLL_ErpRegion : BaseBLL.BaseBLL_ErpRegion
	{
        public BLL_ErpRegion()
		{}
	}
}
