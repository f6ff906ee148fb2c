/*
 * Adds nothing to its base class beyond a parameterless constructor calling base.
 */
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.DAL
{
    public class DAL_ErpOrdersPerson : BaseDAL.BaseDAL_ErpOrdersPerson
    {
        public DAL_ErpOrdersPerson() : base() { }
    }
}
