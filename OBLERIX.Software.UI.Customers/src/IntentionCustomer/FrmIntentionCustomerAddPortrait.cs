/*
 * Defines the window for adding an intention customer as its controls plus empty protected virtual
 * handlers, so on its own the form shows its fields but reacts to nothing. A subclass gives it
 * behaviour by overriding the handlers. Because each handler is virtual, a delegate built from it
 * inside this class still runs the subclass's override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    /// <summary>
    /// 添加意向客户：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmIntentionCustomerAddPortrait : BaseContentsFormMain
    {
        public FrmIntentionCustomerAddPortrait()
        {
            // Creates the form's controls, so any code that touches a control field has to run
            // after this call.
            InitializeComponent();
        }

        protected virtual void FrmIntentionCustomerAddPortrait_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty here. No contact row is added until an override supplies the work.
        /// </summary>
        protected virtual void BtnAddContacts_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRegion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The empty body leaves e.Handled false, so every typed character reaches the telephone
        /// box. An override drops a key by setting e.Handled to true.
        /// </summary>
        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// TextChanged is raised for every keystroke and also when code assigns Text, so an
        /// override that sets this box's text raises it again.
        /// </summary>
        protected virtual void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnCusSelect_Click(object sender, EventArgs e)
        {
        }
    }
}
