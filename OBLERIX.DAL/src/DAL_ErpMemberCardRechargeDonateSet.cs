/*
 * Adds nothing but an empty constructor to BaseDAL_ErpMemberCardRechargeDonateSet, whose members
 * do all the work.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardRechargeDonateSet : BaseDAL_ErpMemberCardRechargeDonateSet
    {
        public DAL_ErpMemberCardRechargeDonateSet()
        {
        }


    }
}
