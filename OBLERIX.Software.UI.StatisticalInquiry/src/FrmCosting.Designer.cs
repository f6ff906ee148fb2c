namespace OBLERIX.Software.UI.StatisticalInquiry
{
    partial class FrmCosting
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCosting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtOrd_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Ord_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_CustomerName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_CustomerName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_OrdersPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Costs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExPort = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblAverageGrossProfit = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblAverageCost = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblAverageSellingPrice = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblGrossMargin = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblGrossProfit = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltotalCost = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTotalPrice = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblex2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblSingular = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_OpenSingle = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTimeEnd = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtTimeStart = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(710, 405);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(710, 445);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(678, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(624, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.txtOrd_Number);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.btnExPort);
            this.panelEx2.Controls.Add(this.lblAverageGrossProfit);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.lblAverageCost);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.lblAverageSellingPrice);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.lblGrossMargin);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.lblGrossProfit);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.lbltotalCost);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.lblTotalPrice);
            this.panelEx2.Controls.Add(this.lblex2);
            this.panelEx2.Controls.Add(this.lblSingular);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.txtTsorder_OpenSingle);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Controls.Add(this.btnSelect);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.txtTimeEnd);
            this.panelEx2.Controls.Add(this.txtTimeStart);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(675, 368);
            this.panelEx2.TabIndex = 194;
            // 
            // txtOrd_Number
            // 
            this.txtOrd_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd_Number.EmptyTextTip = null;
            this.txtOrd_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrd_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrd_Number.Location = new System.Drawing.Point(363, 11);
            this.txtOrd_Number.Name = "txtOrd_Number";
            this.txtOrd_Number.Size = new System.Drawing.Size(146, 23);
            this.txtOrd_Number.TabIndex = 225;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx4.Location = new System.Drawing.Point(311, 15);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(56, 17);
            this.labelEx4.TabIndex = 224;
            this.labelEx4.Text = "订单号：";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(211, 223, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ord_Number,
            this.Ord_CustomerName1,
            this.Ord_CustomerName2,
            this.Ord_OrdersPerson,
            this.SellingPrice,
            this.Costs,
            this.ProductNames,
            this.UnitPrice,
            this.Quantity});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = resources.GetString("dgv.GridViewUniquelyIdentify");
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(3, 120);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(667, 243);
            this.dgv.TabIndex = 223;
            // 
            // Ord_Number
            // 
            this.Ord_Number.HeaderText = "订单号";
            this.Ord_Number.Name = "Ord_Number";
            this.Ord_Number.ReadOnly = true;
            this.Ord_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ord_Number.Width = 46;
            // 
            // Ord_CustomerName1
            // 
            this.Ord_CustomerName1.HeaderText = "男/家姓名";
            this.Ord_CustomerName1.Name = "Ord_CustomerName1";
            this.Ord_CustomerName1.ReadOnly = true;
            this.Ord_CustomerName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ord_CustomerName1.Width = 64;
            // 
            // Ord_CustomerName2
            // 
            this.Ord_CustomerName2.HeaderText = "女/宝姓名";
            this.Ord_CustomerName2.Name = "Ord_CustomerName2";
            this.Ord_CustomerName2.ReadOnly = true;
            this.Ord_CustomerName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ord_CustomerName2.Width = 64;
            // 
            // Ord_OrdersPerson
            // 
            this.Ord_OrdersPerson.HeaderText = "接单人";
            this.Ord_OrdersPerson.Name = "Ord_OrdersPerson";
            this.Ord_OrdersPerson.ReadOnly = true;
            this.Ord_OrdersPerson.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ord_OrdersPerson.Width = 46;
            // 
            // SellingPrice
            // 
            this.SellingPrice.HeaderText = "售价";
            this.SellingPrice.Name = "SellingPrice";
            this.SellingPrice.ReadOnly = true;
            this.SellingPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SellingPrice.Width = 34;
            // 
            // Costs
            // 
            this.Costs.HeaderText = "成本";
            this.Costs.Name = "Costs";
            this.Costs.ReadOnly = true;
            this.Costs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Costs.Width = 34;
            // 
            // ProductNames
            // 
            this.ProductNames.HeaderText = "商品名称";
            this.ProductNames.Name = "ProductNames";
            this.ProductNames.ReadOnly = true;
            this.ProductNames.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductNames.Width = 58;
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitPrice.Width = 34;
            // 
            // Quantity
            // 
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Quantity.Width = 34;
            // 
            // btnExPort
            // 
            this.btnExPort.BackColor = System.Drawing.Color.Transparent;
            this.btnExPort.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnExPort.BackImg")));
            this.btnExPort.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnExPort.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnExPort.ForeColor = System.Drawing.Color.White;
            this.btnExPort.IsCustomBackImg = false;
            this.btnExPort.IsShowText = true;
            this.btnExPort.Location = new System.Drawing.Point(608, 10);
            this.btnExPort.Name = "btnExPort";
            this.btnExPort.Size = new System.Drawing.Size(87, 26);
            this.btnExPort.TabIndex = 222;
            this.btnExPort.Text = "导出";
            this.btnExPort.UseVisualStyleBackColor = false;
            // 
            // lblAverageGrossProfit
            // 
            this.lblAverageGrossProfit.AutoSize = true;
            this.lblAverageGrossProfit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblAverageGrossProfit.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblAverageGrossProfit.Location = new System.Drawing.Point(685, 90);
            this.lblAverageGrossProfit.Name = "lblAverageGrossProfit";
            this.lblAverageGrossProfit.Size = new System.Drawing.Size(15, 17);
            this.lblAverageGrossProfit.TabIndex = 220;
            this.lblAverageGrossProfit.Text = "0";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx10.Location = new System.Drawing.Point(623, 89);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(68, 17);
            this.labelEx10.TabIndex = 219;
            this.labelEx10.Text = "平均毛利：";
            // 
            // lblAverageCost
            // 
            this.lblAverageCost.AutoSize = true;
            this.lblAverageCost.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblAverageCost.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblAverageCost.Location = new System.Drawing.Point(544, 89);
            this.lblAverageCost.Name = "lblAverageCost";
            this.lblAverageCost.Size = new System.Drawing.Size(15, 17);
            this.lblAverageCost.TabIndex = 218;
            this.lblAverageCost.Text = "0";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx9.Location = new System.Drawing.Point(483, 89);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 217;
            this.labelEx9.Text = "平均成本：";
            // 
            // lblAverageSellingPrice
            // 
            this.lblAverageSellingPrice.AutoSize = true;
            this.lblAverageSellingPrice.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblAverageSellingPrice.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblAverageSellingPrice.Location = new System.Drawing.Point(380, 89);
            this.lblAverageSellingPrice.Name = "lblAverageSellingPrice";
            this.lblAverageSellingPrice.Size = new System.Drawing.Size(15, 17);
            this.lblAverageSellingPrice.TabIndex = 216;
            this.lblAverageSellingPrice.Text = "0";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx8.Location = new System.Drawing.Point(320, 89);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 215;
            this.labelEx8.Text = "平均售价：";
            // 
            // lblGrossMargin
            // 
            this.lblGrossMargin.AutoSize = true;
            this.lblGrossMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGrossMargin.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblGrossMargin.Location = new System.Drawing.Point(858, 59);
            this.lblGrossMargin.Name = "lblGrossMargin";
            this.lblGrossMargin.Size = new System.Drawing.Size(40, 17);
            this.lblGrossMargin.TabIndex = 214;
            this.lblGrossMargin.Text = "100%";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx7.Location = new System.Drawing.Point(809, 59);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 213;
            this.labelEx7.Text = "毛利率：";
            // 
            // lblGrossProfit
            // 
            this.lblGrossProfit.AutoSize = true;
            this.lblGrossProfit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblGrossProfit.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblGrossProfit.Location = new System.Drawing.Point(684, 60);
            this.lblGrossProfit.Name = "lblGrossProfit";
            this.lblGrossProfit.Size = new System.Drawing.Size(15, 17);
            this.lblGrossProfit.TabIndex = 212;
            this.lblGrossProfit.Text = "0";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx6.Location = new System.Drawing.Point(645, 59);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(44, 17);
            this.labelEx6.TabIndex = 211;
            this.labelEx6.Text = "毛利：";
            // 
            // lbltotalCost
            // 
            this.lbltotalCost.AutoSize = true;
            this.lbltotalCost.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbltotalCost.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lbltotalCost.Location = new System.Drawing.Point(544, 59);
            this.lbltotalCost.Name = "lbltotalCost";
            this.lbltotalCost.Size = new System.Drawing.Size(15, 17);
            this.lbltotalCost.TabIndex = 210;
            this.lbltotalCost.Text = "0";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx5.Location = new System.Drawing.Point(495, 58);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 209;
            this.labelEx5.Text = "总成本：";
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTotalPrice.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblTotalPrice.Location = new System.Drawing.Point(381, 58);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(15, 17);
            this.lblTotalPrice.TabIndex = 208;
            this.lblTotalPrice.Text = "0";
            // 
            // lblex2
            // 
            this.lblex2.AutoSize = true;
            this.lblex2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblex2.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblex2.Location = new System.Drawing.Point(332, 57);
            this.lblex2.Name = "lblex2";
            this.lblex2.Size = new System.Drawing.Size(56, 17);
            this.lblex2.TabIndex = 207;
            this.lblex2.Text = "总售价：";
            // 
            // lblSingular
            // 
            this.lblSingular.AutoSize = true;
            this.lblSingular.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblSingular.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.lblSingular.Location = new System.Drawing.Point(271, 58);
            this.lblSingular.Name = "lblSingular";
            this.lblSingular.Size = new System.Drawing.Size(15, 17);
            this.lblSingular.TabIndex = 206;
            this.lblSingular.Text = "0";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx2.Location = new System.Drawing.Point(235, 57);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 205;
            this.labelEx2.Text = "单数：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(242, 75, 103);
            this.labelEx1.Location = new System.Drawing.Point(14, 73);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 17);
            this.labelEx1.TabIndex = 203;
            this.labelEx1.Text = "选择人员：";
            // 
            // txtTsorder_OpenSingle
            // 
            this.txtTsorder_OpenSingle.AfterSelectLevelFirstNode = true;
            this.txtTsorder_OpenSingle.DropDownHeight = 220;
            this.txtTsorder_OpenSingle.DropDownShow = false;
            this.txtTsorder_OpenSingle.FormattingEnabled = true;
            this.txtTsorder_OpenSingle.IntegralHeight = false;
            this.txtTsorder_OpenSingle.IsNodeMouseClick = true;
            this.txtTsorder_OpenSingle.IsSelectParentNode = false;
            this.txtTsorder_OpenSingle.Location = new System.Drawing.Point(88, 71);
            this.txtTsorder_OpenSingle.Name = "txtTsorder_OpenSingle";
            this.txtTsorder_OpenSingle.ReadOnly = true;
            this.txtTsorder_OpenSingle.Size = new System.Drawing.Size(126, 20);
            this.txtTsorder_OpenSingle.StrKey = null;
            this.txtTsorder_OpenSingle.TabIndex = 204;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Location = new System.Drawing.Point(0, 113);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(672, 1);
            this.panelEx1.TabIndex = 198;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSelect.BackImg")));
            this.btnSelect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.IsCustomBackImg = false;
            this.btnSelect.IsShowText = true;
            this.btnSelect.Location = new System.Drawing.Point(515, 10);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 26);
            this.btnSelect.TabIndex = 202;
            this.btnSelect.Text = "查询";
            this.btnSelect.UseVisualStyleBackColor = false;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = System.Drawing.Color.Transparent;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx3.Location = new System.Drawing.Point(153, 17);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(18, 17);
            this.labelEx3.TabIndex = 201;
            this.labelEx3.Text = "--";
            // 
            // txtTimeEnd
            // 
            this.txtTimeEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeEnd.EmptyTextTip = null;
            this.txtTimeEnd.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTimeEnd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTimeEnd.Location = new System.Drawing.Point(173, 12);
            this.txtTimeEnd.Name = "txtTimeEnd";
            this.txtTimeEnd.Size = new System.Drawing.Size(135, 23);
            this.txtTimeEnd.TabIndex = 200;
            // 
            // txtTimeStart
            // 
            this.txtTimeStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeStart.EmptyTextTip = null;
            this.txtTimeStart.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTimeStart.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTimeStart.Location = new System.Drawing.Point(15, 12);
            this.txtTimeStart.Name = "txtTimeStart";
            this.txtTimeStart.Size = new System.Drawing.Size(135, 23);
            this.txtTimeStart.TabIndex = 199;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(1, 46);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(672, 1);
            this.panelEx3.TabIndex = 197;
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
            this.btnClose.Location = new System.Drawing.Point(703, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 174;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // FrmCosting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(63, 109, 139);
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmCosting";
            this.Text = "成本核算";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentLibrary.PanelEx panelEx2;
        protected ComponentLibrary.DataGridViewEx dgv;
        protected ComponentLibrary.ButtonEx btnExPort;
        protected ComponentLibrary.LabelEx lblAverageGrossProfit;
        private ComponentLibrary.LabelEx labelEx10;
        protected ComponentLibrary.LabelEx lblAverageCost;
        private ComponentLibrary.LabelEx labelEx9;
        protected ComponentLibrary.LabelEx lblAverageSellingPrice;
        private ComponentLibrary.LabelEx labelEx8;
        protected ComponentLibrary.LabelEx lblGrossMargin;
        private ComponentLibrary.LabelEx labelEx7;
        protected ComponentLibrary.LabelEx lblGrossProfit;
        private ComponentLibrary.LabelEx labelEx6;
        protected ComponentLibrary.LabelEx lbltotalCost;
        private ComponentLibrary.LabelEx labelEx5;
        protected ComponentLibrary.LabelEx lblTotalPrice;
        private ComponentLibrary.LabelEx lblex2;
        protected ComponentLibrary.LabelEx lblSingular;
        private ComponentLibrary.LabelEx labelEx2;
        private ComponentLibrary.LabelEx labelEx1;
        protected ComponentLibrary.ComboBoxTreeViewEx txtTsorder_OpenSingle;
        private ComponentLibrary.PanelEx panelEx1;
        protected ComponentLibrary.ButtonEx btnSelect;
        private ComponentLibrary.LabelEx labelEx3;
        protected ComponentLibrary.TextBoxBasicEx txtTimeEnd;
        protected ComponentLibrary.TextBoxBasicEx txtTimeStart;
        private ComponentLibrary.PanelEx panelEx3;
        protected ComponentLibrary.ButtonEx btnClose;
        protected ComponentLibrary.TextBoxBasicEx txtOrd_Number;
        private ComponentLibrary.LabelEx labelEx4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ord_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ord_CustomerName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ord_CustomerName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ord_OrdersPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellingPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Costs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
    }
}
