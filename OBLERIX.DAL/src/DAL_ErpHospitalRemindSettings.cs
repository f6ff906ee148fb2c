/*
 * Subclass of BaseDAL_ErpHospitalRemindSettings adding only a constructor that calls base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpHospitalRemindSettings : BaseDAL.BaseDAL_ErpHospitalRemindSettings
    {
        public DAL_ErpHospitalRemindSettings()
            : base()
        { }
    }

}
