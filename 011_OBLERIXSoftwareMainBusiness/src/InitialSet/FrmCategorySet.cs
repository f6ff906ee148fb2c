using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// Adds nothing to the base screen; all behaviour comes from UI.InitialSet.FrmCategorySet.
    /// </summary>
    public class FrmCategorySet : UI.InitialSet.FrmCategorySet
    {
        public FrmCategorySet()
        {

        }
    }
}
