/*
 * Declares no members beyond an empty constructor, so every operation it offers is inherited from
 * BaseBLL_ErpMemberCardPaymentOrder.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.StandardInterface;
using OBLERIX.WinAPI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using System.Dynamic;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardPaymentOrder : BaseBLL.BaseBLL_ErpMemberCardPaymentOrder
    {
        public BLL_ErpMemberCardPaymentOrder()
        {
        }
    }
}
