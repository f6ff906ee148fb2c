/*
 * Subclass of BaseDAL_WeixinMessageRule whose sole member is a base-calling constructor.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_WeixinMessageRule : BaseDAL.BaseDAL_WeixinMessageRule
    {
        public DAL_WeixinMessageRule()
            : base()
        { }
    }

}
