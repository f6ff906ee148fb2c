/*
 * Dialog whose constructor only builds controls; every grid, button and closing event method is an
 * empty virtual stub for a derived form to override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 充值名称设置界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class MemberCardRechargeTypeSetSuperSmallForm : BaseContentsFormMain
    {
        public MemberCardRechargeTypeSetSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void MemberCardRechargeTypeSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// e.RowIndex is -1 for a header double-click, so an override should check it before
        /// reading the row.
        /// </summary>
        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void btnSet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSaveed_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCreate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Cancel to true in an override keeps the dialog open.
        /// </summary>
        protected virtual void MemberCardRechargeTypeSetSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
