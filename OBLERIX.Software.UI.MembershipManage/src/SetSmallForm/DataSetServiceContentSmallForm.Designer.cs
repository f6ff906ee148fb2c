namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    partial class DataSetServiceContentSmallForm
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
            this.cmbStatus = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCostPrice = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSalePrice = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtRemark = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbStatus);
            this.plExMainContainer.Controls.Add(this.txtName);
            this.plExMainContainer.Controls.Add(this.txtCostPrice);
            this.plExMainContainer.Controls.Add(this.txtSalePrice);
            this.plExMainContainer.Controls.Add(this.txtRemark);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCaption4);
            this.plExMainContainer.Controls.Add(this.lblCaption5);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.btnClear);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "状态";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(98, 8);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(160, 26);
            this.cmbStatus.TabIndex = 1;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "名称";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(358, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 28);
            this.txtName.TabIndex = 3;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "成本价";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Location = new System.Drawing.Point(618, 8);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Size = new System.Drawing.Size(160, 28);
            this.txtCostPrice.TabIndex = 5;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Location = new System.Drawing.Point(8, 48);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new System.Drawing.Size(86, 18);
            this.lblCaption4.TabIndex = 6;
            this.lblCaption4.Text = "售价";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(98, 42);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(160, 28);
            this.txtSalePrice.TabIndex = 7;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 8;
            this.lblCaption5.Text = "备注";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(358, 42);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(160, 28);
            this.txtRemark.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(138, 80);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(120, 28);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "清空";
            // 
            // dgvData
            // 
            this.dgvData.Location = new System.Drawing.Point(8, 118);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(784, 220);
            this.dgvData.TabIndex = 12;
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
            this.dgvData_Column6,
            this.dgvData_Column7});
            // 
            // dgvData_Column1
            // 
            this.dgvData_Column1.HeaderText = "服务编号";
            this.dgvData_Column1.Name = "Column1";
            // 
            // dgvData_Column2
            // 
            this.dgvData_Column2.HeaderText = "服务名称";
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
            this.dgvData_Column6.HeaderText = "状态";
            this.dgvData_Column6.Name = "Column6";
            // 
            // dgvData_Column7
            // 
            this.dgvData_Column7.HeaderText = "备注";
            this.dgvData_Column7.Name = "Column7";
            this.Shown += new System.EventHandler(this.MemberServicesCardContentSetSuperSmallForm_Shown);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.txtCostPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostPrice_KeyPress);
            this.txtSalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSalePrice_KeyPress);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 354);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 354);
            // 
            // DataSetServiceContentSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 416);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "DataSetServiceContentSmallForm";
            this.Text = "服务内容设置";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbStatus;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCostPrice;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSalePrice;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRemark;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption4;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption5;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column5;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column6;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column7;
    }
}
