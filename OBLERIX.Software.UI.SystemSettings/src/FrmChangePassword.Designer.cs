using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SystemSettings
{
    partial class FrmChangePassword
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
            this.lblUser_Account = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Account = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblOldUser_Password = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOldUser_Password = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblNewUser_Password = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtNewUser_Password = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblOkUser_Password = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOkUser_Password = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.BtnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblUser_Account);
            this.plExMainContainer.Controls.Add(this.txtUser_Account);
            this.plExMainContainer.Controls.Add(this.lblOldUser_Password);
            this.plExMainContainer.Controls.Add(this.txtOldUser_Password);
            this.plExMainContainer.Controls.Add(this.lblNewUser_Password);
            this.plExMainContainer.Controls.Add(this.txtNewUser_Password);
            this.plExMainContainer.Controls.Add(this.lblOkUser_Password);
            this.plExMainContainer.Controls.Add(this.txtOkUser_Password);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.BtnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(360, 200);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(360, 200);
            // 
            // lblUser_Account
            // 
            this.lblUser_Account.Location = new System.Drawing.Point(40, 20);
            this.lblUser_Account.AutoSize = true;
            this.lblUser_Account.Text = "用户账号：";
            this.lblUser_Account.Name = "lblUser_Account";
            // 
            // txtUser_Account
            // 
            this.txtUser_Account.Location = new System.Drawing.Point(120, 16);
            this.txtUser_Account.Size = new System.Drawing.Size(190, 25);
            this.txtUser_Account.ReadOnly = true;
            this.txtUser_Account.Name = "txtUser_Account";
            // 
            // lblOldUser_Password
            // 
            this.lblOldUser_Password.Location = new System.Drawing.Point(40, 54);
            this.lblOldUser_Password.AutoSize = true;
            this.lblOldUser_Password.Text = "旧密码：";
            this.lblOldUser_Password.Name = "lblOldUser_Password";
            // 
            // txtOldUser_Password
            // 
            this.txtOldUser_Password.Location = new System.Drawing.Point(120, 50);
            this.txtOldUser_Password.Size = new System.Drawing.Size(190, 25);
            this.txtOldUser_Password.IsSystemPasswordChar = true;
            this.txtOldUser_Password.Name = "txtOldUser_Password";
            // 
            // lblNewUser_Password
            // 
            this.lblNewUser_Password.Location = new System.Drawing.Point(40, 88);
            this.lblNewUser_Password.AutoSize = true;
            this.lblNewUser_Password.Text = "新密码：";
            this.lblNewUser_Password.Name = "lblNewUser_Password";
            // 
            // txtNewUser_Password
            // 
            this.txtNewUser_Password.Location = new System.Drawing.Point(120, 84);
            this.txtNewUser_Password.Size = new System.Drawing.Size(190, 25);
            this.txtNewUser_Password.IsSystemPasswordChar = true;
            this.txtNewUser_Password.Name = "txtNewUser_Password";
            // 
            // lblOkUser_Password
            // 
            this.lblOkUser_Password.Location = new System.Drawing.Point(40, 122);
            this.lblOkUser_Password.AutoSize = true;
            this.lblOkUser_Password.Text = "确认密码：";
            this.lblOkUser_Password.Name = "lblOkUser_Password";
            // 
            // txtOkUser_Password
            // 
            this.txtOkUser_Password.Location = new System.Drawing.Point(120, 118);
            this.txtOkUser_Password.Size = new System.Drawing.Size(190, 25);
            this.txtOkUser_Password.IsSystemPasswordChar = true;
            this.txtOkUser_Password.Name = "txtOkUser_Password";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(80, 160);
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.Text = "保 存";
            this.btnSave.IsShowText = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(190, 160);
            this.BtnClose.Size = new System.Drawing.Size(85, 28);
            this.BtnClose.Text = "关 闭";
            this.BtnClose.IsShowText = true;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.Name = "FrmChangePassword";
            this.Text = "修改密码";
            this.Load += new System.EventHandler(this.FrmChangePassword_Load);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblUser_Account;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtUser_Account;
        protected OBLERIX.ComponentLibrary.LabelEx lblOldUser_Password;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOldUser_Password;
        protected OBLERIX.ComponentLibrary.LabelEx lblNewUser_Password;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtNewUser_Password;
        protected OBLERIX.ComponentLibrary.LabelEx lblOkUser_Password;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOkUser_Password;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx BtnClose;
    }
}
