/*
 * Adds no members of its own: everything comes from BaseBLL_ErpOrderRetakeRecord, and the
 * parameterless constructor does no work.
 */
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.StandardInterface;
using System.Data.SqlClient;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    public class BLL_ErpOrderRetakeRecord : BaseBLL.BaseBLL_ErpOrderRetakeRecord
    {
        public BLL_ErpOrderRetakeRecord()
        {

        }
    }
}
