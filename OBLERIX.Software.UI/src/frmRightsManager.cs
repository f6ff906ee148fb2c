/*
 * Rights manager form whose constructor only builds the designer layout of role, user and rights
 * controls.
 */
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    /// <summary>
    /// 权限管理界面（角色、角色用户、角色权限）：控件在此，逻辑在 OBLERIX.Software.PhotoStudio 的同名子类中
    /// </summary>
    public partial class frmRightsManager : BaseContentsFormMain
    {
        public frmRightsManager()
        {
            InitializeComponent();
        }
    }
}
