/*
 * Main window in the classic layout. On construction it refreshes the tool chat list with the
 * business types from the successful login; its load step only defers to the base form.
 */
using System;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.Network;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness;

namespace OBLERIX.Software.PhotoStudio
{
    /// <summary>
    /// 经典主窗体
    /// </summary>
    public class frmClassicMain : OBLERIX.Software.UI.frmClassicMain
    {
        /// <summary>
        /// 经典主窗体
        /// </summary>
        public frmClassicMain()
        {
            this.toolsChatListControl1.RefreshToolsClick(SuccessfulLogin.GetBusinessTypeToIntList());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
