/*
 * Inherits all its behaviour from BaseBLL_ErpUserExpandInfo and declares no members of its own.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    public class BLL_ErpUserExpandInfo : BaseBLL_ErpUserExpandInfo
    {
    }
}
