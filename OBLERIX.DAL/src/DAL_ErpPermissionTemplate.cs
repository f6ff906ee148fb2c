/*
 * Adds nothing to its base class beyond a parameterless constructor calling base.
 */
namespace OBLERIX.DAL
{
    public class DAL_ErpPermissionTemplate : BaseDAL.BaseDAL_ErpPermissionTemplate
    {
        public DAL_ErpPermissionTemplate() : base() { }
    }
}
