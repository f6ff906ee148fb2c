using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// Adds nothing to the base screen; all behaviour comes from
    /// UI.InitialSet.FrmCostcategoriesSet.
    /// </summary>
    public class FrmCostcategoriesSet : UI.InitialSet.FrmCostcategoriesSet
    {
        public FrmCostcategoriesSet()
        {     }
    }
}
