/*
 * Holds the handlers that InitializeComponent attaches to Load, the department list, the
 * multi-select user grid and the send and close buttons. Each is empty here, so an override does
 * the work.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.BulletinBoard
{
    /// <summary>
    /// 发内部邮件界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmInternalMail : BaseContentsFormMain
    {
        public FrmInternalMail()
        {
            InitializeComponent();
        }

        protected virtual void FrmInternalMail_Load(object sender, EventArgs e)
        {
        }

        protected virtual void cmbUser_Department_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The recipient and count boxes are read-only, so only code can fill them.
        /// </summary>
        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRelease_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
