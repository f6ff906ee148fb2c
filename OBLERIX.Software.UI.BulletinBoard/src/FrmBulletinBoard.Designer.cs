using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.BulletinBoard
{
    partial class FrmBulletinBoard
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
            this.radBulletinBoard = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radInternalMail = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.panelBulletinBoard = new OBLERIX.ComponentLibrary.PanelEx();
            this.radInbox = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radOutbox = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.lblCountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Imail_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Imail_FromName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Imail_FromName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Imail_ToName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Imail_Attachment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Imail_ToSendDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAnnouncement = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnReleaseMail = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.radBulletinBoard);
            this.plExMainContainer.Controls.Add(this.radInternalMail);
            this.plExMainContainer.Controls.Add(this.panelBulletinBoard);
            this.plExMainContainer.Controls.Add(this.lblCountCaption);
            this.plExMainContainer.Controls.Add(this.lblCount);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.btnAnnouncement);
            this.plExMainContainer.Controls.Add(this.btnReleaseMail);
            this.plExMainContainer.Controls.Add(this.btnSelect);
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 560);
            // 
            // radBulletinBoard
            // 
            this.radBulletinBoard.Location = new System.Drawing.Point(12, 12);
            this.radBulletinBoard.Size = new System.Drawing.Size(90, 24);
            this.radBulletinBoard.Text = "公告栏";
            this.radBulletinBoard.Checked = true;
            this.radBulletinBoard.Name = "radBulletinBoard";
            this.radBulletinBoard.Click += new System.EventHandler(this.radBulletinBoard_Click);
            // 
            // radInternalMail
            // 
            this.radInternalMail.Location = new System.Drawing.Point(110, 12);
            this.radInternalMail.Size = new System.Drawing.Size(90, 24);
            this.radInternalMail.Text = "内部邮箱";
            this.radInternalMail.Name = "radInternalMail";
            this.radInternalMail.Click += new System.EventHandler(this.radInternalMail_Click);
            // 
            // panelBulletinBoard
            // 
            this.panelBulletinBoard.Location = new System.Drawing.Point(210, 8);
            this.panelBulletinBoard.Size = new System.Drawing.Size(200, 30);
            this.panelBulletinBoard.Visible = false;
            this.panelBulletinBoard.Name = "panelBulletinBoard";
            this.panelBulletinBoard.Controls.Add(this.radInbox);
            this.panelBulletinBoard.Controls.Add(this.radOutbox);
            // 
            // radInbox
            // 
            this.radInbox.Location = new System.Drawing.Point(4, 3);
            this.radInbox.Size = new System.Drawing.Size(90, 24);
            this.radInbox.Text = "收件箱";
            this.radInbox.Checked = true;
            this.radInbox.Name = "radInbox";
            this.radInbox.Click += new System.EventHandler(this.radInbox_Click);
            // 
            // radOutbox
            // 
            this.radOutbox.Location = new System.Drawing.Point(100, 3);
            this.radOutbox.Size = new System.Drawing.Size(90, 24);
            this.radOutbox.Text = "发件箱";
            this.radOutbox.Name = "radOutbox";
            this.radOutbox.Click += new System.EventHandler(this.radOutbox_Click);
            // 
            // lblCountCaption
            // 
            this.lblCountCaption.Location = new System.Drawing.Point(430, 17);
            this.lblCountCaption.AutoSize = true;
            this.lblCountCaption.Text = "记录数：";
            this.lblCountCaption.Name = "lblCountCaption";
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(490, 17);
            this.lblCount.AutoSize = true;
            this.lblCount.Text = "0";
            this.lblCount.Name = "lblCount";
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(12, 46);
            this.dgv.Size = new System.Drawing.Size(876, 456);
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Name = "dgv";
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Imail_Content,
            this.dgv_Imail_FromName,
            this.dgv_Imail_FromName2,
            this.dgv_Imail_ToName,
            this.dgv_Imail_Attachment,
            this.dgv_Imail_ToSendDatetime});
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.Visible = false;
            this.dgv_ID.Name = "ID";
            // 
            // dgv_Imail_Content
            // 
            this.dgv_Imail_Content.HeaderText = "内容";
            this.dgv_Imail_Content.DataPropertyName = "Imail_Content";
            this.dgv_Imail_Content.Width = 360;
            this.dgv_Imail_Content.Name = "Imail_Content";
            // 
            // dgv_Imail_FromName
            // 
            this.dgv_Imail_FromName.HeaderText = "发布人";
            this.dgv_Imail_FromName.DataPropertyName = "Imail_FromNames";
            this.dgv_Imail_FromName.Name = "Imail_FromName";
            // 
            // dgv_Imail_FromName2
            // 
            this.dgv_Imail_FromName2.HeaderText = "发件人";
            this.dgv_Imail_FromName2.DataPropertyName = "Imail_FromNames";
            this.dgv_Imail_FromName2.Visible = false;
            this.dgv_Imail_FromName2.Name = "Imail_FromName2";
            // 
            // dgv_Imail_ToName
            // 
            this.dgv_Imail_ToName.HeaderText = "收件人";
            this.dgv_Imail_ToName.DataPropertyName = "Imail_ToNames";
            this.dgv_Imail_ToName.Visible = false;
            this.dgv_Imail_ToName.Name = "Imail_ToName";
            // 
            // dgv_Imail_Attachment
            // 
            this.dgv_Imail_Attachment.HeaderText = "附件";
            this.dgv_Imail_Attachment.DataPropertyName = "Imail_Attachment";
            this.dgv_Imail_Attachment.Name = "Imail_Attachment";
            // 
            // dgv_Imail_ToSendDatetime
            // 
            this.dgv_Imail_ToSendDatetime.HeaderText = "发送时间";
            this.dgv_Imail_ToSendDatetime.DataPropertyName = "Imail_ToSendDatetime";
            this.dgv_Imail_ToSendDatetime.Width = 150;
            this.dgv_Imail_ToSendDatetime.Name = "Imail_ToSendDatetime";
            // 
            // btnAnnouncement
            // 
            this.btnAnnouncement.Location = new System.Drawing.Point(352, 516);
            this.btnAnnouncement.Size = new System.Drawing.Size(85, 28);
            this.btnAnnouncement.Text = "发布公告";
            this.btnAnnouncement.IsShowText = true;
            this.btnAnnouncement.Name = "btnAnnouncement";
            this.btnAnnouncement.Click += new System.EventHandler(this.btnAnnouncement_Click);
            // 
            // btnReleaseMail
            // 
            this.btnReleaseMail.Location = new System.Drawing.Point(352, 516);
            this.btnReleaseMail.Size = new System.Drawing.Size(85, 28);
            this.btnReleaseMail.Text = "发消息";
            this.btnReleaseMail.IsShowText = true;
            this.btnReleaseMail.Visible = false;
            this.btnReleaseMail.Name = "btnReleaseMail";
            this.btnReleaseMail.Click += new System.EventHandler(this.btnReleaseMail_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(450, 516);
            this.btnSelect.Size = new System.Drawing.Size(85, 28);
            this.btnSelect.Text = "查 看";
            this.btnSelect.IsShowText = true;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(548, 516);
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.Text = "删 除";
            this.btnDelete.IsShowText = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(646, 516);
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.Text = "关 闭";
            this.btnClose.IsShowText = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmBulletinBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "FrmBulletinBoard";
            this.Text = "公告栏";
            this.Shown += new System.EventHandler(this.FrmBulletinBoard_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.RadioButtonEx radBulletinBoard;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radInternalMail;
        protected OBLERIX.ComponentLibrary.PanelEx panelBulletinBoard;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radInbox;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radOutbox;
        protected OBLERIX.ComponentLibrary.LabelEx lblCountCaption;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Imail_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Imail_FromName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Imail_FromName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Imail_ToName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Imail_Attachment;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Imail_ToSendDatetime;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAnnouncement;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReleaseMail;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
    }
}
