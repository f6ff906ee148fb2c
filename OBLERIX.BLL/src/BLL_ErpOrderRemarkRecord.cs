/*
 * Inherits all behaviour from BaseBLL_ErpOrderRemarkRecord; its constructor does nothing.
 */
using OBLERIX.Command;
using OBLERIX.Model;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
    public class BLL_ErpOrderRemarkRecord : BaseBLL.BaseBLL_ErpOrderRemarkRecord
    {
        public BLL_ErpOrderRemarkRecord()
        {
        }
    }
}
