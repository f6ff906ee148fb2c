/*
 * Subclass of BaseDAL_Loginsign with just a base-calling constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_Loginsign : BaseDAL.BaseDAL_Loginsign
    {
        public DAL_Loginsign()
            : base()
        { }
    }

}
