using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    partial class FrmShortSmsMessage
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
            this.btnSendSMS = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblName = new OBLERIX.ComponentLibrary.LabelEx();
            this.richNr = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.richTelPhone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtPhoneCount = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnContentSelection = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnScreening = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnImportNumbers = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_TelPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_richNr = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_richTelPhone = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtPhoneCount = new System.Windows.Forms.FlowLayoutPanel();
            this.lblrichNrCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblrichTelPhoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtPhoneCountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.lblName);
            this.flpTop.Controls.Add(this.flpPair_richNr);
            this.flpPair_richNr.AutoSize = true;
            this.flpPair_richNr.WrapContents = false;
            this.flpPair_richNr.Name = "flpPair_richNr";
            this.flpPair_richNr.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_richNr.Controls.Add(this.lblrichNrCaption);
            this.flpPair_richNr.Controls.Add(this.richNr);
            this.flpTop.Controls.Add(this.flpPair_richTelPhone);
            this.flpPair_richTelPhone.AutoSize = true;
            this.flpPair_richTelPhone.WrapContents = false;
            this.flpPair_richTelPhone.Name = "flpPair_richTelPhone";
            this.flpPair_richTelPhone.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_richTelPhone.Controls.Add(this.lblrichTelPhoneCaption);
            this.flpPair_richTelPhone.Controls.Add(this.richTelPhone);
            this.flpTop.Controls.Add(this.flpPair_txtPhoneCount);
            this.flpPair_txtPhoneCount.AutoSize = true;
            this.flpPair_txtPhoneCount.WrapContents = false;
            this.flpPair_txtPhoneCount.Name = "flpPair_txtPhoneCount";
            this.flpPair_txtPhoneCount.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtPhoneCount.Controls.Add(this.lbltxtPhoneCountCaption);
            this.flpPair_txtPhoneCount.Controls.Add(this.txtPhoneCount);
            this.flpTop.Controls.Add(this.btnSendSMS);
            this.flpTop.Controls.Add(this.btnContentSelection);
            this.flpTop.Controls.Add(this.btnScreening);
            this.flpTop.Controls.Add(this.btnSelect);
            this.flpTop.Controls.Add(this.btnClear);
            this.flpTop.Controls.Add(this.btnDelete);
            this.flpTop.Controls.Add(this.btnImportNumbers);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 600);
            // 
            // lblrichNrCaption
            // 
            this.lblrichNrCaption.AutoSize = true;
            this.lblrichNrCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblrichNrCaption.Name = "lblrichNrCaption";
            this.lblrichNrCaption.Text = "内容";
            // 
            // lblrichTelPhoneCaption
            // 
            this.lblrichTelPhoneCaption.AutoSize = true;
            this.lblrichTelPhoneCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblrichTelPhoneCaption.Name = "lblrichTelPhoneCaption";
            this.lblrichTelPhoneCaption.Text = "号码";
            // 
            // lbltxtPhoneCountCaption
            // 
            this.lbltxtPhoneCountCaption.AutoSize = true;
            this.lbltxtPhoneCountCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtPhoneCountCaption.Name = "lbltxtPhoneCountCaption";
            this.lbltxtPhoneCountCaption.Text = "号码数";
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Size = new System.Drawing.Size(90, 28);
            this.btnSendSMS.Text = "发送短信";
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Cus_Name,
            this.dgv_TelPhone});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblName.Text = "姓名";
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 2;
            // 
            // richNr
            // 
            this.richNr.Multiline = true;
            this.richNr.Size = new System.Drawing.Size(300, 80);
            this.richNr.Name = "richNr";
            this.richNr.TabIndex = 3;
            // 
            // richTelPhone
            // 
            this.richTelPhone.Multiline = true;
            this.richTelPhone.Size = new System.Drawing.Size(300, 80);
            this.richTelPhone.Name = "richTelPhone";
            this.richTelPhone.TabIndex = 4;
            // 
            // txtPhoneCount
            // 
            this.txtPhoneCount.Size = new System.Drawing.Size(150, 24);
            this.txtPhoneCount.Name = "txtPhoneCount";
            this.txtPhoneCount.TabIndex = 5;
            // 
            // btnContentSelection
            // 
            this.btnContentSelection.Size = new System.Drawing.Size(90, 28);
            this.btnContentSelection.Text = "选择内容";
            this.btnContentSelection.Name = "btnContentSelection";
            this.btnContentSelection.TabIndex = 6;
            // 
            // btnScreening
            // 
            this.btnScreening.Size = new System.Drawing.Size(90, 28);
            this.btnScreening.Text = "筛选";
            this.btnScreening.Name = "btnScreening";
            this.btnScreening.TabIndex = 7;
            // 
            // btnSelect
            // 
            this.btnSelect.Size = new System.Drawing.Size(90, 28);
            this.btnSelect.Text = "选择";
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.TabIndex = 8;
            // 
            // btnClear
            // 
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.Text = "清空";
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 9;
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 10;
            // 
            // btnImportNumbers
            // 
            this.btnImportNumbers.Size = new System.Drawing.Size(90, 28);
            this.btnImportNumbers.Text = "导入号码";
            this.btnImportNumbers.Name = "btnImportNumbers";
            this.btnImportNumbers.TabIndex = 11;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.HeaderText = "姓名";
            this.dgv_Cus_Name.Name = "Cus_Name";
            // 
            // dgv_TelPhone
            // 
            this.dgv_TelPhone.HeaderText = "电话";
            this.dgv_TelPhone.Name = "TelPhone";
            // 
            // FrmShortSmsMessage
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmShortSmsMessage";
            this.Text = "短信";
            this.Shown += new System.EventHandler(this.FrmShortSmsMessage_Shown);
            this.btnContentSelection.Click += new System.EventHandler(this.btnContentSelection_Click);
            this.richNr.TextChanged += new System.EventHandler(this.richNr_TextChanged);
            this.btnScreening.Click += new System.EventHandler(this.btnScreening_Click);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnImportNumbers.Click += new System.EventHandler(this.btnImportNumbers_Click);
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            this.dgv.Click += new System.EventHandler(this.dgv_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnSendSMS;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.LabelEx lblName;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx richNr;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx richTelPhone;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPhoneCount;
        protected OBLERIX.ComponentLibrary.ButtonEx btnContentSelection;
        protected OBLERIX.ComponentLibrary.ButtonEx btnScreening;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnImportNumbers;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_TelPhone;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_richNr;
        private System.Windows.Forms.FlowLayoutPanel flpPair_richTelPhone;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtPhoneCount;
        private OBLERIX.ComponentLibrary.LabelEx lblrichNrCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblrichTelPhoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtPhoneCountCaption;
    }
}
