using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class SelectCustomerSuperSmallForm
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
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvData_CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CRelations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_CNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 374);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 374);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 46);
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
            this.dgvData_CName,
            this.dgvData_CSex,
            this.dgvData_CRelations,
            this.dgvData_CTelephone,
            this.dgvData_CAddress,
            this.dgvData_CNumber});
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgvData_CName
            // 
            this.dgvData_CName.HeaderText = "姓名";
            this.dgvData_CName.Name = "CName";
            // 
            // dgvData_CSex
            // 
            this.dgvData_CSex.HeaderText = "性别";
            this.dgvData_CSex.Name = "CSex";
            // 
            // dgvData_CRelations
            // 
            this.dgvData_CRelations.HeaderText = "称呼";
            this.dgvData_CRelations.Name = "CRelations";
            // 
            // dgvData_CTelephone
            // 
            this.dgvData_CTelephone.HeaderText = "电话";
            this.dgvData_CTelephone.Name = "CTelephone";
            // 
            // dgvData_CAddress
            // 
            this.dgvData_CAddress.HeaderText = "地址";
            this.dgvData_CAddress.Name = "CAddress";
            // 
            // dgvData_CNumber
            // 
            this.dgvData_CNumber.HeaderText = "客户编号";
            this.dgvData_CNumber.Name = "CNumber";
            // 
            // SelectCustomerSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 436);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "SelectCustomerSuperSmallForm";
            this.Text = "选择客户";
            this.Shown += new System.EventHandler(this.SelectCustomerSuperSmallForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CRelations;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CTelephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_CNumber;
    }
}
