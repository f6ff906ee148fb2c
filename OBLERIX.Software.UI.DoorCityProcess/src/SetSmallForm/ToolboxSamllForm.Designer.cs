using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class ToolboxSamllForm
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
            this.cmbtreevProd_Class = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.dgvErpProduct = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lstSelected = new OBLERIX.ComponentLibrary.ListBoxEx();
            this.txtQueryCriteria = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnMovedInto = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRemoved = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCmbtreevProd_ClassCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtQueryCriteriaCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvErpProduct_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvErpProduct_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvErpProduct_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvErpProduct_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvErpProduct_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvErpProduct_Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErpProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbtreevProd_Class);
            this.plExMainContainer.Controls.Add(this.dgvErpProduct);
            this.plExMainContainer.Controls.Add(this.lstSelected);
            this.plExMainContainer.Controls.Add(this.txtQueryCriteria);
            this.plExMainContainer.Controls.Add(this.btnMovedInto);
            this.plExMainContainer.Controls.Add(this.btnRemoved);
            this.plExMainContainer.Controls.Add(this.btnQuery);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.lblCmbtreevProd_ClassCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtQueryCriteriaCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 534);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 534);
            // 
            // cmbtreevProd_Class
            // 
            this.cmbtreevProd_Class.Location = new System.Drawing.Point(88, 8);
            this.cmbtreevProd_Class.Name = "cmbtreevProd_Class";
            this.cmbtreevProd_Class.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevProd_Class.TabIndex = 0;
            this.cmbtreevProd_Class.ComboBoxTreeViewEx_TextChanged += new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(this.cmbtreevProd_Class_ComboBoxTreeViewEx_TextChanged);
            // 
            // dgvErpProduct
            // 
            this.dgvErpProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvErpProduct.Location = new System.Drawing.Point(8, 78);
            this.dgvErpProduct.Name = "dgvErpProduct";
            this.dgvErpProduct.Size = new System.Drawing.Size(884, 220);
            this.dgvErpProduct.TabIndex = 1;
            this.dgvErpProduct.AllowUserToAddRows = false;
            this.dgvErpProduct.AllowUserToDeleteRows = false;
            this.dgvErpProduct.BackgroundColor = System.Drawing.Color.White;
            this.dgvErpProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErpProduct.RowTemplate.Height = 23;
            this.dgvErpProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvErpProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvErpProduct_Column1,
            this.dgvErpProduct_Column2,
            this.dgvErpProduct_Column3,
            this.dgvErpProduct_Column4,
            this.dgvErpProduct_Column5,
            this.dgvErpProduct_Column6});
            this.dgvErpProduct.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvErpProduct_MouseDoubleClick);
            // 
            // lstSelected
            // 
            this.lstSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSelected.Location = new System.Drawing.Point(8, 306);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.Size = new System.Drawing.Size(884, 220);
            this.lstSelected.TabIndex = 2;
            this.lstSelected.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstSelected_MouseDoubleClick);
            // 
            // txtQueryCriteria
            // 
            this.txtQueryCriteria.Location = new System.Drawing.Point(328, 8);
            this.txtQueryCriteria.Name = "txtQueryCriteria";
            this.txtQueryCriteria.Size = new System.Drawing.Size(150, 24);
            this.txtQueryCriteria.TabIndex = 3;
            // 
            // btnMovedInto
            // 
            this.btnMovedInto.Location = new System.Drawing.Point(8, 40);
            this.btnMovedInto.Name = "btnMovedInto";
            this.btnMovedInto.Size = new System.Drawing.Size(90, 28);
            this.btnMovedInto.TabIndex = 4;
            this.btnMovedInto.Text = "移入";
            this.btnMovedInto.Click += new System.EventHandler(this.btnMovedInto_Click);
            // 
            // btnRemoved
            // 
            this.btnRemoved.Location = new System.Drawing.Point(108, 40);
            this.btnRemoved.Name = "btnRemoved";
            this.btnRemoved.Size = new System.Drawing.Size(90, 28);
            this.btnRemoved.TabIndex = 5;
            this.btnRemoved.Text = "移出";
            this.btnRemoved.Click += new System.EventHandler(this.btnRemoved_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(208, 40);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 28);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(308, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvErpProduct_Column1
            // 
            this.dgvErpProduct_Column1.HeaderText = "商品编号";
            this.dgvErpProduct_Column1.Name = "Column1";
            // 
            // dgvErpProduct_Column2
            // 
            this.dgvErpProduct_Column2.HeaderText = "商品名称";
            this.dgvErpProduct_Column2.Name = "Column2";
            // 
            // dgvErpProduct_Column3
            // 
            this.dgvErpProduct_Column3.HeaderText = "售价";
            this.dgvErpProduct_Column3.Name = "Column3";
            // 
            // dgvErpProduct_Column4
            // 
            this.dgvErpProduct_Column4.HeaderText = "特价";
            this.dgvErpProduct_Column4.Name = "Column4";
            // 
            // dgvErpProduct_Column5
            // 
            this.dgvErpProduct_Column5.HeaderText = "能否打折";
            this.dgvErpProduct_Column5.Name = "Column5";
            // 
            // dgvErpProduct_Column6
            // 
            this.dgvErpProduct_Column6.HeaderText = "能否赠送";
            this.dgvErpProduct_Column6.Name = "Column6";
            // 
            // lblCmbtreevProd_ClassCaption
            // 
            this.lblCmbtreevProd_ClassCaption.AutoSize = true;
            this.lblCmbtreevProd_ClassCaption.Location = new System.Drawing.Point(8, 11);
            this.lblCmbtreevProd_ClassCaption.Name = "lblCmbtreevProd_ClassCaption";
            this.lblCmbtreevProd_ClassCaption.Text = "商品类别：";
            // 
            // lblTxtQueryCriteriaCaption
            // 
            this.lblTxtQueryCriteriaCaption.AutoSize = true;
            this.lblTxtQueryCriteriaCaption.Location = new System.Drawing.Point(248, 11);
            this.lblTxtQueryCriteriaCaption.Name = "lblTxtQueryCriteriaCaption";
            this.lblTxtQueryCriteriaCaption.Text = "查询条件：";
            // 
            // ToolboxSamllForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 596);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ToolboxSamllForm";
            this.Text = "工具箱";
            this.Shown += new System.EventHandler(this.ToolboxSamllForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvErpProduct)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevProd_Class;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvErpProduct;
        protected OBLERIX.ComponentLibrary.ListBoxEx lstSelected;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtQueryCriteria;
        protected OBLERIX.ComponentLibrary.ButtonEx btnMovedInto;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRemoved;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevProd_ClassCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtQueryCriteriaCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvErpProduct_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvErpProduct_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvErpProduct_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvErpProduct_Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvErpProduct_Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvErpProduct_Column6;
    }
}
