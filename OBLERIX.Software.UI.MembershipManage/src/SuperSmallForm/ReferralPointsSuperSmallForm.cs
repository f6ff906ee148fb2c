/*
 * Holds the referral-points dialog, a BaseContentsFormMain whose load, closing, button, list and
 * text-box handlers are all empty protected virtual methods. Until they are overridden, typing in
 * txtTextQuery or picking from lstTextQuery changes nothing, and the form closes normally.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 转介绍积分界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ReferralPointsSuperSmallForm : BaseContentsFormMain
    {
        public ReferralPointsSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void ReferralPointsSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void ReferralPointsSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires for a double-click anywhere over the list, not only on an item, so an override
        /// should check what is selected first.
        /// </summary>
        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Until overridden, keys pressed in the list are neither handled nor suppressed.
        /// </summary>
        protected virtual void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void panelEx2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtTextQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
