using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    partial class OrderSelectSuperSmallForm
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
            this.dgvData_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.btnOK);
            this.flpTop.Controls.Add(this.btnCancel);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(520, 300);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 300);
            // 
            // dgvData
            // 
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_c1,
            this.dgvData_c2,
            this.dgvData_c3,
            this.dgvData_c4,
            this.dgvData_c5});
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Name = "dgvData";
            this.dgvData.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            // 
            // dgvData_c1
            // 
            this.dgvData_c1.HeaderText = "订单号";
            this.dgvData_c1.Name = "c1";
            // 
            // dgvData_c2
            // 
            this.dgvData_c2.HeaderText = "订单类型";
            this.dgvData_c2.Name = "c2";
            // 
            // dgvData_c3
            // 
            this.dgvData_c3.HeaderText = "套系名称";
            this.dgvData_c3.Name = "c3";
            // 
            // dgvData_c4
            // 
            this.dgvData_c4.HeaderText = "客人姓名";
            this.dgvData_c4.Name = "c4";
            // 
            // dgvData_c5
            // 
            this.dgvData_c5.HeaderText = "订单号";
            this.dgvData_c5.Name = "c5";
            this.dgvData_c5.Visible = false;
            // 
            // OrderSelectSuperSmallForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 332);
            this.Name = "OrderSelectSuperSmallForm";
            this.Text = "选择订单";
            this.Shown += new System.EventHandler(this.OrderSelectSuperSmallForm_Shown);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_c5;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
    }
}
