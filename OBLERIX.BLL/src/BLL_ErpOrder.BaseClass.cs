using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Model.API;

namespace OBLERIX.BLL
{
    /// <summary>
    ///BLL_ErpOrder
    /// </summary>
    public partial class BLL_ErpOrder : BaseBLL_ErpOrder
    {
    }
}
