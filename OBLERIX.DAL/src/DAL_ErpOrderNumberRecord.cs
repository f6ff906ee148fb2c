/*
 * Consists of an empty constructor; all behavior is inherited from BaseDAL_ErpOrderNumberRecord.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpOrderNumberRecord : BaseDAL_ErpOrderNumberRecord
    {
        public DAL_ErpOrderNumberRecord()
        {
        }
    }
}
