using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement
{
    partial class FrmPreselected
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
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_Dsro_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsro_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsro_MortgageAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsro_TakeDressTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsro_ReservationBackTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsro_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsro_CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsro_CreateDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtkeyword = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltxtkeywordCaption = new OBLERIX.ComponentLibrary.LabelEx();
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
            this.flpTop.Controls.Add(this.lblCount);
            this.flpTop.Controls.Add(this.flpPair_txtkeyword);
            this.flpPair_txtkeyword.AutoSize = true;
            this.flpPair_txtkeyword.WrapContents = false;
            this.flpPair_txtkeyword.Name = "flpPair_txtkeyword";
            this.flpPair_txtkeyword.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtkeyword.Controls.Add(this.lbltxtkeywordCaption);
            this.flpPair_txtkeyword.Controls.Add(this.txtkeyword);
            this.flpTop.Controls.Add(this.btnSelect);
            this.flpTop.Controls.Add(this.btnSlect);
            this.flpTop.Controls.Add(this.btnUpdate);
            this.flpTop.Controls.Add(this.btnDelete);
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
            // lbltxtkeywordCaption
            // 
            this.lbltxtkeywordCaption.AutoSize = true;
            this.lbltxtkeywordCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtkeywordCaption.Name = "lbltxtkeywordCaption";
            this.lbltxtkeywordCaption.Text = "关键字";
            // 
            // btnSelect
            // 
            this.btnSelect.Size = new System.Drawing.Size(90, 28);
            this.btnSelect.Text = "选择";
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Dsro_Number,
            this.dgv_Dsro_Amount,
            this.dgv_Dsro_MortgageAmount,
            this.dgv_Cus_Name,
            this.dgv_Cus_Telephone,
            this.dgv_Dsro_TakeDressTime,
            this.dgv_Dsro_ReservationBackTime,
            this.dgv_Dsro_Remark,
            this.dgv_Dsro_CreateName,
            this.dgv_Dsro_CreateDateTime});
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
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblCount.Text = "0";
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 2;
            // 
            // txtkeyword
            // 
            this.txtkeyword.Size = new System.Drawing.Size(150, 24);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.TabIndex = 3;
            // 
            // btnSlect
            // 
            this.btnSlect.Size = new System.Drawing.Size(90, 28);
            this.btnSlect.Text = "查询";
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.TabIndex = 4;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Size = new System.Drawing.Size(90, 28);
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.TabIndex = 5;
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 6;
            // 
            // dgv_Dsro_Number
            // 
            this.dgv_Dsro_Number.HeaderText = "单号";
            this.dgv_Dsro_Number.Name = "Dsro_Number";
            // 
            // dgv_Dsro_Amount
            // 
            this.dgv_Dsro_Amount.HeaderText = "金额";
            this.dgv_Dsro_Amount.Name = "Dsro_Amount";
            // 
            // dgv_Dsro_MortgageAmount
            // 
            this.dgv_Dsro_MortgageAmount.HeaderText = "押金";
            this.dgv_Dsro_MortgageAmount.Name = "Dsro_MortgageAmount";
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.HeaderText = "姓名";
            this.dgv_Cus_Name.Name = "Cus_Name";
            // 
            // dgv_Cus_Telephone
            // 
            this.dgv_Cus_Telephone.HeaderText = "手机";
            this.dgv_Cus_Telephone.Name = "Cus_Telephone";
            // 
            // dgv_Dsro_TakeDressTime
            // 
            this.dgv_Dsro_TakeDressTime.HeaderText = "取衣日期";
            this.dgv_Dsro_TakeDressTime.Name = "Dsro_TakeDressTime";
            // 
            // dgv_Dsro_ReservationBackTime
            // 
            this.dgv_Dsro_ReservationBackTime.HeaderText = "预约归还日期";
            this.dgv_Dsro_ReservationBackTime.Name = "Dsro_ReservationBackTime";
            // 
            // dgv_Dsro_Remark
            // 
            this.dgv_Dsro_Remark.HeaderText = "备注";
            this.dgv_Dsro_Remark.Name = "Dsro_Remark";
            // 
            // dgv_Dsro_CreateName
            // 
            this.dgv_Dsro_CreateName.HeaderText = "开单人";
            this.dgv_Dsro_CreateName.Name = "Dsro_CreateName";
            // 
            // dgv_Dsro_CreateDateTime
            // 
            this.dgv_Dsro_CreateDateTime.HeaderText = "开单日期";
            this.dgv_Dsro_CreateDateTime.Name = "Dsro_CreateDateTime";
            // 
            // FrmPreselected
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmPreselected";
            this.Text = "预选礼服";
            this.Shown += new System.EventHandler(this.FrmPreselected_Shown);
            this.btnSlect.Click += new System.EventHandler(this.btnSlect_Click);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtkeyword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSlect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_MortgageAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_TakeDressTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_ReservationBackTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_CreateDateTime;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtkeyword;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtkeywordCaption;
    }
}
