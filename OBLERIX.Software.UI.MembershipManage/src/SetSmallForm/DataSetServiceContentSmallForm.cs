/*
 * Declares a form built on BaseContentsFormMain whose constructor creates its controls and whose
 * event handlers are empty protected virtual methods, so a subclass supplies all behaviour by
 * overriding them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 服务内容设置界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DataSetServiceContentSmallForm : BaseContentsFormMain
    {
        public DataSetServiceContentSmallForm()
        {
            // Control fields exist only after this call, so nothing may touch them before it.
            InitializeComponent();
        }

        protected virtual void MemberServicesCardContentSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.RowIndex is -1 for a header double-click, so overrides should check it before reading
        /// a row.
        /// </summary>
        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// An override rejects the typed character by setting e.Handled to true.
        /// </summary>
        protected virtual void txtCostPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtSalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
