/*
 * Subclass of BaseDAL_WeixinMessageList with only a base constructor.
 */
using System.Data.SqlClient;

namespace OBLERIX.DAL
{
    public class DAL_WeixinMessageList : BaseDAL.BaseDAL_WeixinMessageList
    {
        public DAL_WeixinMessageList()
            : base()
        { }
    }

}
