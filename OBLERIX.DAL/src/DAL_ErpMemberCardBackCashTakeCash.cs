/*
 * Subclass of BaseDAL_ErpMemberCardBackCashTakeCash with only a base-calling constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardBackCashTakeCash : BaseDAL.BaseDAL_ErpMemberCardBackCashTakeCash
    {
        public DAL_ErpMemberCardBackCashTakeCash()
            : base()
        { }
    }
}
