/*
 * Declares the bulletin board form as overridable event handlers over controls built by
 * InitializeComponent. Every handler has the (sender, EventArgs) signature and is empty at this
 * level, so any behaviour comes only from a derived class that overrides it.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.BulletinBoard
{
    /// <summary>
    /// 公告栏（公告、内部邮箱）界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmBulletinBoard : BaseContentsFormMain
    {
        public FrmBulletinBoard()
        {
            // Builds the controls before any handler can run. A derived constructor runs after
            // this one, so it finds them ready.
            InitializeComponent();
        }

        protected virtual void FrmBulletinBoard_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void radBulletinBoard_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radInternalMail_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAnnouncement_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnReleaseMail_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radOutbox_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radInbox_Click(object sender, EventArgs e)
        {
        }
    }
}
