/*
 * Creates its controls in the constructor and leaves the entry, update, grid double-click, close,
 * delete, tree-text and five radio methods as empty protected virtual hooks. The radio methods
 * take no filter value, so an override has to read which button is checked.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement
{
    /// <summary>
    /// 员工奖罚界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmStaffAwardPunish : BaseContentsFormMain
    {
        public FrmStaffAwardPunish()
        {
            InitializeComponent();
        }

        protected virtual void FrmStaffAwardPunish_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnEntry_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This method takes plain EventArgs, so unlike a cell event it carries no row index. An
        /// override has to read the grid's current row.
        /// </summary>
        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This method takes TreeViewEventArgs rather than EventArgs, so it matches a tree-node
        /// event of the combo-tree control; e.Node is the node involved.
        /// </summary>
        protected virtual void txtTsorder_OpenSingle_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// All five radio methods use Click, so only user clicks reach them. Setting Checked from
        /// code calls none of them.
        /// </summary>
        protected virtual void radHasBeenExecuted_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radNotPerformed_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radReward_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radPunishment_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radAll_Click(object sender, EventArgs e)
        {
        }
    }
}
