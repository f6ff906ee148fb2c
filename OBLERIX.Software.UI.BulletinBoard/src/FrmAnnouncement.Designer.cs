using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.BulletinBoard
{
    partial class FrmAnnouncement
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
            this.lblContent = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtImail_Content = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblAttachment = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtImail_Attachment = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnBrowse = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRelease = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblContent);
            this.plExMainContainer.Controls.Add(this.txtImail_Content);
            this.plExMainContainer.Controls.Add(this.lblAttachment);
            this.plExMainContainer.Controls.Add(this.txtImail_Attachment);
            this.plExMainContainer.Controls.Add(this.btnBrowse);
            this.plExMainContainer.Controls.Add(this.btnRelease);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(520, 330);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 330);
            // 
            // lblContent
            // 
            this.lblContent.Location = new System.Drawing.Point(12, 14);
            this.lblContent.AutoSize = true;
            this.lblContent.Text = "公告内容：";
            this.lblContent.Name = "lblContent";
            // 
            // txtImail_Content
            // 
            this.txtImail_Content.Location = new System.Drawing.Point(12, 36);
            this.txtImail_Content.Size = new System.Drawing.Size(496, 200);
            this.txtImail_Content.Multiline = true;
            this.txtImail_Content.Name = "txtImail_Content";
            // 
            // lblAttachment
            // 
            this.lblAttachment.Location = new System.Drawing.Point(12, 252);
            this.lblAttachment.AutoSize = true;
            this.lblAttachment.Text = "附件：";
            this.lblAttachment.Name = "lblAttachment";
            // 
            // txtImail_Attachment
            // 
            this.txtImail_Attachment.Location = new System.Drawing.Point(60, 248);
            this.txtImail_Attachment.Size = new System.Drawing.Size(350, 25);
            this.txtImail_Attachment.ReadOnly = true;
            this.txtImail_Attachment.Name = "txtImail_Attachment";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(422, 246);
            this.btnBrowse.Size = new System.Drawing.Size(85, 28);
            this.btnBrowse.Text = "浏 览";
            this.btnBrowse.IsShowText = true;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnRelease
            // 
            this.btnRelease.Location = new System.Drawing.Point(160, 290);
            this.btnRelease.Size = new System.Drawing.Size(85, 28);
            this.btnRelease.Text = "发 布";
            this.btnRelease.IsShowText = true;
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 290);
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.Text = "关 闭";
            this.btnClose.IsShowText = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // openFileDialog1
            // 
            // 
            // FrmAnnouncement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 370);
            this.Name = "FrmAnnouncement";
            this.Text = "发布公告";
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblContent;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtImail_Content;
        protected OBLERIX.ComponentLibrary.LabelEx lblAttachment;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtImail_Attachment;
        protected OBLERIX.ComponentLibrary.ButtonEx btnBrowse;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRelease;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
