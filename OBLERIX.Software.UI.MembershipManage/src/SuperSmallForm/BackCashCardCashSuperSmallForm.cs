/*
 * Constructs this form and supplies six empty virtual handlers, attached in InitializeComponent to
 * Shown, the save and cancel clicks, KeyDown and KeyPress on txtCashAmount, and a double-click on
 * txtHaveReturnedAmoun.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 返现卡取现界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class BackCashCardCashSuperSmallForm : BaseContentsFormMain
    {
        public BackCashCardCashSuperSmallForm()
        {
            // Creates the controls and attaches all six handlers.
            InitializeComponent();
        }

        protected virtual void BackCashCardCashSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For the same key, KeyDown fires before KeyPress, so an override here sees the key first.
        /// </summary>
        protected virtual void txtCashAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void txtHaveReturnedAmoun_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void txtCashAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
