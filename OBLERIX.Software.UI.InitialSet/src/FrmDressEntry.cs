using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 礼服录入
    /// </summary>
    public partial class FrmDressEntry : BaseContentsFormMain
    {
    }
}
