/*
 * Defines the portrait order-entry window: its controls, empty protected virtual handlers and the
 * ReloadNewForm helper. The handlers cover the Sights grid, package and price input, the _T and _H
 * item grids, and one customer's name, phone, QQ, birthday, fixed phone, work unit and address
 * fields with call and dial buttons. They also cover order save, new, print and close, and the
 * form being shown and closing. Every handler is empty, so behaviour comes from subclass
 * overrides. ReloadNewForm holds the only logic: it opens a replacement window in this one's place
 * and closes this one after it.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess
{
    /// <summary>
    /// 写真开单界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OnSinglePortraitFormMain : BaseContentsFormMain
    {
        public OnSinglePortraitFormMain()
        {
            InitializeComponent();
        }

        protected virtual void dgvSightsData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void btnUpdateLog_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnToolbox_T_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This can fire while code fills the grid as well as on user edits. An override that sets
        /// other cells of the grid should expect to be called again by its own writes.
        /// </summary>
        protected virtual void dgvData_T_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// e.RowCount can be more than one when rows are added in a batch. An override must cover
        /// rows e.RowIndex through e.RowIndex + e.RowCount - 1.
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

        protected virtual void dgvData_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnAdding_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnTips_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised once, on the window's first display, so an override can load data with the
        /// controls already sized.
        /// </summary>
        protected virtual void OnSinglePortraitFormMain_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnOrdersSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSaveIntentionOrder_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOrdersNew_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOrdersPrint_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOrdersClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Cancel to true in an override stops the close. The Close call at the end of
        /// ReloadNewForm also raises FormClosing for this window.
        /// </summary>
        protected virtual void OnSinglePortraitFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected virtual void dgvData_T_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void btnSightsAdd_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSightsDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSightsSet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The TreeViewEventArgs parameter lets an override read e.Node for the category the user
        /// picked.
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
        /// With e.Handled left false, any key, letters included, lands in the price box. An
        /// override rejects a key by setting e.Handled to true.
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
        /// TextChanged fires on each character typed and whenever code sets Text, so an override
        /// that writes the name box raises it again.
        /// </summary>
        protected virtual void txtCus_Name_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnQQCall_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDial_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The empty body accepts every character in the QQ box; an override limits input by
        /// setting e.Handled to true.
        /// </summary>
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Birthday_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_FixedPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_WorkUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnInputCardNo_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtOrd_Mc_Number_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnStyleSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnU1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnU2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void panelOrderTitle_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void panelOtherTitle_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// e.ClickedItem identifies which menu entry was chosen.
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

        /// <summary>
        /// 用新窗体替换当前窗体：新窗体占当前窗体的位置和大小打开，关闭后当前窗体也关闭
        /// </summary>
        /// <param name="newForm">要打开的新窗体</param>
        protected void ReloadNewForm(Form newForm)
        {
            // Manual start position is what lets the Bounds assigned next take effect. Otherwise
            // WinForms places the new form by its own rule when it is shown.
            newForm.StartPosition = FormStartPosition.Manual;
            // Location and size are copied in one step, so a window at (0, 0) sized 1280 by 720
            // yields a new form at (0, 0) sized 1280 by 720.
            newForm.Bounds = this.Bounds;
            // Carries a maximized or minimized state over to the new form, so it does not open at
            // normal size.
            newForm.WindowState = this.WindowState;
            // This window is hidden, not closed, while the new form runs, so the new form is the
            // only one visible.
            this.Hide();
            // Modal: control stays here until the new form closes. It throws if newForm is already
            // visible.
            newForm.ShowDialog();
            // Runs only after the new form has closed. It raises this window's FormClosing, so
            // closing handlers run at this point.
            this.Close();
        }
    }
}
