/*
 * Shows one grid, dgvData. InitializeComponent subscribes the form's Shown event and the grid's
 * cell double-click to the virtual hooks below, which do nothing unless they are overridden.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 套系返现选择界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class PackagesBackCashsSelectSuperSmallForm : BaseContentsFormMain
    {
        public PackagesBackCashsSelectSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void PackagesBackCashsSelectSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// RowIndex or ColumnIndex in e is -1 when a header cell is double-clicked.
        /// </summary>
        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
    }
}
