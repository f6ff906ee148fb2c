/*
 * Declares a form with three grids and matching combos, marked by the suffixes S, R and B in
 * handler names. It also has handlers for tabs, send, resend, save, delete and the context menu.
 * Every body is empty and protected virtual, so a derived class supplies the behavior.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 冲印管理界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class PhotofinishingManageSmallForm : BaseContentsFormMain
    {
        public PhotofinishingManageSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void PhotofinishingManageSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A Selected event comes after Selecting, so the page in e.TabPage is already the current
        /// one.
        /// </summary>
        protected virtual void tabpanel_Selected(object sender, TabControlEventArgs e)
        {
        }

        protected virtual void btnFromDesign_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSendAll_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnResetSend_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A Leave handler runs once focus has left the combo, which is the point where an override
        /// can read its final choice.
        /// </summary>
        protected virtual void cmbdgv_S_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbdgv_R_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbdgv_B_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DataGridViewCellMouseEventArgs adds the mouse button and the cell-relative X and Y to
        /// the cell indexes. RowIndex or ColumnIndex is -1 over a header.
        /// </summary>
        protected virtual void dgvData_S_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void dgvData_R_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void dgvData_B_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Only grid S has a width-change handler. e.Column is the resized column, and setting a
        /// width in an override raises this event again.
        /// </summary>
        protected virtual void dgvData_S_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        protected virtual void dgvData_S_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void dgvData_R_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void dgvData_B_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// e.ClickedItem is the chosen menu item, and an override can compare it, or its Name, to
        /// decide what action to take.
        /// </summary>
        protected virtual void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        protected virtual void PhotofinishingManageSmallForm_Resize(object sender, EventArgs e)
        {
        }
    }
}
