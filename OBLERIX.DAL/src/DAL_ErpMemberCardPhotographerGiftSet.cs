/*
 * Subclass of BaseDAL_ErpMemberCardPhotographerGiftSet adding only a constructor that forwards to
 * base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardPhotographerGiftSet : BaseDAL.BaseDAL_ErpMemberCardPhotographerGiftSet
    {
        public DAL_ErpMemberCardPhotographerGiftSet()
            : base()
        { }

    }

}
