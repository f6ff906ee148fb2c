/*
 * Adds nothing to its base class beyond a parameterless constructor calling base.
 */
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpOrderPhotoPrints : BaseDAL.BaseDAL_ErpOrderPhotoPrints
    {
        public DAL_ErpOrderPhotoPrints() : base() { }
    }
}
