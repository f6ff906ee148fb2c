/*
 * Declares only an empty constructor over BaseDAL_ErpShopBulletin, which supplies every data
 * operation.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    public class DAL_ErpShopBulletin : BaseDAL_ErpShopBulletin
    {
        public DAL_ErpShopBulletin()
        {
        }
    }
}
