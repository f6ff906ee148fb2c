using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InventoryManagement
{
    partial class FrmPurchaseOrder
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
            this.btnProductSelection = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btndelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPurchase = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAcceptance = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnInventory = new OBLERIX.ComponentLibrary.ButtonEx();
            this.radAll = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radKsq = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.dgv1_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Ir_ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_ClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_AlarmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_PreSaleQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.flpTop.Controls.Add(this.radAll);
            this.flpTop.Controls.Add(this.radKsq);
            this.flpTop.Controls.Add(this.btnProductSelection);
            this.flpTop.Controls.Add(this.btndelete);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.Controls.Add(this.btnSave);
            this.flpTop.Controls.Add(this.btnPurchase);
            this.flpTop.Controls.Add(this.btnAcceptance);
            this.flpTop.Controls.Add(this.btnInventory);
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
            this.dgv1_Ir_ProductName,
            this.dgv1_Prod_Quantity,
            this.dgv1_Prod_ClassName,
            this.dgv1_Prod_AlarmQuantity,
            this.dgv1_Prod_PreSaleQuantity,
            this.dgv1_Prod_Class,
            this.dgv1_Prod_Number,
            this.dgv1_Status});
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
            // btnProductSelection
            // 
            this.btnProductSelection.Size = new System.Drawing.Size(90, 28);
            this.btnProductSelection.Text = "选择商品";
            this.btnProductSelection.Name = "btnProductSelection";
            this.btnProductSelection.TabIndex = 2;
            // 
            // btndelete
            // 
            this.btndelete.Size = new System.Drawing.Size(90, 28);
            this.btndelete.Text = "delete";
            this.btndelete.Name = "btndelete";
            this.btndelete.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 5;
            // 
            // btnPurchase
            // 
            this.btnPurchase.Size = new System.Drawing.Size(90, 28);
            this.btnPurchase.Text = "采购";
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.TabIndex = 8;
            // 
            // btnAcceptance
            // 
            this.btnAcceptance.Size = new System.Drawing.Size(90, 28);
            this.btnAcceptance.Text = "验收";
            this.btnAcceptance.Name = "btnAcceptance";
            this.btnAcceptance.TabIndex = 9;
            // 
            // btnInventory
            // 
            this.btnInventory.Size = new System.Drawing.Size(90, 28);
            this.btnInventory.Text = "库存";
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.TabIndex = 10;
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.radAll.Text = "全部";
            this.radAll.Name = "radAll";
            this.radAll.TabIndex = 6;
            // 
            // radKsq
            // 
            this.radKsq.AutoSize = true;
            this.radKsq.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.radKsq.Text = "可申请";
            this.radKsq.Name = "radKsq";
            this.radKsq.TabIndex = 7;
            this.radKsq.Checked = true;
            // 
            // dgv1_ID
            // 
            this.dgv1_ID.HeaderText = "ID";
            this.dgv1_ID.Name = "ID";
            this.dgv1_ID.Visible = false;
            this.dgv1_ID.ReadOnly = true;
            // 
            // dgv1_Ir_ProductName
            // 
            this.dgv1_Ir_ProductName.HeaderText = "商品名称";
            this.dgv1_Ir_ProductName.Name = "Ir_ProductName";
            this.dgv1_Ir_ProductName.ReadOnly = true;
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
            // dgv1_Prod_AlarmQuantity
            // 
            this.dgv1_Prod_AlarmQuantity.HeaderText = "警报数量";
            this.dgv1_Prod_AlarmQuantity.Name = "Prod_AlarmQuantity";
            this.dgv1_Prod_AlarmQuantity.ReadOnly = true;
            // 
            // dgv1_Prod_PreSaleQuantity
            // 
            this.dgv1_Prod_PreSaleQuantity.HeaderText = "预售数量";
            this.dgv1_Prod_PreSaleQuantity.Name = "Prod_PreSaleQuantity";
            this.dgv1_Prod_PreSaleQuantity.ReadOnly = true;
            // 
            // dgv1_Prod_Class
            // 
            this.dgv1_Prod_Class.HeaderText = "类别编号";
            this.dgv1_Prod_Class.Name = "Prod_Class";
            this.dgv1_Prod_Class.Visible = false;
            this.dgv1_Prod_Class.ReadOnly = true;
            // 
            // dgv1_Prod_Number
            // 
            this.dgv1_Prod_Number.HeaderText = "商品编号";
            this.dgv1_Prod_Number.Name = "Prod_Number";
            this.dgv1_Prod_Number.Visible = false;
            this.dgv1_Prod_Number.ReadOnly = true;
            // 
            // dgv1_Status
            // 
            this.dgv1_Status.HeaderText = "状态";
            this.dgv1_Status.Name = "Status";
            this.dgv1_Status.ReadOnly = true;
            // 
            // FrmPurchaseOrder
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmPurchaseOrder";
            this.Text = "采购";
            this.Shown += new System.EventHandler(this.FrmPurchaseOrder_Shown);
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            this.btnProductSelection.Click += new System.EventHandler(this.btnProductSelection_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.radAll.Click += new System.EventHandler(this.radAll_Click);
            this.radKsq.Click += new System.EventHandler(this.radKsq_Click);
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            this.btnAcceptance.Click += new System.EventHandler(this.btnAcceptance_Click);
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv1;
        protected OBLERIX.ComponentLibrary.LabelEx lblcount;
        protected OBLERIX.ComponentLibrary.ButtonEx btnProductSelection;
        protected OBLERIX.ComponentLibrary.ButtonEx btndelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPurchase;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAcceptance;
        protected OBLERIX.ComponentLibrary.ButtonEx btnInventory;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radAll;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radKsq;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Ir_ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_ClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_AlarmQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_PreSaleQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Status;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
    }
}
