/*
 * Adds just an empty constructor, leaving all data access to
 * BaseDAL_ErpMemberCardServiceContentUseLog.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardServiceContentUseLog : BaseDAL_ErpMemberCardServiceContentUseLog
    {
        public DAL_ErpMemberCardServiceContentUseLog()
        {
        }


    }
}
