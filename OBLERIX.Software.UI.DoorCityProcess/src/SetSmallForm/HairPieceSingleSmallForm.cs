/*
 * Declares a form with four grids, each with its own double-click and mouse handler, plus handlers
 * for tabs, save, send-all, the context menu and combo Leave events. Every body is empty and
 * protected virtual, so a derived class supplies all of the behavior. Handlers with the same role
 * differ only in which grid or combo their name points to.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 发件单界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class HairPieceSingleSmallForm : BaseContentsFormMain
    {
        public HairPieceSingleSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void HairPieceSingleSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.TabPage and e.TabPageIndex identify the page that became selected.
        /// </summary>
        protected virtual void tabpanel_Selected(object sender, TabControlEventArgs e)
        {
        }

        protected virtual void btnSendAll_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void HairPieceSingleSmallForm_Resize(object sender, EventArgs e)
        {
        }

        protected virtual void cmbdgv_S_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbdgv_R_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbdgv_C_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbdgv_P_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.RowIndex is -1 when a column header is double-clicked, so an override must test it
        /// before indexing the grid's Rows. The same applies to the other three grids.
        /// </summary>
        protected virtual void dgvDataSend_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void dgvDataRework_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void dgvDataComplete_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void dgvDataPickup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// ScrollEventArgs carries OldValue, NewValue and ScrollOrientation, and both horizontal
        /// and vertical scrolling arrive here.
        /// </summary>
        protected virtual void dgvDataSend_Scroll(object sender, ScrollEventArgs e)
        {
        }

        protected virtual void dgvDataSend_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        /// <summary>
        /// This grid gets cell indexes in e. The other three grids' MouseDown handlers receive only
        /// a pixel position and need hit testing to find a cell.
        /// </summary>
        protected virtual void dgvDataSend_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void dgvDataRework_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void dgvDataComplete_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void dgvDataPickup_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
    }
}
