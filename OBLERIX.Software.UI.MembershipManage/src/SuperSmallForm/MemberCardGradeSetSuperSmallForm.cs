/*
 * Dialog whose constructor only builds controls; every event method is an empty virtual stub, so
 * the points, discount and amount boxes, grid picks and the save, delete and create buttons act
 * only through a derived form's overrides.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员等级设置界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class MemberCardGradeSetSuperSmallForm : BaseContentsFormMain
    {
        public MemberCardGradeSetSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void MemberCardGradeSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three KeyPress methods are separate, so each text box can accept its own characters;
        /// setting e.Handled to true rejects one.
        /// </summary>
        protected virtual void txtGradePoints_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtGradeDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtGradeAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCreate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Cancel to true in an override keeps the dialog open.
        /// </summary>
        protected virtual void MemberCardGradeSetSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
