using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement
{
    partial class FrmSendRecords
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
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExport = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblName = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnRefresh = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smsr_RecipientNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smsr_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smsr_SendSumCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smsr_SendPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smsr_SendCreateDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Smsr_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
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
            this.flpTop.Controls.Add(this.btnDelete);
            this.flpTop.Controls.Add(this.btnExport);
            this.flpTop.Controls.Add(this.btnRefresh);
            this.flpTop.Controls.Add(this.btnClose);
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
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Size = new System.Drawing.Size(90, 28);
            this.btnExport.Text = "导出";
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Smsr_RecipientNumber,
            this.dgv_Smsr_Content,
            this.dgv_Smsr_SendSumCount,
            this.dgv_Smsr_SendPeople,
            this.dgv_Smsr_SendCreateDatetime,
            this.dgv_Smsr_Status});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblName.Text = "姓名";
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 3;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Size = new System.Drawing.Size(90, 28);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 5;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Smsr_RecipientNumber
            // 
            this.dgv_Smsr_RecipientNumber.HeaderText = "接收号码";
            this.dgv_Smsr_RecipientNumber.Name = "Smsr_RecipientNumber";
            this.dgv_Smsr_RecipientNumber.DataPropertyName = "Smsr_RecipientNumber";
            // 
            // dgv_Smsr_Content
            // 
            this.dgv_Smsr_Content.HeaderText = "短信内容";
            this.dgv_Smsr_Content.Name = "Smsr_Content";
            this.dgv_Smsr_Content.DataPropertyName = "Smsr_Content";
            // 
            // dgv_Smsr_SendSumCount
            // 
            this.dgv_Smsr_SendSumCount.HeaderText = "条数";
            this.dgv_Smsr_SendSumCount.Name = "Smsr_SendSumCount";
            this.dgv_Smsr_SendSumCount.DataPropertyName = "Smsr_SendSumCount";
            // 
            // dgv_Smsr_SendPeople
            // 
            this.dgv_Smsr_SendPeople.HeaderText = "发送人";
            this.dgv_Smsr_SendPeople.Name = "Smsr_SendPeople";
            this.dgv_Smsr_SendPeople.DataPropertyName = "Smsr_SendPeople";
            // 
            // dgv_Smsr_SendCreateDatetime
            // 
            this.dgv_Smsr_SendCreateDatetime.HeaderText = "发送时间";
            this.dgv_Smsr_SendCreateDatetime.Name = "Smsr_SendCreateDatetime";
            this.dgv_Smsr_SendCreateDatetime.DataPropertyName = "Smsr_SendCreateDatetime";
            // 
            // dgv_Smsr_Status
            // 
            this.dgv_Smsr_Status.HeaderText = "状态";
            this.dgv_Smsr_Status.Name = "Smsr_Status";
            this.dgv_Smsr_Status.DataPropertyName = "Smsr_Status";
            // 
            // FrmSendRecords
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmSendRecords";
            this.Text = "发送记录";
            this.Shown += new System.EventHandler(this.FrmSendRecords_Shown);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExport;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.LabelEx lblName;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRefresh;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smsr_RecipientNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smsr_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smsr_SendSumCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smsr_SendPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smsr_SendCreateDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Smsr_Status;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
    }
}
