/*
 * Subclass of BaseDAL_ErpMemberCardPhotographerVice with only a base-calling constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardPhotographerVice : BaseDAL.BaseDAL_ErpMemberCardPhotographerVice
    {
        public DAL_ErpMemberCardPhotographerVice()
            : base()
        { }

    }

}
