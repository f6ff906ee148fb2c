using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class VendorSelectionSuperSmallForm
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
            this.dgvVendor = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvVendor_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendor_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendor_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendor_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendor_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendor_Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendor_Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendor_Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendor)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvVendor);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 374);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 374);
            // 
            // dgvVendor
            // 
            this.dgvVendor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVendor.Location = new System.Drawing.Point(8, 46);
            this.dgvVendor.Name = "dgvVendor";
            this.dgvVendor.Size = new System.Drawing.Size(504, 320);
            this.dgvVendor.TabIndex = 0;
            this.dgvVendor.AllowUserToAddRows = false;
            this.dgvVendor.AllowUserToDeleteRows = false;
            this.dgvVendor.BackgroundColor = System.Drawing.Color.White;
            this.dgvVendor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVendor.RowTemplate.Height = 23;
            this.dgvVendor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVendor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvVendor_Column1,
            this.dgvVendor_Column2,
            this.dgvVendor_Column3,
            this.dgvVendor_Column4,
            this.dgvVendor_Column5,
            this.dgvVendor_Column6,
            this.dgvVendor_Column7,
            this.dgvVendor_Column8});
            this.dgvVendor.DoubleClick += new System.EventHandler(this.dgvVendor_DoubleClick);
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
            // dgvVendor_Column1
            // 
            this.dgvVendor_Column1.HeaderText = "编号";
            this.dgvVendor_Column1.Name = "Column1";
            // 
            // dgvVendor_Column2
            // 
            this.dgvVendor_Column2.HeaderText = "名称";
            this.dgvVendor_Column2.Name = "Column2";
            // 
            // dgvVendor_Column3
            // 
            this.dgvVendor_Column3.HeaderText = "地址";
            this.dgvVendor_Column3.Name = "Column3";
            // 
            // dgvVendor_Column4
            // 
            this.dgvVendor_Column4.HeaderText = "联系人";
            this.dgvVendor_Column4.Name = "Column4";
            // 
            // dgvVendor_Column5
            // 
            this.dgvVendor_Column5.HeaderText = "电话";
            this.dgvVendor_Column5.Name = "Column5";
            // 
            // dgvVendor_Column6
            // 
            this.dgvVendor_Column6.HeaderText = "传真";
            this.dgvVendor_Column6.Name = "Column6";
            // 
            // dgvVendor_Column7
            // 
            this.dgvVendor_Column7.HeaderText = "网址";
            this.dgvVendor_Column7.Name = "Column7";
            // 
            // dgvVendor_Column8
            // 
            this.dgvVendor_Column8.HeaderText = "备注";
            this.dgvVendor_Column8.Name = "Column8";
            // 
            // VendorSelectionSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 436);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "VendorSelectionSuperSmallForm";
            this.Text = "供应商选择";
            this.Shown += new System.EventHandler(this.VendorSelectionSuperSmallForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendor)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvVendor;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendor_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendor_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendor_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendor_Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendor_Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendor_Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendor_Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendor_Column8;
    }
}
