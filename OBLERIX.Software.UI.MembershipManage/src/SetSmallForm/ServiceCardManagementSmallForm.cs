/*
 * Constructs the service card form and supplies three empty virtual handlers that
 * InitializeComponent attaches to Shown, FormClosing and the save button's Click, so subclasses
 * add behaviour by overriding them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 服务卡管理界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ServiceCardManagementSmallForm : BaseContentsFormMain
    {
        public ServiceCardManagementSmallForm()
        {
            // Builds the controls and grid columns and wires the handlers below.
            InitializeComponent();
        }

        protected virtual void ServiceCardManagementSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty, so closing is never cancelled here.
        /// </summary>
        protected virtual void ServiceCardManagementSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }
    }
}
