/*
 * Holds the service-recharge dialog, a BaseContentsFormMain with the same grid and count box as
 * the deduction form plus a context menu. Every handler is an empty protected virtual method until
 * overridden.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 服务充值界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ServiceRechargeSuperSmallForm : BaseContentsFormMain
    {
        public ServiceRechargeSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void ServiceRechargeSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// No override means e.Handled stays false, so txtCount takes any key.
        /// </summary>
        protected virtual void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCount_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgvData_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Paired with dgvData_MouseDown; both are empty, so the menu items do nothing until
        /// overridden.
        /// </summary>
        protected virtual void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
    }
}
