/*
 * Subclass of BaseDAL_ErpMemberCardPoints whose sole member is a base constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardPoints : BaseDAL.BaseDAL_ErpMemberCardPoints
    {
        public DAL_ErpMemberCardPoints()
            : base()
        { }
    }
}
