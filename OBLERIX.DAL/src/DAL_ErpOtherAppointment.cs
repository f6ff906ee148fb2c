/*
 * Adds nothing to its base class beyond a parameterless constructor calling base.
 */
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpOtherAppointment : BaseDAL.BaseDAL_ErpOtherAppointment
    {
        public DAL_ErpOtherAppointment() : base() { }
    }
}
