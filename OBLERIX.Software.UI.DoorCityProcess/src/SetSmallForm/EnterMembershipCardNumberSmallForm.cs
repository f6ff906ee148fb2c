/*
 * Declares a card-number entry form with nine empty handlers for the OK and Cancel buttons, the
 * card-number text box, a query list and the main panel, each overridable by a derived class.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 输入会员卡号界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class EnterMembershipCardNumberSmallForm : BaseContentsFormMain
    {
        public EnterMembershipCardNumberSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void EnterMembershipCardNumberSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A TextChanged event is also raised when code sets the text, so an override that rewrites
        /// the text will be called again.
        /// </summary>
        protected virtual void txtCardNumber_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Setting e.SuppressKeyPress in an override also sets e.Handled and drops the matching
        /// KeyPress.
        /// </summary>
        protected virtual void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void plExMainContainer_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtCardNumber_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
