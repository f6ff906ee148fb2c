/*
 * Business class for points rule settings; it adds nothing beyond its base.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using System.Data.SqlClient;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardPointsRuleSet : BaseBLL_ErpMemberCardPointsRuleSet
    {
        public BLL_ErpMemberCardPointsRuleSet()
        {
        }
    }
}
