/*
 * Subclass of BaseDAL_ErpTeamPersonSet with only a constructor calling base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpTeamPersonSet : BaseDAL.BaseDAL_ErpTeamPersonSet
    {
        public DAL_ErpTeamPersonSet()
            : base()
        { }
    }

}
