using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.BulletinBoard
{
    partial class FrmSelectInternalMail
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
            this.lblToName = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtImail_ToName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblNR = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtImail_Content = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblToName);
            this.plExMainContainer.Controls.Add(this.txtImail_ToName);
            this.plExMainContainer.Controls.Add(this.lblNR);
            this.plExMainContainer.Controls.Add(this.txtImail_Content);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(520, 330);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 330);
            // 
            // lblToName
            // 
            this.lblToName.Location = new System.Drawing.Point(12, 14);
            this.lblToName.AutoSize = true;
            this.lblToName.Text = "收件人：";
            this.lblToName.Name = "lblToName";
            // 
            // txtImail_ToName
            // 
            this.txtImail_ToName.Location = new System.Drawing.Point(70, 10);
            this.txtImail_ToName.Size = new System.Drawing.Size(438, 25);
            this.txtImail_ToName.ReadOnly = true;
            this.txtImail_ToName.Name = "txtImail_ToName";
            // 
            // lblNR
            // 
            this.lblNR.Location = new System.Drawing.Point(12, 46);
            this.lblNR.AutoSize = true;
            this.lblNR.Text = "内容：";
            this.lblNR.Name = "lblNR";
            // 
            // txtImail_Content
            // 
            this.txtImail_Content.Location = new System.Drawing.Point(12, 68);
            this.txtImail_Content.Size = new System.Drawing.Size(496, 200);
            this.txtImail_Content.Multiline = true;
            this.txtImail_Content.ReadOnly = true;
            this.txtImail_Content.Name = "txtImail_Content";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(217, 286);
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.Text = "关 闭";
            this.btnClose.IsShowText = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmSelectInternalMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 370);
            this.Name = "FrmSelectInternalMail";
            this.Text = "查看消息";
            this.Load += new System.EventHandler(this.FrmSelectInternalMail_Load);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblToName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtImail_ToName;
        protected OBLERIX.ComponentLibrary.LabelEx lblNR;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtImail_Content;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
    }
}
