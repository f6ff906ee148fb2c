/*
 * Builds the fashion main form and fills its tool list from the business type list held on the
 * login session.
 */
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI;

namespace OBLERIX.Software.PhotoStudio
{
    public class frmFashionMain : OBLERIX.Software.UI.frmFashionMain
    {
        public frmFashionMain()
        {
            this.toolsChatListControl1.RefreshToolsClick(SuccessfulLogin.GetBusinessTypeToIntList());
        }
    }
}
