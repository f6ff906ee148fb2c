/*
 * Subclass of BaseDAL_ErpCustomerGroup whose only member is a constructor calling base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpCustomerGroup : BaseDAL.BaseDAL_ErpCustomerGroup
    {
        public DAL_ErpCustomerGroup()
            : base()
        { }
    }

}
