/*
 * Holds the form for granting permissions to others, a BaseContentsFormMain whose constructor only
 * builds its controls.
 */
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    /// <summary>
    /// 权限设置授权它人界面：控件在此，逻辑在 OBLERIX.Software.PhotoStudio 的同名子类中
    /// </summary>
    public partial class frmExclusiveCompetence : BaseContentsFormMain
    {
        public frmExclusiveCompetence()
        {
            InitializeComponent();
        }
    }
}
