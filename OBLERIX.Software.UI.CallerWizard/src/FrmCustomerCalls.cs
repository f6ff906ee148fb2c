/*
 * Defines the received-calls form as a set of empty, overridable hooks. The constructor builds the
 * controls, and every shown, button and paging method here does nothing. Behaviour comes only from
 * a subclass overriding the matching method. The hooks share no state, so they can be overridden
 * in any order or left empty.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CallerWizard
{
    /// <summary>
    /// 已接来电界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmCustomerCalls : BaseContentsFormMain
    {
        public FrmCustomerCalls()
        {
            // Runs alone in the constructor, so the controls exist before any hook can be raised.
            InitializeComponent();
        }

        protected virtual void FrmCustomerCalls_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnCustomerCalls_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOldCustomers_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnIntentionOfCustomers_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnStaffPhone_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOtherPhone_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btndelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRecordingPlayback_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the button hooks, the paging hook gets only EventArgs and no sender, so an
        /// override cannot tell from its arguments which control raised it.
        /// </summary>
        protected virtual void pagerEx1_EventPaging(EventArgs e)
        {
        }

        /// <summary>
        /// Left as is, a click on call does nothing.
        /// </summary>
        protected virtual void btnCall_Click(object sender, EventArgs e)
        {
        }
    }
}
