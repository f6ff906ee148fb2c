/*
 * Adds nothing to the inherited base DAL; all behavior comes from the base class.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
namespace OBLERIX.DAL
{
    public class DAL_DressDepositReceivables : BaseDAL_ErpDressDepositReceivables
    {
        //tb_ErpDressDepositReceivables 租衣登记表
    }
}
