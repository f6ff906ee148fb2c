/*
 * Declares BLL_OldOrderHistory, which adds nothing to its BaseBLL_OldOrderHistory base class.
 */
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    public class BLL_OldOrderHistory : BaseBLL.BaseBLL_OldOrderHistory
    {
        public BLL_OldOrderHistory()
        {

        }
    }
}
