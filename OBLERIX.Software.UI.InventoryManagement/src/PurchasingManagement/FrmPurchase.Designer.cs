namespace OBLERIX.Software.UI.InventoryManagement.PurchasingManagement
{
    partial class FrmPurchase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPurchase));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnPrint = new ComponentLibrary.ButtonEx();
            this.cmbFactory = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnExport = new ComponentLibrary.ButtonEx();
            this.btnNotPurchase = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblNr = new ComponentLibrary.LabelEx();
            this.btnPurchase = new ComponentLibrary.ButtonEx();
            this.dgv1 = new ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ppt_PurchaseNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ir_ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sc_ClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_AlarmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_PreSaleQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prod_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ppt_PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ppt_PurchaseVendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ppt_PurchasePerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ppt_PurchaseTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripEx1 = new ComponentLibrary.ContextMenuStripEx(this.components);
            this.选择商品厂商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.contextMenuStripEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(1077, 545);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1077, 545);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(1018, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1045, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(991, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btnPrint);
            this.panelEx2.Controls.Add(this.cmbFactory);
            this.panelEx2.Controls.Add(this.btnExport);
            this.panelEx2.Controls.Add(this.btnNotPurchase);
            this.panelEx2.Controls.Add(this.lblNr);
            this.panelEx2.Controls.Add(this.btnPurchase);
            this.panelEx2.Controls.Add(this.dgv1);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1045, 491);
            this.panelEx2.TabIndex = 198;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPrint.BackImg")));
            this.btnPrint.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.IsCustomBackImg = false;
            this.btnPrint.IsShowText = true;
            this.btnPrint.Location = new System.Drawing.Point(866, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 25);
            this.btnPrint.TabIndex = 226;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // cmbFactory
            // 
            this.cmbFactory.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbFactory.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbFactory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbFactory.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbFactory.FormattingEnabled = true;
            this.cmbFactory.IsCustomColor = false;
            this.cmbFactory.Location = new System.Drawing.Point(380, 66);
            this.cmbFactory.Name = "cmbFactory";
            this.cmbFactory.ReadOnly = true;
            this.cmbFactory.Size = new System.Drawing.Size(157, 22);
            this.cmbFactory.TabIndex = 219;
            this.cmbFactory.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnExport.BackImg")));
            this.btnExport.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.IsCustomBackImg = false;
            this.btnExport.IsShowText = true;
            this.btnExport.Location = new System.Drawing.Point(780, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 25);
            this.btnExport.TabIndex = 225;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = false;
            // 
            // btnNotPurchase
            // 
            this.btnNotPurchase.BackColor = System.Drawing.Color.Transparent;
            this.btnNotPurchase.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnNotPurchase.BackImg")));
            this.btnNotPurchase.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnNotPurchase.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnNotPurchase.ForeColor = System.Drawing.Color.White;
            this.btnNotPurchase.IsCustomBackImg = false;
            this.btnNotPurchase.IsShowText = true;
            this.btnNotPurchase.Location = new System.Drawing.Point(694, 5);
            this.btnNotPurchase.Name = "btnNotPurchase";
            this.btnNotPurchase.Size = new System.Drawing.Size(80, 25);
            this.btnNotPurchase.TabIndex = 217;
            this.btnNotPurchase.Text = "不采购";
            this.btnNotPurchase.UseVisualStyleBackColor = false;
            // 
            // lblNr
            // 
            this.lblNr.AutoSize = true;
            this.lblNr.BackColor = System.Drawing.Color.Transparent;
            this.lblNr.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.lblNr.Location = new System.Drawing.Point(3, 9);
            this.lblNr.Name = "lblNr";
            this.lblNr.Size = new System.Drawing.Size(56, 17);
            this.lblNr.TabIndex = 216;
            this.lblNr.Text = "采购商品";
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Transparent;
            this.btnPurchase.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPurchase.BackImg")));
            this.btnPurchase.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPurchase.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPurchase.ForeColor = System.Drawing.Color.White;
            this.btnPurchase.IsCustomBackImg = false;
            this.btnPurchase.IsShowText = true;
            this.btnPurchase.Location = new System.Drawing.Point(608, 5);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(80, 25);
            this.btnPurchase.TabIndex = 210;
            this.btnPurchase.Text = "采购";
            this.btnPurchase.UseVisualStyleBackColor = false;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToOrderColumns = true;
            this.dgv1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Ppt_PurchaseNumber,
            this.Ir_ProductName,
            this.Prod_Quantity,
            this.Sc_ClassName,
            this.Prod_AlarmQuantity,
            this.Prod_PreSaleQuantity,
            this.Prod_Class,
            this.Prod_Number,
            this.Ppt_PurchasePrice,
            this.Ppt_PurchaseVendor,
            this.Status,
            this.Ppt_PurchasePerson,
            this.Ppt_PurchaseTime});
            this.dgv1.ContextMenuStrip = this.contextMenuStripEx1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv1.EnableHeadersVisualStyles = false;
            this.dgv1.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv1.GridViewUniquelyIdentify = resources.GetString("dgv1.GridViewUniquelyIdentify");
            this.dgv1.IsCompleteBonding = false;
            this.dgv1.Location = new System.Drawing.Point(6, 36);
            this.dgv1.Name = "dgv1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.RowTemplate.ReadOnly = true;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(1024, 435);
            this.dgv1.TabIndex = 208;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.ID.Width = 22;
            // 
            // Ppt_PurchaseNumber
            // 
            this.Ppt_PurchaseNumber.HeaderText = "采购单号";
            this.Ppt_PurchaseNumber.Name = "Ppt_PurchaseNumber";
            this.Ppt_PurchaseNumber.ReadOnly = true;
            this.Ppt_PurchaseNumber.Width = 77;
            // 
            // Ir_ProductName
            // 
            this.Ir_ProductName.HeaderText = "商品名称";
            this.Ir_ProductName.Name = "Ir_ProductName";
            this.Ir_ProductName.ReadOnly = true;
            this.Ir_ProductName.Width = 77;
            // 
            // Prod_Quantity
            // 
            this.Prod_Quantity.HeaderText = "采购数量";
            this.Prod_Quantity.Name = "Prod_Quantity";
            this.Prod_Quantity.Width = 77;
            // 
            // Sc_ClassName
            // 
            this.Sc_ClassName.HeaderText = "商品类别";
            this.Sc_ClassName.Name = "Sc_ClassName";
            this.Sc_ClassName.ReadOnly = true;
            this.Sc_ClassName.Width = 77;
            // 
            // Prod_AlarmQuantity
            // 
            this.Prod_AlarmQuantity.HeaderText = "报警数量";
            this.Prod_AlarmQuantity.Name = "Prod_AlarmQuantity";
            this.Prod_AlarmQuantity.ReadOnly = true;
            this.Prod_AlarmQuantity.Visible = false;
            this.Prod_AlarmQuantity.Width = 77;
            // 
            // Prod_PreSaleQuantity
            // 
            this.Prod_PreSaleQuantity.HeaderText = "预售数量";
            this.Prod_PreSaleQuantity.Name = "Prod_PreSaleQuantity";
            this.Prod_PreSaleQuantity.ReadOnly = true;
            this.Prod_PreSaleQuantity.Visible = false;
            this.Prod_PreSaleQuantity.Width = 77;
            // 
            // Prod_Class
            // 
            this.Prod_Class.HeaderText = "商品类别编号";
            this.Prod_Class.Name = "Prod_Class";
            this.Prod_Class.ReadOnly = true;
            this.Prod_Class.Visible = false;
            this.Prod_Class.Width = 101;
            // 
            // Prod_Number
            // 
            this.Prod_Number.HeaderText = "商品编号";
            this.Prod_Number.Name = "Prod_Number";
            this.Prod_Number.ReadOnly = true;
            this.Prod_Number.Visible = false;
            this.Prod_Number.Width = 77;
            // 
            // Ppt_PurchasePrice
            // 
            this.Ppt_PurchasePrice.HeaderText = "商品单价";
            this.Ppt_PurchasePrice.Name = "Ppt_PurchasePrice";
            this.Ppt_PurchasePrice.Width = 77;
            // 
            // Ppt_PurchaseVendor
            // 
            this.Ppt_PurchaseVendor.HeaderText = "商品厂商";
            this.Ppt_PurchaseVendor.Name = "Ppt_PurchaseVendor";
            this.Ppt_PurchaseVendor.ReadOnly = true;
            this.Ppt_PurchaseVendor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ppt_PurchaseVendor.Width = 77;
            // 
            // Status
            // 
            this.Status.HeaderText = "采购状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 77;
            // 
            // Ppt_PurchasePerson
            // 
            this.Ppt_PurchasePerson.HeaderText = "采购人";
            this.Ppt_PurchasePerson.Name = "Ppt_PurchasePerson";
            this.Ppt_PurchasePerson.ReadOnly = true;
            this.Ppt_PurchasePerson.Width = 65;
            // 
            // Ppt_PurchaseTime
            // 
            this.Ppt_PurchaseTime.HeaderText = "采购时间";
            this.Ppt_PurchaseTime.Name = "Ppt_PurchaseTime";
            this.Ppt_PurchaseTime.ReadOnly = true;
            this.Ppt_PurchaseTime.Width = 77;
            // 
            // contextMenuStripEx1
            // 
            this.contextMenuStripEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择商品厂商ToolStripMenuItem});
            this.contextMenuStripEx1.Name = "contextMenuStripEx1";
            this.contextMenuStripEx1.Size = new System.Drawing.Size(149, 26);
            // 
            // 选择商品厂商ToolStripMenuItem
            // 
            this.选择商品厂商ToolStripMenuItem.Name = "选择商品厂商ToolStripMenuItem";
            this.选择商品厂商ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.选择商品厂商ToolStripMenuItem.Text = "选择商品厂商";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.IsCustomBackImg = false;
            this.btnClose.IsShowText = true;
            this.btnClose.Location = new System.Drawing.Point(952, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 204;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImg")));
            this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.IsCustomBackImg = false;
            this.btnSave.IsShowText = true;
            this.btnSave.Location = new System.Drawing.Point(510, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 25);
            this.btnSave.TabIndex = 205;
            this.btnSave.Text = " 保存更改";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Visible = false;
            // 
            // FrmPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1077, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmPurchase";
            this.Text = "采购管理";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.contextMenuStripEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentLibrary.PanelEx panelEx2;
        protected ComponentLibrary.LabelEx lblNr;
        protected ComponentLibrary.ButtonEx btnPurchase;
        protected ComponentLibrary.DataGridViewEx dgv1;
        protected ComponentLibrary.ButtonEx btnClose;
        protected ComponentLibrary.ButtonEx btnSave;
        protected ComponentLibrary.ButtonEx btnNotPurchase;
        protected ComponentLibrary.ComboBoxEx cmbFactory;
        protected ComponentLibrary.ButtonEx btnPrint;
        protected ComponentLibrary.ButtonEx btnExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ppt_PurchaseNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ir_ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prod_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sc_ClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prod_AlarmQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prod_PreSaleQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prod_Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prod_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ppt_PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ppt_PurchaseVendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ppt_PurchasePerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ppt_PurchaseTime;
        protected ComponentLibrary.ContextMenuStripEx contextMenuStripEx1;
        private System.Windows.Forms.ToolStripMenuItem 选择商品厂商ToolStripMenuItem;
    }
}
