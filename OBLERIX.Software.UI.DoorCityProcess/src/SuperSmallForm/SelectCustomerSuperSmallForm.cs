/*
 * The constructor creates the controls, and the Shown, cell double-click, OK and Cancel methods
 * are empty protected virtual hooks.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 选择客户界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class SelectCustomerSuperSmallForm : BaseContentsFormMain
    {
        public SelectCustomerSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void SelectCustomerSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.RowIndex is -1 for a double-click on the column header, so an override must test it
        /// before indexing Rows.
        /// </summary>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
