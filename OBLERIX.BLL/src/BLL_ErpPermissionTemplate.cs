/*
 * Business class for permission templates; everything it offers comes from
 * BaseBLL_ErpPermissionTemplate.
 */
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    public class BLL_ErpPermissionTemplate : OBLERIX.BLL.BaseBLL.BaseBLL_ErpPermissionTemplate
    {
        public BLL_ErpPermissionTemplate()
        { }
    }
}
