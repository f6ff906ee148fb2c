using OBLERIX.BLL.BaseBLL;


namespace OBLERIX.BLL
{
    /// <summary>
    /// ERP卡余额业务层
    /// </summary>
    public class BLL_ErpMemberCardAmountCashStatus : BaseBLL_ErpMemberCardAmountCashStatus
    {

    }
}
