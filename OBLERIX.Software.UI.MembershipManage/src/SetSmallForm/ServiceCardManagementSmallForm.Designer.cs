namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    partial class ServiceCardManagementSmallForm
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
            this.txtHolder = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtDiscount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardType = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPoints = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtHolder);
            this.plExMainContainer.Controls.Add(this.txtCardNumber);
            this.plExMainContainer.Controls.Add(this.txtDiscount);
            this.plExMainContainer.Controls.Add(this.txtCardType);
            this.plExMainContainer.Controls.Add(this.txtPoints);
            this.plExMainContainer.Controls.Add(this.txtAmount);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCaption4);
            this.plExMainContainer.Controls.Add(this.lblCaption5);
            this.plExMainContainer.Controls.Add(this.lblCaption6);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "持卡人";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHolder
            // 
            this.txtHolder.Location = new System.Drawing.Point(98, 8);
            this.txtHolder.Name = "txtHolder";
            this.txtHolder.Size = new System.Drawing.Size(160, 28);
            this.txtHolder.TabIndex = 1;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "卡号";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(358, 8);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(160, 28);
            this.txtCardNumber.TabIndex = 3;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "折扣";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(618, 8);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(160, 28);
            this.txtDiscount.TabIndex = 5;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Location = new System.Drawing.Point(8, 48);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new System.Drawing.Size(86, 18);
            this.lblCaption4.TabIndex = 6;
            this.lblCaption4.Text = "卡类型";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardType
            // 
            this.txtCardType.Location = new System.Drawing.Point(98, 42);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(160, 28);
            this.txtCardType.TabIndex = 7;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 8;
            this.lblCaption5.Text = "积分";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPoints
            // 
            this.txtPoints.Location = new System.Drawing.Point(358, 42);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(160, 28);
            this.txtPoints.TabIndex = 9;
            // 
            // lblCaption6
            // 
            this.lblCaption6.Location = new System.Drawing.Point(528, 48);
            this.lblCaption6.Name = "lblCaption6";
            this.lblCaption6.Size = new System.Drawing.Size(86, 18);
            this.lblCaption6.TabIndex = 10;
            this.lblCaption6.Text = "金额";
            this.lblCaption6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(618, 42);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(160, 28);
            this.txtAmount.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            // 
            // dgvData
            // 
            this.dgvData.Location = new System.Drawing.Point(8, 118);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(784, 220);
            this.dgvData.TabIndex = 13;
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
            this.dgvData_Column5});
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
            this.dgvData_Column3.HeaderText = "剩余次数";
            this.dgvData_Column3.Name = "Column3";
            // 
            // dgvData_Column4
            // 
            this.dgvData_Column4.HeaderText = "售价";
            this.dgvData_Column4.Name = "Column4";
            // 
            // dgvData_Column5
            // 
            this.dgvData_Column5.HeaderText = "ID";
            this.dgvData_Column5.Name = "Column5";
            this.Shown += new System.EventHandler(this.ServiceCardManagementSmallForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServiceCardManagementSmallForm_FormClosing);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 354);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 354);
            // 
            // ServiceCardManagementSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 416);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ServiceCardManagementSmallForm";
            this.Text = "服务卡管理";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtHolder;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtDiscount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardType;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPoints;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAmount;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption4;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption5;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption6;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column5;
    }
}
