/*
 * Business-layer class for ErpSystemInfo records, with all behaviour inherited from
 * BaseBLL_ErpSystemInfo.
 */
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.BLL.BaseBLL;
namespace OBLERIX.BLL
{
    /// <summary>
    /// ErpSystemInfo
    /// </summary>
    public class BLL_ErpSystemInfo
        : BaseBLL_ErpSystemInfo
    {
        public BLL_ErpSystemInfo()
        { }
    }
}
