using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// ERP会员卡业务数据层
    /// </summary>
    public partial class BLL_ErpMemberCard : BaseBLL_ErpMemberCard
    {
    }
}
