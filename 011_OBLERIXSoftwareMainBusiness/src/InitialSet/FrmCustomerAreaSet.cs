using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// Adds nothing to the base screen; all behaviour comes from UI.InitialSet.FrmCustomerAreaSet.
    /// </summary>
    public class FrmCustomerAreaSet : UI.InitialSet.FrmCustomerAreaSet
    {
        public FrmCustomerAreaSet()
        {
        }
    }
}
