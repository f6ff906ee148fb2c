/*
 * Empty subclass; all members come from BaseBLL_ErpDressDepositReceivables.
 */
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public class BLL_ErpDressDepositReceivables:BaseBLL_ErpDressDepositReceivables
    {
        public BLL_ErpDressDepositReceivables()
        { 
        
        }
    }
}
