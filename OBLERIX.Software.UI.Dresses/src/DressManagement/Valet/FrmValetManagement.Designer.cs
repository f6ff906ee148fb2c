using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Valet
{
    partial class FrmValetManagement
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
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAlsoback = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_Dsro_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dswo_SendWashTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dswo_ReservationBackTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dswo_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dswo_CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dswo_CreateDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.flpTop.Controls.Add(this.btnSlect);
            this.flpTop.Controls.Add(this.btnUpdate);
            this.flpTop.Controls.Add(this.btnDelete);
            this.flpTop.Controls.Add(this.btnAlsoback);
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
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Dsro_Number,
            this.dgv_Dswo_SendWashTime,
            this.dgv_Dswo_ReservationBackTime,
            this.dgv_Dswo_Remark,
            this.dgv_Dswo_CreateName,
            this.dgv_Dswo_CreateDateTime});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 0;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblCount.Text = "0";
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 1;
            // 
            // txtkeyword
            // 
            this.txtkeyword.Size = new System.Drawing.Size(150, 24);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.TabIndex = 2;
            // 
            // btnSlect
            // 
            this.btnSlect.Size = new System.Drawing.Size(90, 28);
            this.btnSlect.Text = "查询";
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.TabIndex = 3;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Size = new System.Drawing.Size(90, 28);
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.TabIndex = 4;
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 5;
            // 
            // btnAlsoback
            // 
            this.btnAlsoback.Size = new System.Drawing.Size(90, 28);
            this.btnAlsoback.Text = "归还";
            this.btnAlsoback.Name = "btnAlsoback";
            this.btnAlsoback.TabIndex = 6;
            // 
            // dgv_Dsro_Number
            // 
            this.dgv_Dsro_Number.HeaderText = "送洗单号";
            this.dgv_Dsro_Number.Name = "Dsro_Number";
            // 
            // dgv_Dswo_SendWashTime
            // 
            this.dgv_Dswo_SendWashTime.HeaderText = "送洗日期";
            this.dgv_Dswo_SendWashTime.Name = "Dswo_SendWashTime";
            // 
            // dgv_Dswo_ReservationBackTime
            // 
            this.dgv_Dswo_ReservationBackTime.HeaderText = "预约返回日期";
            this.dgv_Dswo_ReservationBackTime.Name = "Dswo_ReservationBackTime";
            // 
            // dgv_Dswo_Remark
            // 
            this.dgv_Dswo_Remark.HeaderText = "备注";
            this.dgv_Dswo_Remark.Name = "Dswo_Remark";
            // 
            // dgv_Dswo_CreateName
            // 
            this.dgv_Dswo_CreateName.HeaderText = "开单人";
            this.dgv_Dswo_CreateName.Name = "Dswo_CreateName";
            // 
            // dgv_Dswo_CreateDateTime
            // 
            this.dgv_Dswo_CreateDateTime.HeaderText = "开单日期";
            this.dgv_Dswo_CreateDateTime.Name = "Dswo_CreateDateTime";
            // 
            // FrmValetManagement
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmValetManagement";
            this.Text = "送洗管理";
            this.Shown += new System.EventHandler(this.FrmValetManagement_Shown);
            this.btnSlect.Click += new System.EventHandler(this.btnSlect_Click);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnAlsoback.Click += new System.EventHandler(this.btnAlsoback_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtkeyword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSlect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAlsoback;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsro_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dswo_SendWashTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dswo_ReservationBackTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dswo_Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dswo_CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dswo_CreateDateTime;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtkeyword;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtkeywordCaption;
    }
}
