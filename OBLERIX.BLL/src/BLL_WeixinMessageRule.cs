/*
 * Only an empty constructor is declared, so all behaviour comes from BaseBLL_WeixinMessageRule.
 */
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public class BLL_WeixinMessageRule : BaseBLL_WeixinMessageRule
    {
        public BLL_WeixinMessageRule()
        { }

    }
}
