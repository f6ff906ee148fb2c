/*
 * Ties the staff sign-on log model and table to BaseDataOperate by overriding its model factory,
 * table name and field list.
 */
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.StandardInterface;
using System.Data.SqlClient;

namespace OBLERIX.DAL
{
    public class StaffSignOnLogs : BaseDataOperate
    {
        public override object ObjModel
        {
            // Each read creates a fresh model instance.
            get { return new OBLERIX.Model.StaffSignOnLogs(); }
        }

        public override string TableName
        {
            get
            {
                return "tb_StaffSignOnLogs";
            }
            // Assigned values are ignored, so the table name stays fixed.
            set
            {

            }
        }

        public override string TableFieldNameString
        {
            set
            {
                this._TableFieldNameString = value;
            }
            get
            {
                return this._TableFieldNameString;
            }
        }
        private string _TableFieldNameString = "";
    }

}
