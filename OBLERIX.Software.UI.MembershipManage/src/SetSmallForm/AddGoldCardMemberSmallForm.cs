/*
 * Declares a form whose event handlers are all empty virtual methods, so it shows its controls but
 * does nothing until a derived class overrides the handlers it needs.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 新增会员卡界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class AddGoldCardMemberSmallForm : BaseContentsFormMain
    {
        public AddGoldCardMemberSmallForm()
        {
            // Creates the form's controls, so they exist before any overriding handler uses them.
            InitializeComponent();
        }

        protected virtual void AddGoldCardMemberSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void AddGoldCardMemberSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected virtual void btnFind_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtTelephone_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtBirthday_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Overriding only one of the birthday Enter or Leave handlers leaves the other doing
        /// nothing.
        /// </summary>
        protected virtual void txtBirthday_Enter(object sender, EventArgs e)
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
