namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    partial class DataSetServiceToolboxSetSmallForm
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
            this.lstData = new OBLERIX.ComponentLibrary.ListBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRemoved = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvData_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnAdd);
            this.plExMainContainer.Controls.Add(this.btnRemoved);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.lstData);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.AutoScroll = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加";
            // 
            // btnRemoved
            // 
            this.btnRemoved.Location = new System.Drawing.Point(138, 8);
            this.btnRemoved.Name = "btnRemoved";
            this.btnRemoved.Size = new System.Drawing.Size(120, 28);
            this.btnRemoved.TabIndex = 1;
            this.btnRemoved.Text = "已移除";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(268, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(398, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // lstData
            // 
            this.lstData.Location = new System.Drawing.Point(8, 46);
            this.lstData.Name = "lstData";
            this.lstData.Size = new System.Drawing.Size(784, 220);
            this.lstData.TabIndex = 4;
            // 
            // dgvData
            // 
            this.dgvData.Location = new System.Drawing.Point(8, 274);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(784, 220);
            this.dgvData.TabIndex = 5;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_Column1,
            this.dgvData_Column2,
            this.dgvData_Column3,
            this.dgvData_Column4,
            this.dgvData_Column5,
            this.dgvData_Column6});
            // 
            // dgvData_Column1
            // 
            this.dgvData_Column1.HeaderText = "服务编号";
            this.dgvData_Column1.Name = "Column1";
            // 
            // dgvData_Column2
            // 
            this.dgvData_Column2.HeaderText = "服务内容";
            this.dgvData_Column2.Name = "Column2";
            // 
            // dgvData_Column3
            // 
            this.dgvData_Column3.HeaderText = "类型";
            this.dgvData_Column3.Name = "Column3";
            // 
            // dgvData_Column4
            // 
            this.dgvData_Column4.HeaderText = "成本价";
            this.dgvData_Column4.Name = "Column4";
            // 
            // dgvData_Column5
            // 
            this.dgvData_Column5.HeaderText = "售价";
            this.dgvData_Column5.Name = "Column5";
            // 
            // dgvData_Column6
            // 
            this.dgvData_Column6.HeaderText = "备注";
            this.dgvData_Column6.Name = "Column6";
            this.Shown += new System.EventHandler(this.DataSetServicesToolboxSetSmallForm_Shown);
            this.lstData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstData_MouseDoubleClick);
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnRemoved.Click += new System.EventHandler(this.btnRemoved_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 510);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 510);
            // 
            // DataSetServiceToolboxSetSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 572);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "DataSetServiceToolboxSetSmallForm";
            this.Text = "服务项选择";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ListBoxEx lstData;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAdd;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRemoved;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column5;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column6;
    }
}
