/*
 * Adds no members; everything comes from BaseBLL_ErpCustomerTrackLog.
 */
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public class BLL_ErpCustomerTrackLog : BaseBLL_ErpCustomerTrackLog
    {
        public BLL_ErpCustomerTrackLog()
        { 
        }
    }
}
