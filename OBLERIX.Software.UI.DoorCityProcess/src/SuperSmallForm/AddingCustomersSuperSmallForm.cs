/*
 * Declares the customer-entry dialog. The constructor builds the controls, and every event handler
 * is a protected virtual method with an empty body. The handlers cover button clicks, text changes
 * on the name and telephone fields, focus enter and leave on single fields, and KeyPress on typed
 * input. A subclass changes behaviour by overriding a handler, because a delegate bound to a
 * virtual method calls the override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 添加客人界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class AddingCustomersSuperSmallForm : BaseContentsFormMain
    {
        public AddingCustomersSuperSmallForm()
        {
            // Creates the controls; any override that runs before this call would find the control
            // fields still null.
            InitializeComponent();
        }

        protected virtual void AddingCustomersSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnTips_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Name_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_FixedPhone_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_QQ_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Together with the Enter handler below, this lets an override prepare the birthday text
        /// when focus arrives and check it when focus leaves.
        /// </summary>
        protected virtual void txtCus_Birthday_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Birthday_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void btnDial1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnQQCall1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override can set e.Handled to true to drop the typed character, so these KeyPress
        /// hooks are where each field filters its input.
        /// </summary>
        protected virtual void txtCus_WorkUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_FixedPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Birthday_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtMicroSignal_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
