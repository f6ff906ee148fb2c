using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Model;
using Newtonsoft.Json;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView : BaseBLL_ErpOrderView
    {
    }
}
