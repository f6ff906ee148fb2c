/*
 * Print template settings class; it adds only a public constructor to its base.
 */
namespace OBLERIX.BLL
{
    /// <summary>
    /// 打印模板设置
    /// </summary>
    public class BLL_ErpPrinterTemplateSet : OBLERIX.BLL.BaseBLL.BaseBLL_ErpPrinterTemplateSet
    {
        public BLL_ErpPrinterTemplateSet() { }
    }
}
