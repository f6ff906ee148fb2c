/*
 * Exposes configuration-info business logic entirely through the inherited base class and adds
 * only an empty constructor.
 */
using OBLERIX.Model;
using OBLERIX.DAL;
namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpConfigureInfo 的摘要说明。
    /// </summary>
    public class BLL_ErpConfigureInfo : BaseBLL.BaseBLL_ErpConfigureInfo
    {
        public BLL_ErpConfigureInfo()
        {
            //BLL构造函数
        }
    }
}
