/*
 * Inherits all its behaviour from BaseBLL_ErpUseRecord and declares no members of its own.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public class BLL_ErpUseRecord : BaseBLL_ErpUseRecord
    {
    }
}
