/*
 * Builds the announcement form's controls and routes its three button clicks to empty virtual
 * handlers, so clicks do nothing until a derived form overrides them.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.BulletinBoard
{
    /// <summary>
    /// 发布公告界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmAnnouncement : BaseContentsFormMain
    {
        public FrmAnnouncement()
        {
            // Creates the controls and subscribes the click handlers below; without it the
            // handlers never fire.
            InitializeComponent();
        }

        /// <summary>
        /// Called through virtual dispatch, so a derived override receives the click.
        /// </summary>
        protected virtual void btnRelease_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnBrowse_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
