/*
 * Subclass of BaseDAL_ErpMemberCardDiscount whose sole member is a base constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardDiscount : BaseDAL.BaseDAL_ErpMemberCardDiscount
    {
        public DAL_ErpMemberCardDiscount()
            : base()
        { }

    }
}
