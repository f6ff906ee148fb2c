/*
 * Builds the work-arrangement window. The constructor runs InitializeComponent, which lays out the
 * controls and binds each of their events to one of the virtual handlers below. Every handler here
 * has an empty body, so all behaviour comes from overrides in a derived class.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 工作安排界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class AnPaiWorkSmallForm : BaseContentsFormMain
    {
        public AnPaiWorkSmallForm()
        {
            // This call must come first: it creates the controls and attaches the handlers, so no
            // handler can fire before it runs.
            InitializeComponent();
        }

        protected virtual void AnPaiWorkSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void AnPaiWorkSmallForm_Resize(object sender, EventArgs e)
        {
        }

        protected virtual void dgvAnPaiWork_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void dgvAnPaiWork_Scroll(object sender, ScrollEventArgs e)
        {
        }

        protected virtual void dgvAnPaiWork_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        protected virtual void dgvAnPaiWork_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// cmbtreevdgv is created with Visible set to false, so an override that relies on this or
        /// its Leave handler must show the control first.
        /// </summary>
        protected virtual void cmbtreevdgv_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        protected virtual void cmbtreevdgv_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dtpDateEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void dtpDateEx_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }
    }
}
