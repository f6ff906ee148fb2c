using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmLoginSettings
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
            this.lblHostName = new OBLERIX.ComponentLibrary.LabelEx();
            this.TxtHostName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblHostPort = new OBLERIX.ComponentLibrary.LabelEx();
            this.TxtHostPort = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.CbxTestshareddirectory = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.BtnEnter = new OBLERIX.ComponentLibrary.ButtonEx();
            this.BtnFrmClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblHostName);
            this.plExMainContainer.Controls.Add(this.TxtHostName);
            this.plExMainContainer.Controls.Add(this.lblHostPort);
            this.plExMainContainer.Controls.Add(this.TxtHostPort);
            this.plExMainContainer.Controls.Add(this.CbxTestshareddirectory);
            this.plExMainContainer.Controls.Add(this.BtnEnter);
            this.plExMainContainer.Controls.Add(this.BtnFrmClose);
            this.plExMainContainer.Size = new System.Drawing.Size(360, 188);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(360, 188);
            // 
            // lblHostName
            // 
            this.lblHostName.Location = new System.Drawing.Point(20, 24);
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.Size = new System.Drawing.Size(100, 24);
            this.lblHostName.TabIndex = 0;
            this.lblHostName.Text = "服务器主机：";
            this.lblHostName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtHostName
            // 
            this.TxtHostName.Location = new System.Drawing.Point(126, 24);
            this.TxtHostName.Name = "TxtHostName";
            this.TxtHostName.Size = new System.Drawing.Size(200, 24);
            this.TxtHostName.TabIndex = 1;
            // 
            // lblHostPort
            // 
            this.lblHostPort.Location = new System.Drawing.Point(20, 60);
            this.lblHostPort.Name = "lblHostPort";
            this.lblHostPort.Size = new System.Drawing.Size(100, 24);
            this.lblHostPort.TabIndex = 2;
            this.lblHostPort.Text = "端口号：";
            this.lblHostPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtHostPort
            // 
            this.TxtHostPort.Location = new System.Drawing.Point(126, 60);
            this.TxtHostPort.Name = "TxtHostPort";
            this.TxtHostPort.Size = new System.Drawing.Size(200, 24);
            this.TxtHostPort.TabIndex = 3;
            // 
            // CbxTestshareddirectory
            // 
            this.CbxTestshareddirectory.Location = new System.Drawing.Point(126, 96);
            this.CbxTestshareddirectory.Name = "CbxTestshareddirectory";
            this.CbxTestshareddirectory.Size = new System.Drawing.Size(200, 22);
            this.CbxTestshareddirectory.TabIndex = 4;
            this.CbxTestshareddirectory.Text = "测试服务器共享目录";
            // 
            // BtnEnter
            // 
            this.BtnEnter.Location = new System.Drawing.Point(126, 136);
            this.BtnEnter.Name = "BtnEnter";
            this.BtnEnter.Size = new System.Drawing.Size(90, 30);
            this.BtnEnter.TabIndex = 5;
            this.BtnEnter.Text = "确定";
            // 
            // BtnFrmClose
            // 
            this.BtnFrmClose.Location = new System.Drawing.Point(236, 136);
            this.BtnFrmClose.Name = "BtnFrmClose";
            this.BtnFrmClose.Size = new System.Drawing.Size(90, 30);
            this.BtnFrmClose.TabIndex = 6;
            this.BtnFrmClose.Text = "取消";
            // 
            // frmLoginSettings
            // 
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoginSettings";
            this.ShowInTaskbar = false;
            this.Text = "登录设置";
            this.IsUserControlsSize = false;
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblHostName;
        protected OBLERIX.ComponentLibrary.TextBoxEx TxtHostName;
        protected OBLERIX.ComponentLibrary.LabelEx lblHostPort;
        protected OBLERIX.ComponentLibrary.TextBoxEx TxtHostPort;
        protected OBLERIX.ComponentLibrary.CheckBoxEx CbxTestshareddirectory;
        protected OBLERIX.ComponentLibrary.ButtonEx BtnEnter;
        protected OBLERIX.ComponentLibrary.ButtonEx BtnFrmClose;
    }
}
