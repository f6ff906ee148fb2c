/*
 * Declares a business class that only inherits its base behaviour.
 */
namespace OBLERIX.BLL
{
	public class BLL_ErpKepanLogo : BaseBLL.BaseBLL_ErpKepanLogo
	{
	}
}
