/*
 * Subclass of BaseDAL_ErpUserViewPhoneCount whose only member is a base constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpUserViewPhoneCount : BaseDAL.BaseDAL_ErpUserViewPhoneCount
    {
        public DAL_ErpUserViewPhoneCount()
            : base()
        { }
    }

}
