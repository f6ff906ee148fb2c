/*
 * Subclass of BaseDAL_ErpMemberCardAmountCashStatus with a single constructor forwarding to base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardAmountCashStatus : BaseDAL.BaseDAL_ErpMemberCardAmountCashStatus
    {
        public DAL_ErpMemberCardAmountCashStatus()
            : base()
        { }
    }
}
