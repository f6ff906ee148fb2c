/*
 * Current printer settings class; it adds only a public constructor to its base.
 */
namespace OBLERIX.BLL
{
    /// <summary>
    /// 当前打印机设置
    /// </summary>
    public class BLL_ErpPrinterSetNow : OBLERIX.BLL.BaseBLL.BaseBLL_ErpPrinterSetNow
    {
        public BLL_ErpPrinterSetNow() { }
    }
}
