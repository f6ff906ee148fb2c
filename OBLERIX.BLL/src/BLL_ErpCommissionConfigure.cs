/*
 * Exposes commission-configuration business logic entirely through the inherited base class and
 * adds only an empty constructor.
 */
using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpCommissionConfigure 的摘要说明。
    /// </summary>
    public class BLL_ErpCommissionConfigure : BaseBLL.BaseBLL_ErpCommissionConfigure
    {
        public BLL_ErpCommissionConfigure()
        {
            //BLL构造函数
        }
    }
}
