/*
 * Subclass of BaseDAL_ErpMemberCardPaymentContentDetail whose only member is a constructor calling
 * base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardPaymentContentDetail : BaseDAL.BaseDAL_ErpMemberCardPaymentContentDetail
    {
        public DAL_ErpMemberCardPaymentContentDetail()
            : base()
        { }
    }
}
