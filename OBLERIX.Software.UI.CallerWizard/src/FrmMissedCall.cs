/*
 * Defines the missed-calls form as empty, overridable hooks for showing, selecting, deleting,
 * closing and paging. Any behaviour comes from an override.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CallerWizard
{
    /// <summary>
    /// 未接来电界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmMissedCall : BaseContentsFormMain
    {
        public FrmMissedCall()
        {
            InitializeComponent();
        }

        protected virtual void FrmMissedCall_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btndelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like the received-calls pager hook, this one receives no sender.
        /// </summary>
        protected virtual void pagerEx1_EventPaging(EventArgs e)
        {
        }
    }
}
