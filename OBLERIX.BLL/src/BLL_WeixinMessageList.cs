/*
 * Only an empty constructor is declared, so all behaviour comes from BaseBLL_WeixinMessageList.
 */
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public class BLL_WeixinMessageList : BaseBLL_WeixinMessageList
    {
        public BLL_WeixinMessageList()
        { }
    }
}
