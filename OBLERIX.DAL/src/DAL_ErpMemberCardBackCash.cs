/*
 * Subclass of BaseDAL_ErpMemberCardBackCash with just a base-calling constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardBackCash : BaseDAL.BaseDAL_ErpMemberCardBackCash
    {
        public DAL_ErpMemberCardBackCash()
            : base()
        { }
    }
}
