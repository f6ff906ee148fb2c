/*
 * The constructor creates the controls, and the Shown, amount, key-press, payment-method, OK and
 * Cancel methods are empty protected virtual hooks.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 开单收款界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OpenSinglePaymentSuperSmallForm : BaseContentsFormMain
    {
        public OpenSinglePaymentSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void OpenSinglePaymentSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void txtAmount_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override filters typed characters by setting e.Handled = true. For example, rejecting
        /// every key except digits, '.' and backspace ('\b') keeps 'a' out while '12.5' can still
        /// be typed. As written, every key reaches the box.
        /// </summary>
        protected virtual void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void cmbPaymentMethod_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
