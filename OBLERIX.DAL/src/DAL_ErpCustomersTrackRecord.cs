/*
 * Subclass of BaseDAL_ErpCustomersTrackRecord with only a parameterless constructor forwarding to
 * base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpCustomersTrackRecord : BaseDAL.BaseDAL_ErpCustomersTrackRecord
    {
        public DAL_ErpCustomersTrackRecord()
            : base()
        { }
    }

}
