/*
 * Subclass of BaseDAL_ErpCustomerGroupMembers that adds nothing beyond a constructor calling base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpCustomerGroupMembers : BaseDAL.BaseDAL_ErpCustomerGroupMembers
    {
        public DAL_ErpCustomerGroupMembers()
            : base()
        { }
    }

}
