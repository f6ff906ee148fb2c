/*
 * Lays out the host, port and shared-directory-test settings form. The constructor only runs
 * InitializeComponent.
 */
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    /// <summary>
    /// 登录设置界面（服务器主机、端口）：控件在此，逻辑在 OBLERIX.Software.PhotoStudio 的同名子类中
    /// </summary>
    public partial class frmLoginSettings : BaseContentsFormMain
    {
        public frmLoginSettings()
        {
            InitializeComponent();
        }
    }
}
