/*
 * The constructor creates the controls, and the Shown, node double-click, OK and Cancel methods
 * are empty protected virtual hooks.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 系统类别选择界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class SystemCategorySelectorSuperSmallForm : BaseContentsFormMain
    {
        public SystemCategorySelectorSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void SystemCategorySelectorSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.Node is the double-clicked node and e.Button is the mouse button used, so an override
        /// need not read SelectedNode.
        /// </summary>
        protected virtual void treevData_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
