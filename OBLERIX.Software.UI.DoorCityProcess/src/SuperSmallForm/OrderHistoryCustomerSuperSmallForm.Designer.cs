using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class OrderHistoryCustomerSuperSmallForm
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
            this.dgvHistoryCustomer = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvHistoryCustomer_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryCustomer_Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoryCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvHistoryCustomer);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 374);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 374);
            // 
            // dgvHistoryCustomer
            // 
            this.dgvHistoryCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHistoryCustomer.Location = new System.Drawing.Point(8, 46);
            this.dgvHistoryCustomer.Name = "dgvHistoryCustomer";
            this.dgvHistoryCustomer.Size = new System.Drawing.Size(504, 320);
            this.dgvHistoryCustomer.TabIndex = 0;
            this.dgvHistoryCustomer.AllowUserToAddRows = false;
            this.dgvHistoryCustomer.AllowUserToDeleteRows = false;
            this.dgvHistoryCustomer.BackgroundColor = System.Drawing.Color.White;
            this.dgvHistoryCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistoryCustomer.RowTemplate.Height = 23;
            this.dgvHistoryCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistoryCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvHistoryCustomer_Column1,
            this.dgvHistoryCustomer_Column2,
            this.dgvHistoryCustomer_Column3,
            this.dgvHistoryCustomer_Column4,
            this.dgvHistoryCustomer_Column5,
            this.dgvHistoryCustomer_Column6,
            this.dgvHistoryCustomer_Column7,
            this.dgvHistoryCustomer_Column8,
            this.dgvHistoryCustomer_Column9,
            this.dgvHistoryCustomer_Column10,
            this.dgvHistoryCustomer_Column11,
            this.dgvHistoryCustomer_Column12,
            this.dgvHistoryCustomer_Column13,
            this.dgvHistoryCustomer_Column15,
            this.dgvHistoryCustomer_Column14});
            this.dgvHistoryCustomer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvHistoryCustomer_MouseDoubleClick);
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
            // dgvHistoryCustomer_Column1
            // 
            this.dgvHistoryCustomer_Column1.HeaderText = "姓名";
            this.dgvHistoryCustomer_Column1.Name = "Column1";
            // 
            // dgvHistoryCustomer_Column2
            // 
            this.dgvHistoryCustomer_Column2.HeaderText = "电话";
            this.dgvHistoryCustomer_Column2.Name = "Column2";
            // 
            // dgvHistoryCustomer_Column3
            // 
            this.dgvHistoryCustomer_Column3.HeaderText = "QQ";
            this.dgvHistoryCustomer_Column3.Name = "Column3";
            // 
            // dgvHistoryCustomer_Column4
            // 
            this.dgvHistoryCustomer_Column4.HeaderText = "微信";
            this.dgvHistoryCustomer_Column4.Name = "Column4";
            // 
            // dgvHistoryCustomer_Column5
            // 
            this.dgvHistoryCustomer_Column5.HeaderText = "性别";
            this.dgvHistoryCustomer_Column5.Name = "Column5";
            // 
            // dgvHistoryCustomer_Column6
            // 
            this.dgvHistoryCustomer_Column6.HeaderText = "区域";
            this.dgvHistoryCustomer_Column6.Name = "Column6";
            // 
            // dgvHistoryCustomer_Column7
            // 
            this.dgvHistoryCustomer_Column7.HeaderText = "地址";
            this.dgvHistoryCustomer_Column7.Name = "Column7";
            // 
            // dgvHistoryCustomer_Column8
            // 
            this.dgvHistoryCustomer_Column8.HeaderText = "工作单位";
            this.dgvHistoryCustomer_Column8.Name = "Column8";
            // 
            // dgvHistoryCustomer_Column9
            // 
            this.dgvHistoryCustomer_Column9.HeaderText = "生日";
            this.dgvHistoryCustomer_Column9.Name = "Column9";
            // 
            // dgvHistoryCustomer_Column10
            // 
            this.dgvHistoryCustomer_Column10.HeaderText = "农历生日";
            this.dgvHistoryCustomer_Column10.Name = "Column10";
            // 
            // dgvHistoryCustomer_Column11
            // 
            this.dgvHistoryCustomer_Column11.HeaderText = "结婚日";
            this.dgvHistoryCustomer_Column11.Name = "Column11";
            // 
            // dgvHistoryCustomer_Column12
            // 
            this.dgvHistoryCustomer_Column12.HeaderText = "农历结婚日";
            this.dgvHistoryCustomer_Column12.Name = "Column12";
            // 
            // dgvHistoryCustomer_Column13
            // 
            this.dgvHistoryCustomer_Column13.HeaderText = "其他电话";
            this.dgvHistoryCustomer_Column13.Name = "Column13";
            // 
            // dgvHistoryCustomer_Column15
            // 
            this.dgvHistoryCustomer_Column15.HeaderText = "称呼";
            this.dgvHistoryCustomer_Column15.Name = "Column15";
            // 
            // dgvHistoryCustomer_Column14
            // 
            this.dgvHistoryCustomer_Column14.HeaderText = "客户编号";
            this.dgvHistoryCustomer_Column14.Name = "Column14";
            // 
            // OrderHistoryCustomerSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 436);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "OrderHistoryCustomerSuperSmallForm";
            this.Text = "历史客户订单";
            this.Shown += new System.EventHandler(this.OrderHistoryCustomerSuperSmallForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoryCustomer)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvHistoryCustomer;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistoryCustomer_Column14;
    }
}
