/*
 * Holds the add-operation-permission form, a BaseContentsFormMain whose constructor only builds
 * its controls.
 */
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    /// <summary>
    /// 添加操作权限界面：控件在此，逻辑在 OBLERIX.Software.PhotoStudio 的同名子类中
    /// </summary>
    public partial class frmAddOperatingAuthority : BaseContentsFormMain
    {
        public frmAddOperatingAuthority()
        {
            InitializeComponent();
        }
    }
}
