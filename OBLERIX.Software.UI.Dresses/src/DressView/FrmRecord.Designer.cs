using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressView
{
    partial class FrmRecord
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
            this.radAll = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radNotyet = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.dgv_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.flpTop.Controls.Add(this.lblCount);
            this.flpTop.Controls.Add(this.radAll);
            this.flpTop.Controls.Add(this.radNotyet);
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
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Column1,
            this.dgv_Column2,
            this.dgv_Column3,
            this.dgv_Column4,
            this.dgv_Column5,
            this.dgv_Column6,
            this.dgv_Column7,
            this.dgv_Column8,
            this.dgv_Column9,
            this.dgv_Column10});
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
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.radAll.Text = "全部";
            this.radAll.Name = "radAll";
            this.radAll.TabIndex = 2;
            this.radAll.Checked = true;
            // 
            // radNotyet
            // 
            this.radNotyet.AutoSize = true;
            this.radNotyet.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.radNotyet.Text = "未还";
            this.radNotyet.Name = "radNotyet";
            this.radNotyet.TabIndex = 3;
            // 
            // dgv_Column1
            // 
            this.dgv_Column1.HeaderText = "单号";
            this.dgv_Column1.Name = "Column1";
            // 
            // dgv_Column2
            // 
            this.dgv_Column2.HeaderText = "客户";
            this.dgv_Column2.Name = "Column2";
            // 
            // dgv_Column3
            // 
            this.dgv_Column3.HeaderText = "日期";
            this.dgv_Column3.Name = "Column3";
            // 
            // dgv_Column4
            // 
            this.dgv_Column4.HeaderText = "预约归还日期";
            this.dgv_Column4.Name = "Column4";
            // 
            // dgv_Column5
            // 
            this.dgv_Column5.HeaderText = "类型";
            this.dgv_Column5.Name = "Column5";
            // 
            // dgv_Column6
            // 
            this.dgv_Column6.HeaderText = "礼服名称";
            this.dgv_Column6.Name = "Column6";
            // 
            // dgv_Column7
            // 
            this.dgv_Column7.HeaderText = "数量";
            this.dgv_Column7.Name = "Column7";
            // 
            // dgv_Column8
            // 
            this.dgv_Column8.HeaderText = "状态";
            this.dgv_Column8.Name = "Column8";
            // 
            // dgv_Column9
            // 
            this.dgv_Column9.HeaderText = "开单日期";
            this.dgv_Column9.Name = "Column9";
            // 
            // dgv_Column10
            // 
            this.dgv_Column10.HeaderText = "开单人";
            this.dgv_Column10.Name = "Column10";
            // 
            // FrmRecord
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmRecord";
            this.Text = "礼服记录";
            this.Shown += new System.EventHandler(this.FrmRecord_Shown);
            this.radNotyet.Click += new System.EventHandler(this.radNotyet_Click);
            this.radAll.Click += new System.EventHandler(this.radAll_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radAll;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radNotyet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column10;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
    }
}
