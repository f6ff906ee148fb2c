using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CallerWizard
{
    partial class FrmOutgoingCalls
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
            this.lblKeyword = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnCustomerCalls = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOldCustomers = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnIntentionOfCustomers = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnStaffPhone = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOtherPhone = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Callw_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Callw_DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRecordingPlayback = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btndelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblKeyword);
            this.plExMainContainer.Controls.Add(this.txtkeyword);
            this.plExMainContainer.Controls.Add(this.btnCustomerCalls);
            this.plExMainContainer.Controls.Add(this.btnOldCustomers);
            this.plExMainContainer.Controls.Add(this.btnIntentionOfCustomers);
            this.plExMainContainer.Controls.Add(this.btnStaffPhone);
            this.plExMainContainer.Controls.Add(this.btnOtherPhone);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.btnRecordingPlayback);
            this.plExMainContainer.Controls.Add(this.btndelete);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(900, 540);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 540);
            // 
            // lblKeyword
            // 
            this.lblKeyword.Location = new System.Drawing.Point(12, 16);
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Text = "关键字：";
            this.lblKeyword.Name = "lblKeyword";
            // 
            // txtkeyword
            // 
            this.txtkeyword.Location = new System.Drawing.Point(70, 12);
            this.txtkeyword.Size = new System.Drawing.Size(180, 25);
            this.txtkeyword.Name = "txtkeyword";
            // 
            // btnCustomerCalls
            // 
            this.btnCustomerCalls.Location = new System.Drawing.Point(262, 10);
            this.btnCustomerCalls.Size = new System.Drawing.Size(85, 28);
            this.btnCustomerCalls.Text = "订单客户";
            this.btnCustomerCalls.IsShowText = true;
            this.btnCustomerCalls.Name = "btnCustomerCalls";
            this.btnCustomerCalls.Click += new System.EventHandler(this.btnCustomerCalls_Click);
            // 
            // btnOldCustomers
            // 
            this.btnOldCustomers.Location = new System.Drawing.Point(352, 10);
            this.btnOldCustomers.Size = new System.Drawing.Size(85, 28);
            this.btnOldCustomers.Text = "老客户";
            this.btnOldCustomers.IsShowText = true;
            this.btnOldCustomers.Name = "btnOldCustomers";
            this.btnOldCustomers.Click += new System.EventHandler(this.btnOldCustomers_Click);
            // 
            // btnIntentionOfCustomers
            // 
            this.btnIntentionOfCustomers.Location = new System.Drawing.Point(442, 10);
            this.btnIntentionOfCustomers.Size = new System.Drawing.Size(85, 28);
            this.btnIntentionOfCustomers.Text = "意向客户";
            this.btnIntentionOfCustomers.IsShowText = true;
            this.btnIntentionOfCustomers.Name = "btnIntentionOfCustomers";
            this.btnIntentionOfCustomers.Click += new System.EventHandler(this.btnIntentionOfCustomers_Click);
            // 
            // btnStaffPhone
            // 
            this.btnStaffPhone.Location = new System.Drawing.Point(532, 10);
            this.btnStaffPhone.Size = new System.Drawing.Size(85, 28);
            this.btnStaffPhone.Text = "员工电话";
            this.btnStaffPhone.IsShowText = true;
            this.btnStaffPhone.Name = "btnStaffPhone";
            this.btnStaffPhone.Click += new System.EventHandler(this.btnStaffPhone_Click);
            // 
            // btnOtherPhone
            // 
            this.btnOtherPhone.Location = new System.Drawing.Point(622, 10);
            this.btnOtherPhone.Size = new System.Drawing.Size(85, 28);
            this.btnOtherPhone.Text = "其他号码";
            this.btnOtherPhone.IsShowText = true;
            this.btnOtherPhone.Name = "btnOtherPhone";
            this.btnOtherPhone.Click += new System.EventHandler(this.btnOtherPhone_Click);
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(12, 46);
            this.dgv.Size = new System.Drawing.Size(876, 440);
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Name = "dgv";
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Cus_Name,
            this.dgv_Sex,
            this.dgv_Callw_Telephone,
            this.dgv_Callw_DateTime});
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Visible = false;
            this.dgv_ID.Name = "ID";
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.HeaderText = "姓名";
            this.dgv_Cus_Name.Width = 160;
            this.dgv_Cus_Name.Name = "Cus_Name";
            // 
            // dgv_Sex
            // 
            this.dgv_Sex.HeaderText = "性别";
            this.dgv_Sex.Width = 80;
            this.dgv_Sex.Name = "Sex";
            // 
            // dgv_Callw_Telephone
            // 
            this.dgv_Callw_Telephone.HeaderText = "拨出号码";
            this.dgv_Callw_Telephone.Width = 180;
            this.dgv_Callw_Telephone.Name = "Callw_Telephone";
            // 
            // dgv_Callw_DateTime
            // 
            this.dgv_Callw_DateTime.HeaderText = "拨出时间";
            this.dgv_Callw_DateTime.Width = 180;
            this.dgv_Callw_DateTime.Name = "Callw_DateTime";
            // 
            // btnRecordingPlayback
            // 
            this.btnRecordingPlayback.Location = new System.Drawing.Point(560, 498);
            this.btnRecordingPlayback.Size = new System.Drawing.Size(85, 28);
            this.btnRecordingPlayback.Text = "录音回放";
            this.btnRecordingPlayback.IsShowText = true;
            this.btnRecordingPlayback.Name = "btnRecordingPlayback";
            this.btnRecordingPlayback.Click += new System.EventHandler(this.btnRecordingPlayback_Click);
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(660, 498);
            this.btndelete.Size = new System.Drawing.Size(85, 28);
            this.btndelete.Text = "删 除";
            this.btndelete.IsShowText = true;
            this.btndelete.Name = "btndelete";
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(760, 498);
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.Text = "关 闭";
            this.btnClose.IsShowText = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmOutgoingCalls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 580);
            this.Name = "FrmOutgoingCalls";
            this.Text = "拨出电话";
            this.Shown += new System.EventHandler(this.FrmOutgoingCalls_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblKeyword;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtkeyword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCustomerCalls;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOldCustomers;
        protected OBLERIX.ComponentLibrary.ButtonEx btnIntentionOfCustomers;
        protected OBLERIX.ComponentLibrary.ButtonEx btnStaffPhone;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOtherPhone;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Callw_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Callw_DateTime;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRecordingPlayback;
        protected OBLERIX.ComponentLibrary.ButtonEx btndelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
    }
}
