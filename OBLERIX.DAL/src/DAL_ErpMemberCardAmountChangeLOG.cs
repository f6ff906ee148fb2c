/*
 * Subclass of BaseDAL_ErpMemberCardAmountChangeLOG; its only member is a constructor calling base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardAmountChangeLOG : BaseDAL.BaseDAL_ErpMemberCardAmountChangeLOG
    {
        public DAL_ErpMemberCardAmountChangeLOG()
            : base()
        { }
    }
}
