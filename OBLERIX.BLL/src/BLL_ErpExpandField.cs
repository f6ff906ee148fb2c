/*
 * Declares a business class that adds nothing to its inherited base.
 */
namespace OBLERIX.BLL
{
	public class BLL_ErpExpandField : BaseBLL.BaseBLL_ErpExpandField
	{
	}
}
