/*
 * Exposes retail client-satisfaction business logic entirely through the inherited base class and
 * adds only an empty constructor.
 */
using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpClientSatisfactionRetai 的摘要说明。
    /// </summary>
    public class BLL_ErpClientSatisfactionRetai : BaseBLL.BaseBLL_ErpClientSatisfactionRetai
    {
        public BLL_ErpClientSatisfactionRetai()
        {
            //BLL构造函数
        }
    }
}
