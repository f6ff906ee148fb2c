using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class CacheManageSuperSmallForm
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
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.numCacheDays = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClearAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblNumCacheDaysCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.numCacheDays);
            this.plExMainContainer.Controls.Add(this.btnClear);
            this.plExMainContainer.Controls.Add(this.btnClearAll);
            this.plExMainContainer.Controls.Add(this.lblNumCacheDaysCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 406);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 406);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 78);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(504, 320);
            this.dgvData.TabIndex = 0;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_c1,
            this.dgvData_c2,
            this.dgvData_c3,
            this.dgvData_c4});
            // 
            // numCacheDays
            // 
            this.numCacheDays.Location = new System.Drawing.Point(88, 8);
            this.numCacheDays.Name = "numCacheDays";
            this.numCacheDays.Size = new System.Drawing.Size(150, 24);
            this.numCacheDays.TabIndex = 1;
            this.numCacheDays.Leave += new System.EventHandler(this.numCacheDays_Leave);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(8, 40);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "清除";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(108, 40);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(90, 28);
            this.btnClearAll.TabIndex = 3;
            this.btnClearAll.Text = "全部清除";
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // dgvData_c1
            // 
            this.dgvData_c1.HeaderText = "名称";
            this.dgvData_c1.Name = "c1";
            // 
            // dgvData_c2
            // 
            this.dgvData_c2.HeaderText = "客户";
            this.dgvData_c2.Name = "c2";
            // 
            // dgvData_c3
            // 
            this.dgvData_c3.HeaderText = "时间";
            this.dgvData_c3.Name = "c3";
            // 
            // dgvData_c4
            // 
            this.dgvData_c4.HeaderText = "路径";
            this.dgvData_c4.Name = "c4";
            // 
            // lblNumCacheDaysCaption
            // 
            this.lblNumCacheDaysCaption.AutoSize = true;
            this.lblNumCacheDaysCaption.Location = new System.Drawing.Point(8, 11);
            this.lblNumCacheDaysCaption.Name = "lblNumCacheDaysCaption";
            this.lblNumCacheDaysCaption.Text = "缓存天数：";
            // 
            // CacheManageSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 468);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "CacheManageSuperSmallForm";
            this.Text = "缓存管理";
            this.Load += new System.EventHandler(this.CacheManageSuperSmallForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numCacheDays;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClearAll;
        private OBLERIX.ComponentLibrary.LabelEx lblNumCacheDaysCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c4;
    }
}
