/*
 * Inherits everything from BaseDAL_ErpMemberCardServiceContentSet; its only member is an empty
 * constructor.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardServiceContentSet : BaseDAL_ErpMemberCardServiceContentSet
    {
        public DAL_ErpMemberCardServiceContentSet()
        {
        }


    }
}
