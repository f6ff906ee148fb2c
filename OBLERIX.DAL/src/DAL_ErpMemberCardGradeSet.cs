/*
 * Subclass of BaseDAL_ErpMemberCardGradeSet with only a constructor forwarding to base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardGradeSet : BaseDAL.BaseDAL_ErpMemberCardGradeSet
    {
        public DAL_ErpMemberCardGradeSet()
            : base()
        { }
    }
}
