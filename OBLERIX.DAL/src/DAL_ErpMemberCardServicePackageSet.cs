/*
 * Every data operation comes from BaseDAL_ErpMemberCardServicePackageSet; this class adds only an
 * empty constructor.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardServicePackageSet : BaseDAL_ErpMemberCardServicePackageSet
    {
        public DAL_ErpMemberCardServicePackageSet()
        {
        }


    }
}
