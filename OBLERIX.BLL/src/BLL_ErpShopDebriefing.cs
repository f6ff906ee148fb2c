/*
 * Declares a class that adds nothing beyond its BaseBLL_ErpShopDebriefing base.
 */
namespace OBLERIX.BLL
{
    public class BLL_ErpShopDebriefing : BaseBLL.BaseBLL_ErpShopDebriefing
    {
        public BLL_ErpShopDebriefing()
        {

        }
    }
}
