/*
 * Lays out the login screen and leaves its load and login-button handlers as empty virtual methods
 * for a subclass to override. Only the account drop-down button does work here.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
using OBLERIX.Model;

namespace OBLERIX.Software.UI
{
    /// <summary>
    /// 登录界面：控件与可重写的事件处理方法，登录逻辑在 OBLERIX.Software.PhotoStudio 的同名子类中
    /// </summary>
    public partial class frmLogin : BaseContentsFormMain
    {
        /// <summary>
        /// 正在登录的用户（输入的帐号、密码，选中的历史用户名称）
        /// </summary>
        protected Model_ErpUser loginUserModel = new Model_ErpUser();

        /// <summary>
        /// 登录界面打开的子窗体（登录成功后关闭）
        /// </summary>
        protected Form subfrm;

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the Load event in InitializeComponent, so an override runs when the form first
        /// loads.
        /// </summary>
        protected virtual void frmLogin_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 历史用户菜单项的点击
        /// </summary>
        protected virtual void toolStripMenuItemID_Click(object sender, EventArgs e)
        {
        }

        protected virtual void sBtnLogin_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 在用户名框下方展开历史用户列表
        /// </summary>
        private void sBtnSelectId_Click(object sender, EventArgs e)
        {
            // With no history items in sMenuStripId, the click does nothing instead of showing an
            // empty menu.
            if (this.sMenuStripId.Items.Count > 0)
            {
                // Offset by the text box height so the menu opens just below the account box,
                // left-aligned with it.
                this.sMenuStripId.Show(this.stxtUserName, 0, this.stxtUserName.Height);
            }
        }
    }
}
