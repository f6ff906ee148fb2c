/*
 * Subclass of BaseDAL_ErpMemberCardPayment with just a base-calling constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardPayment : BaseDAL.BaseDAL_ErpMemberCardPayment
    {
        public DAL_ErpMemberCardPayment()
            : base()
        { }
    }
}
