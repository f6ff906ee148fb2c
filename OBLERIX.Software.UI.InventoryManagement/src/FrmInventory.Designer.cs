using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InventoryManagement
{
    partial class FrmInventory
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
            this.dgv1 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblcount = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv1_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_ClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgv1);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.lblcount);
            this.flpTop.Controls.Add(this.btnSave);
            this.flpTop.Controls.Add(this.btnClose);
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
            // dgv1
            // 
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv1_ID,
            this.dgv1_Prod_Name,
            this.dgv1_Prod_Quantity,
            this.dgv1_Prod_ClassName});
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Name = "dgv1";
            this.dgv1.TabIndex = 0;
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcount.Text = "count";
            this.lblcount.Name = "lblcount";
            this.lblcount.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 3;
            // 
            // dgv1_ID
            // 
            this.dgv1_ID.HeaderText = "ID";
            this.dgv1_ID.Name = "ID";
            this.dgv1_ID.Visible = false;
            this.dgv1_ID.ReadOnly = true;
            // 
            // dgv1_Prod_Name
            // 
            this.dgv1_Prod_Name.HeaderText = "商品名称";
            this.dgv1_Prod_Name.Name = "Prod_Name";
            this.dgv1_Prod_Name.ReadOnly = true;
            // 
            // dgv1_Prod_Quantity
            // 
            this.dgv1_Prod_Quantity.HeaderText = "数量";
            this.dgv1_Prod_Quantity.Name = "Prod_Quantity";
            // 
            // dgv1_Prod_ClassName
            // 
            this.dgv1_Prod_ClassName.HeaderText = "类别";
            this.dgv1_Prod_ClassName.Name = "Prod_ClassName";
            this.dgv1_Prod_ClassName.ReadOnly = true;
            // 
            // FrmInventory
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmInventory";
            this.Text = "库存";
            this.Shown += new System.EventHandler(this.FrmInventory_Shown);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv1;
        protected OBLERIX.ComponentLibrary.LabelEx lblcount;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_ClassName;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
    }
}
