/*
 * Subclass of BaseDAL_ErpMemberCardInterfaceManagement adding nothing but a constructor calling
 * base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardInterfaceManagement : BaseDAL.BaseDAL_ErpMemberCardInterfaceManagement
    {
        public DAL_ErpMemberCardInterfaceManagement()
            : base()
        { }

    }

}
