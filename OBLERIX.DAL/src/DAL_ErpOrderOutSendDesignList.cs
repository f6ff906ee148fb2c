/*
 * Adds only an empty constructor, so BaseDAL_ErpOrderOutSendDesignList supplies every data
 * operation.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpOrderOutSendDesignList : BaseDAL_ErpOrderOutSendDesignList
    {
        public DAL_ErpOrderOutSendDesignList()
        {
        }
    }
}
