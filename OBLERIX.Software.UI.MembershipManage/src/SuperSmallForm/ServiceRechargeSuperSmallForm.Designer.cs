namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    partial class ServiceRechargeSuperSmallForm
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
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.txtCount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.contextMenuStrip1 = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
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
            this.plExMainContainer.Controls.Add(this.txtCount);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "次数";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(98, 8);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(160, 28);
            this.txtCount.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 46);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(138, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // dgvData
            // 
            this.dgvData.Location = new System.Drawing.Point(8, 84);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(784, 220);
            this.dgvData.TabIndex = 4;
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
            this.dgvData_Column3.HeaderText = "次数";
            this.dgvData_Column3.Name = "Column3";
            // 
            // dgvData_Column4
            // 
            this.dgvData_Column4.HeaderText = "售价";
            this.dgvData_Column4.Name = "Column4";
            // 
            // dgvData_Column5
            // 
            this.dgvData_Column5.HeaderText = "备注";
            this.dgvData_Column5.Name = "Column5";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.Shown += new System.EventHandler(this.ServiceRechargeSuperSmallForm_Shown);
            this.txtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCount_KeyPress);
            this.txtCount.Leave += new System.EventHandler(this.txtCount_Leave);
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.dgvData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDown);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 320);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 320);
            // 
            // ServiceRechargeSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 382);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ServiceRechargeSuperSmallForm";
            this.Text = "服务充值";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCount;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx contextMenuStrip1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column5;
    }
}
