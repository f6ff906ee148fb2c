/*
 * Only an empty constructor is added; BaseDAL_ErpMemberCardRechargeTypeSet supplies all behavior.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardRechargeTypeSet : BaseDAL_ErpMemberCardRechargeTypeSet
    {
        public DAL_ErpMemberCardRechargeTypeSet()
        {
        }


    }
}
