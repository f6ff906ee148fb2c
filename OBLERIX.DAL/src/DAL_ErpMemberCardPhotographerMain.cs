/*
 * Subclass of BaseDAL_ErpMemberCardPhotographerMain with a single constructor calling base.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpMemberCardPhotographerMain : BaseDAL.BaseDAL_ErpMemberCardPhotographerMain
    {
        public DAL_ErpMemberCardPhotographerMain()
            : base()
        { }

    }

}
