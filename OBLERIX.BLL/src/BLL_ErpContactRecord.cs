/*
 * Exposes contact-record business logic entirely through the inherited base class and adds only an
 * empty constructor.
 */
using OBLERIX.Model;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpContactRecord 的摘要说明。
    /// </summary>
    public class BLL_ErpContactRecord : BaseBLL.BaseBLL_ErpContactRecord
    {
        public BLL_ErpContactRecord()
        {
            //BLL构造函数
        }
    }
}
