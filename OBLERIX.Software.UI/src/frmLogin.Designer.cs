using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmLogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spalHead = new OBLERIX.ComponentLibrary.PanelEx();
            this.lblUserName = new OBLERIX.ComponentLibrary.LabelEx();
            this.stxtUserName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.sBtnSelectId = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblPwd = new OBLERIX.ComponentLibrary.LabelEx();
            this.stxtPwd = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.schbRememberPwd = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.sBtnLogin = new OBLERIX.OtherExpansion.SkinControl.SkinButtom();
            this.sMenuStripId = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.BackColor = System.Drawing.Color.Transparent;
            this.plExMainContainer.Controls.Add(this.spalHead);
            this.plExMainContainer.Controls.Add(this.lblUserName);
            this.plExMainContainer.Controls.Add(this.stxtUserName);
            this.plExMainContainer.Controls.Add(this.sBtnSelectId);
            this.plExMainContainer.Controls.Add(this.lblPwd);
            this.plExMainContainer.Controls.Add(this.stxtPwd);
            this.plExMainContainer.Controls.Add(this.schbRememberPwd);
            this.plExMainContainer.Controls.Add(this.sBtnLogin);
            this.plExMainContainer.Size = new System.Drawing.Size(430, 268);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.BackColor = System.Drawing.Color.Transparent;
            this.plFormMainContent.Size = new System.Drawing.Size(430, 268);
            // 
            // spalHead
            // 
            this.spalHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.spalHead.Location = new System.Drawing.Point(30, 40);
            this.spalHead.Name = "spalHead";
            this.spalHead.Size = new System.Drawing.Size(96, 96);
            this.spalHead.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Location = new System.Drawing.Point(145, 44);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(60, 24);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "帐号：";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stxtUserName
            // 
            this.stxtUserName.Location = new System.Drawing.Point(210, 44);
            this.stxtUserName.Name = "stxtUserName";
            this.stxtUserName.Size = new System.Drawing.Size(160, 24);
            this.stxtUserName.TabIndex = 2;
            this.stxtUserName.WaterText = "请输入帐号";
            // 
            // sBtnSelectId
            // 
            this.sBtnSelectId.Location = new System.Drawing.Point(372, 44);
            this.sBtnSelectId.Name = "sBtnSelectId";
            this.sBtnSelectId.Size = new System.Drawing.Size(26, 24);
            this.sBtnSelectId.TabIndex = 3;
            this.sBtnSelectId.TabStop = false;
            this.sBtnSelectId.Text = "▼";
            this.sBtnSelectId.Click += new System.EventHandler(this.sBtnSelectId_Click);
            // 
            // lblPwd
            // 
            this.lblPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblPwd.Location = new System.Drawing.Point(145, 80);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(60, 24);
            this.lblPwd.TabIndex = 4;
            this.lblPwd.Text = "密码：";
            this.lblPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stxtPwd
            // 
            this.stxtPwd.IsSystemPasswordChar = true;
            this.stxtPwd.Location = new System.Drawing.Point(210, 80);
            this.stxtPwd.Name = "stxtPwd";
            this.stxtPwd.Size = new System.Drawing.Size(160, 24);
            this.stxtPwd.TabIndex = 5;
            this.stxtPwd.WaterText = "请输入密码";
            // 
            // schbRememberPwd
            // 
            this.schbRememberPwd.BackColor = System.Drawing.Color.Transparent;
            this.schbRememberPwd.Location = new System.Drawing.Point(210, 114);
            this.schbRememberPwd.Name = "schbRememberPwd";
            this.schbRememberPwd.Size = new System.Drawing.Size(100, 22);
            this.schbRememberPwd.TabIndex = 6;
            this.schbRememberPwd.Text = "记住密码";
            // 
            // sBtnLogin
            // 
            this.sBtnLogin.Location = new System.Drawing.Point(210, 160);
            this.sBtnLogin.Name = "sBtnLogin";
            this.sBtnLogin.Size = new System.Drawing.Size(160, 34);
            this.sBtnLogin.TabIndex = 7;
            this.sBtnLogin.Text = "登  录";
            this.sBtnLogin.Click += new System.EventHandler(this.sBtnLogin_Click);
            // 
            // sMenuStripId
            // 
            this.sMenuStripId.Name = "sMenuStripId";
            this.sMenuStripId.ShowImageMargin = true;
            this.sMenuStripId.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.sMenuStripId.Size = new System.Drawing.Size(188, 4);
            // 
            // frmLogin
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(430, 300);
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.Text = "用户登录";
            this.IsUserControlsSize = false;
            this.btnAppFormMenu.Visible = true;
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.PanelEx spalHead;
        protected OBLERIX.ComponentLibrary.LabelEx lblUserName;
        protected OBLERIX.ComponentLibrary.TextBoxEx stxtUserName;
        protected OBLERIX.ComponentLibrary.ButtonEx sBtnSelectId;
        protected OBLERIX.ComponentLibrary.LabelEx lblPwd;
        protected OBLERIX.ComponentLibrary.TextBoxEx stxtPwd;
        protected OBLERIX.ComponentLibrary.CheckBoxEx schbRememberPwd;
        protected OBLERIX.OtherExpansion.SkinControl.SkinButtom sBtnLogin;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx sMenuStripId;
    }
}
