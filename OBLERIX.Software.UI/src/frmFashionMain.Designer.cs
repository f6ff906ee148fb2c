using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmFashionMain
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
            this.toolsChatListControl1 = new OBLERIX.ComponentLibrary.ChatListControl.ToolsChatListControl();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.toolsChatListControl1);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 608);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 608);
            // 
            // toolsChatListControl1
            // 
            this.toolsChatListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolsChatListControl1.Location = new System.Drawing.Point(0, 0);
            this.toolsChatListControl1.Name = "toolsChatListControl1";
            this.toolsChatListControl1.Size = new System.Drawing.Size(1000, 608);
            this.toolsChatListControl1.TabIndex = 0;
            // 
            // frmFashionMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Name = "frmFashionMain";
            this.Text = "时尚界面";
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ChatListControl.ToolsChatListControl toolsChatListControl1;
    }
}
