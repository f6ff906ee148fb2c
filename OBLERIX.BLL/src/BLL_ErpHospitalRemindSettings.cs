/*
 * Lists the reminder settings whose Hrs_StartState is '0', ordered by ID ascending, and returns
 * them as a Result whose Data is a list of dynamic objects.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;

namespace OBLERIX.BLL
{
    public class BLL_ErpHospitalRemindSettings : BaseBLL.BaseBLL_ErpHospitalRemindSettings
    {
        public BLL_ErpHospitalRemindSettings()
        {
        }

        public Result GetHospitalRemindSettings()
        {
            List<object> result = new List<object>();
            DataTable dt = dal.GetList("Hrs_StartState='0'", "ID asc").Tables[0];
            foreach (DataRow row in dt.Rows)
            { 
                // Each row becomes an ExpandoObject with ID, name, days and conditions, all
                // converted to strings.
                dynamic dy = new ExpandoObject();
                dy.ID = row["ID"].ToString();
                dy.Hrs_RemindName = row["Hrs_RemindName"].ToString();
                dy.Hrs_RemindDays = row["Hrs_RemindDays"].ToString();
                dy.Hrs_RemindConditions = row["Hrs_RemindConditions"].ToString();
                
                result.Add(dy);
            }
            // Status true and code 1 are returned even when no setting matches; Data is then an
            // empty list.
            return new Result<object> { Data = result, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
    }
}
