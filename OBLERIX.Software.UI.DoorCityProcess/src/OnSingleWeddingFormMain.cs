/*
 * Defines the wedding order-entry window as its controls plus empty protected virtual handlers.
 * Most customer fields come in pairs numbered 1 and 2, each with its own name, phone, QQ,
 * birthday, work unit, address, call and dial handlers, plus a single fixed-phone box and a
 * wedding-day box. Other handlers cover the Sights grid, package and price input, the _T and _H
 * item grids, and order save and print. Every handler is empty, so a subclass gives the window
 * behaviour by overriding them. Unlike the children and portrait order windows, it has no
 * ReloadNewForm helper and no FormClosing handler.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess
{
    /// <summary>
    /// 婚纱开单界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OnSingleWeddingFormMain : BaseContentsFormMain
    {
        public OnSingleWeddingFormMain()
        {
            // Creates the controls; code that uses a control field must run after this.
            InitializeComponent();
        }

        protected virtual void dgvSightsData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void btnToolbox_T_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised for values set by code as well as user edits. An override that updates other
        /// cells of this grid will therefore be entered again.
        /// </summary>
        protected virtual void dgvData_T_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Covers a batch: rows e.RowIndex through e.RowIndex + e.RowCount - 1 are new, not just
        /// the first.
        /// </summary>
        protected virtual void dgvData_T_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        protected virtual void btnDelete_T_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAllDelete_T_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgvData_H_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void dgvData_H_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        protected virtual void btnToolbox_H_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_H_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAllDelete_H_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdateLog_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnTips_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSightsSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSightsDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSightsAdd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.Node in the TreeViewEventArgs is the tree node behind the category text.
        /// </summary>
        protected virtual void cmbTaoXiCategory_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        protected virtual void txtTaoXiPrice_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbSeriesName_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnCustomerSourceSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOrdersPersonnelSelection_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The empty body lets every character into the price box. An override filters keys by
        /// setting e.Handled to true.
        /// </summary>
        protected virtual void txtTaoXiPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtSinceOrderNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void cmbdgv_T_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtdgv_T_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtdgv_T_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void dtpdgv_T_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dgvData_T_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void dgvData_H_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Fires on every keystroke and on any assignment to Text. Each of the two telephone boxes
        /// has its own handler, so an override has to handle both.
        /// </summary>
        protected virtual void txtCus_Telephone1_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Telephone2_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Name1_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Name2_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leave fires once focus moves away and not while typing, so it is where a complete
        /// fixed-phone number can be checked.
        /// </summary>
        protected virtual void txtCus_FixedPhone_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void btnStyleSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnQQCall1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnQQCall2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDial1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDial2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnInputCardNo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each QQ, birthday, name, work unit and address box has its own KeyPress handler.
        /// Filtering one person's field does not filter the other's, so overrides come in pairs.
        /// </summary>
        protected virtual void txtCus_QQ1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_QQ2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Birthday1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Birthday2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_DayForMarriage_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_FixedPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Name1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Name2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_WorkUnit1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_WorkUnit2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Address1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Address2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnU1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnU2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.Button and e.Location give the button pressed and the point on the title panel.
        /// MouseDown comes before any Click or MouseDoubleClick of the same press.
        /// </summary>
        protected virtual void panelOrderTitle_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Shown is raised only on the window's first display, after Load, so an override works
        /// with controls that are already laid out.
        /// </summary>
        protected virtual void OnSingleWeddingFormMain_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnOrdersSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOrdersPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The fully qualified parameter type is the same MouseEventArgs the other mouse handlers
        /// use.
        /// </summary>
        protected virtual void panelOtherTitle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// e.ClickedItem tells which context-menu entry was chosen.
        /// </summary>
        protected virtual void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        protected virtual void panelOrderTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void panelOtherTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void dgvData_T_MouseDown(object sender, MouseEventArgs e)
        {
        }
    }
}
