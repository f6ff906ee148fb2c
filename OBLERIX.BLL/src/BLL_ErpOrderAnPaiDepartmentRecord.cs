/*
 * Declares no members beyond an empty constructor, so all behaviour comes from
 * BaseBLL_ErpOrderAnPaiDepartmentRecord.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
    public class BLL_ErpOrderAnPaiDepartmentRecord : BaseBLL.BaseBLL_ErpOrderAnPaiDepartmentRecord
    {
        public BLL_ErpOrderAnPaiDepartmentRecord()
        {
        }
    }
}
