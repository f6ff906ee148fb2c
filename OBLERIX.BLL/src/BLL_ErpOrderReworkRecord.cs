/*
 * Adds nothing beyond BaseBLL_ErpOrderReworkRecord; its constructor is empty.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Model;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
    public class BLL_ErpOrderReworkRecord : BaseBLL.BaseBLL_ErpOrderReworkRecord
    {
        public BLL_ErpOrderReworkRecord()
        {

        }
    }
}
