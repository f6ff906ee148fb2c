using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmMainDropzone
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
            this.plUser = new OBLERIX.ComponentLibrary.PanelEx();
            this.picAvatar = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.lbExUserName = new OBLERIX.ComponentLibrary.LabelEx();
            this.toolsChatListControl1 = new OBLERIX.ComponentLibrary.ChatListControl.ToolsChatListControl();
            this.msSystemMenu = new System.Windows.Forms.MenuStrip();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.plUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAvatar)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.toolsChatListControl1);
            this.plExMainContainer.Controls.Add(this.plUser);
            this.plExMainContainer.Controls.Add(this.msSystemMenu);
            this.plExMainContainer.Size = new System.Drawing.Size(270, 608);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(270, 608);
            // 
            // msSystemMenu：系统菜单（Config/SystemToolsMenu.config 的 SystemMenu，项在逻辑类中建立）
            // 
            this.msSystemMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.msSystemMenu.Location = new System.Drawing.Point(0, 0);
            this.msSystemMenu.Name = "msSystemMenu";
            this.msSystemMenu.Size = new System.Drawing.Size(270, 24);
            this.msSystemMenu.TabIndex = 2;
            // 
            // plUser
            // 
            this.plUser.Controls.Add(this.picAvatar);
            this.plUser.Controls.Add(this.lbExUserName);
            this.plUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.plUser.Location = new System.Drawing.Point(0, 0);
            this.plUser.Name = "plUser";
            this.plUser.Size = new System.Drawing.Size(270, 72);
            this.plUser.TabIndex = 0;
            // 
            // picAvatar
            // 
            this.picAvatar.Location = new System.Drawing.Point(8, 6);
            this.picAvatar.Name = "picAvatar";
            this.picAvatar.Size = new System.Drawing.Size(60, 60);
            this.picAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAvatar.TabIndex = 0;
            this.picAvatar.TabStop = false;
            // 
            // lbExUserName
            // 
            this.lbExUserName.Location = new System.Drawing.Point(76, 24);
            this.lbExUserName.Name = "lbExUserName";
            this.lbExUserName.Size = new System.Drawing.Size(186, 24);
            this.lbExUserName.TabIndex = 1;
            this.lbExUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolsChatListControl1
            // 
            this.toolsChatListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolsChatListControl1.Location = new System.Drawing.Point(0, 72);
            this.toolsChatListControl1.Name = "toolsChatListControl1";
            this.toolsChatListControl1.Size = new System.Drawing.Size(270, 536);
            this.toolsChatListControl1.TabIndex = 1;
            // 
            // frmMainDropzone
            // 
            this.ClientSize = new System.Drawing.Size(270, 640);
            this.MaximizeBox = false;
            this.Name = "frmMainDropzone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "主面板";
            this.plUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAvatar)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.PanelEx plUser;
        protected OBLERIX.ComponentLibrary.PictureBoxEx picAvatar;
        protected OBLERIX.ComponentLibrary.LabelEx lbExUserName;
        protected OBLERIX.ComponentLibrary.ChatListControl.ToolsChatListControl toolsChatListControl1;
        protected System.Windows.Forms.MenuStrip msSystemMenu;
    }
}
