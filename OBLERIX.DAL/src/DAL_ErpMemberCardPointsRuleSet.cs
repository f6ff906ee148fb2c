/*
 * Inherits all of its data operations from BaseDAL_ErpMemberCardPointsRuleSet and adds only an
 * empty constructor.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardPointsRuleSet : BaseDAL_ErpMemberCardPointsRuleSet
    {
        public DAL_ErpMemberCardPointsRuleSet()
        {
        }
    }
}
