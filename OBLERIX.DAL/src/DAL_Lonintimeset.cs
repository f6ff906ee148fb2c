/*
 * Subclass of BaseDAL_Lonintimeset with only a base constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_Lonintimeset : BaseDAL.BaseDAL_Lonintimeset
    {
        public DAL_Lonintimeset()
            : base()
        { }
    }

}
