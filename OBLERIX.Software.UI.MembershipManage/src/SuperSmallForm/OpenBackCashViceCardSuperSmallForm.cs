/*
 * Dialog whose constructor only builds controls; its shown, key, select, OK and cancel methods are
 * empty virtual stubs for a derived form to override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 开返现副卡界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OpenBackCashViceCardSuperSmallForm : BaseContentsFormMain
    {
        public OpenBackCashViceCardSuperSmallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown is raised once, after the dialog first becomes visible.
        /// </summary>
        protected virtual void OpenBackCashViceCardSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting e.Handled to true in an override rejects the key for txtPackagesAmount.
        /// </summary>
        protected virtual void txtPackagesAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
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
