namespace OBLERIX.Software.UI.FinancialManagement
{
    partial class FrmPieceCommissionRecords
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
            this.numYear = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.numMonth = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.numDay = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnEntry = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv3 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv4 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Pcr_OrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_SeriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Pcr_DigitalDivisionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Pcr_CompletionContents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Pcr_CompletionContentsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Pcr_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Pcr_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Pcr_EntryPeopleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_ID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDay)).BeginInit();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.numYear);
            this.plExMainContainer.Controls.Add(this.numMonth);
            this.plExMainContainer.Controls.Add(this.numDay);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCount);
            this.plExMainContainer.Controls.Add(this.btnEntry);
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Controls.Add(this.tab);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "年";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numYear
            // 
            this.numYear.Location = new System.Drawing.Point(98, 8);
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(160, 26);
            this.numYear.TabIndex = 1;
            this.numYear.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "月";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numMonth
            // 
            this.numMonth.Location = new System.Drawing.Point(358, 8);
            this.numMonth.Name = "numMonth";
            this.numMonth.Size = new System.Drawing.Size(160, 26);
            this.numMonth.TabIndex = 3;
            this.numMonth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "日";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numDay
            // 
            this.numDay.Location = new System.Drawing.Point(618, 8);
            this.numDay.Name = "numDay";
            this.numDay.Size = new System.Drawing.Size(160, 26);
            this.numDay.TabIndex = 5;
            this.numDay.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(8, 46);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(185, 26);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "";
            // 
            // btnEntry
            // 
            this.btnEntry.Location = new System.Drawing.Point(8, 80);
            this.btnEntry.Name = "btnEntry";
            this.btnEntry.Size = new System.Drawing.Size(120, 28);
            this.btnEntry.TabIndex = 7;
            this.btnEntry.Text = "录入";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(138, 80);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 28);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(268, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭";
            // 
            // tab
            // 
            this.tab.Location = new System.Drawing.Point(8, 118);
            this.tab.Name = "tab";
            this.tab.Size = new System.Drawing.Size(784, 260);
            this.tab.TabIndex = 10;
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage4);
            this.tab.Controls.Add(this.tabPage5);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "婚纱版";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "儿童版";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgv3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "写真版";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgv4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "其他服务";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "其他";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 0;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Pcr_OrderNumber,
            this.dgv_Cus_Name,
            this.dgv_Ord_SeriesName,
            this.dgv_Pcr_DigitalDivisionName,
            this.dgv_Pcr_CompletionContents,
            this.dgv_Pcr_CompletionContentsName,
            this.dgv_Pcr_Quantity,
            this.dgv_Pcr_Date,
            this.dgv_Pcr_EntryPeopleName});
            // 
            // dgv2
            // 
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Name = "dgv2";
            this.dgv2.TabIndex = 0;
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2_ID2,
            this.dgv2_dataGridViewTextBoxColumn2,
            this.dgv2_dataGridViewTextBoxColumn3,
            this.dgv2_dataGridViewTextBoxColumn4,
            this.dgv2_dataGridViewTextBoxColumn5,
            this.dgv2_dataGridViewTextBoxColumn7,
            this.dgv2_dataGridViewTextBoxColumn8,
            this.dgv2_dataGridViewTextBoxColumn9,
            this.dgv2_dataGridViewTextBoxColumn10,
            this.dgv2_dataGridViewTextBoxColumn11});
            // 
            // dgv3
            // 
            this.dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv3.Name = "dgv3";
            this.dgv3.TabIndex = 0;
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.BackgroundColor = System.Drawing.Color.White;
            this.dgv3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv3.RowTemplate.Height = 23;
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv3_ID3,
            this.dgv3_dataGridViewTextBoxColumn1,
            this.dgv3_dataGridViewTextBoxColumn12,
            this.dgv3_dataGridViewTextBoxColumn13,
            this.dgv3_dataGridViewTextBoxColumn14,
            this.dgv3_dataGridViewTextBoxColumn18,
            this.dgv3_dataGridViewTextBoxColumn15,
            this.dgv3_dataGridViewTextBoxColumn16,
            this.dgv3_dataGridViewTextBoxColumn17,
            this.dgv3_dataGridViewTextBoxColumn19});
            // 
            // dgv4
            // 
            this.dgv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv4.Name = "dgv4";
            this.dgv4.TabIndex = 0;
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.AllowUserToDeleteRows = false;
            this.dgv4.BackgroundColor = System.Drawing.Color.White;
            this.dgv4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv4.RowTemplate.Height = 23;
            this.dgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv4_ID4,
            this.dgv4_dataGridViewTextBoxColumn25,
            this.dgv4_dataGridViewTextBoxColumn26,
            this.dgv4_dataGridViewTextBoxColumn27,
            this.dgv4_dataGridViewTextBoxColumn28,
            this.dgv4_dataGridViewTextBoxColumn29,
            this.dgv4_dataGridViewTextBoxColumn30,
            this.dgv4_dataGridViewTextBoxColumn31,
            this.dgv4_dataGridViewTextBoxColumn32,
            this.dgv4_dataGridViewTextBoxColumn33});
            // 
            // dgv_ID
            // 
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Pcr_OrderNumber
            // 
            this.dgv_Pcr_OrderNumber.DataPropertyName = "Pcr_OrderNumber";
            this.dgv_Pcr_OrderNumber.HeaderText = "订单号";
            this.dgv_Pcr_OrderNumber.Name = "Pcr_OrderNumber";
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.DataPropertyName = "Cus_Name";
            this.dgv_Cus_Name.HeaderText = "客户姓名";
            this.dgv_Cus_Name.Name = "Cus_Name";
            // 
            // dgv_Ord_SeriesName
            // 
            this.dgv_Ord_SeriesName.DataPropertyName = "Ord_SeriesName";
            this.dgv_Ord_SeriesName.HeaderText = "套系名称";
            this.dgv_Ord_SeriesName.Name = "Ord_SeriesName";
            // 
            // dgv_Pcr_DigitalDivisionName
            // 
            this.dgv_Pcr_DigitalDivisionName.DataPropertyName = "Pcr_DigitalDivisionName";
            this.dgv_Pcr_DigitalDivisionName.HeaderText = "完成人";
            this.dgv_Pcr_DigitalDivisionName.Name = "Pcr_DigitalDivisionName";
            // 
            // dgv_Pcr_CompletionContents
            // 
            this.dgv_Pcr_CompletionContents.DataPropertyName = "Pcr_CompletionContents";
            this.dgv_Pcr_CompletionContents.HeaderText = "完成内容编号";
            this.dgv_Pcr_CompletionContents.Name = "Pcr_CompletionContents";
            this.dgv_Pcr_CompletionContents.Visible = false;
            // 
            // dgv_Pcr_CompletionContentsName
            // 
            this.dgv_Pcr_CompletionContentsName.DataPropertyName = "Pcr_CompletionContentsName";
            this.dgv_Pcr_CompletionContentsName.HeaderText = "完成内容";
            this.dgv_Pcr_CompletionContentsName.Name = "Pcr_CompletionContentsName";
            // 
            // dgv_Pcr_Quantity
            // 
            this.dgv_Pcr_Quantity.DataPropertyName = "Pcr_Quantity";
            this.dgv_Pcr_Quantity.HeaderText = "数量";
            this.dgv_Pcr_Quantity.Name = "Pcr_Quantity";
            // 
            // dgv_Pcr_Date
            // 
            this.dgv_Pcr_Date.DataPropertyName = "Pcr_Date";
            this.dgv_Pcr_Date.HeaderText = "日期";
            this.dgv_Pcr_Date.Name = "Pcr_Date";
            // 
            // dgv_Pcr_EntryPeopleName
            // 
            this.dgv_Pcr_EntryPeopleName.DataPropertyName = "Pcr_EntryPeopleName";
            this.dgv_Pcr_EntryPeopleName.HeaderText = "录入人";
            this.dgv_Pcr_EntryPeopleName.Name = "Pcr_EntryPeopleName";
            // 
            // dgv2_ID2
            // 
            this.dgv2_ID2.DataPropertyName = "ID";
            this.dgv2_ID2.HeaderText = "ID";
            this.dgv2_ID2.Name = "ID2";
            this.dgv2_ID2.Visible = false;
            // 
            // dgv2_dataGridViewTextBoxColumn2
            // 
            this.dgv2_dataGridViewTextBoxColumn2.DataPropertyName = "Pcr_OrderNumber";
            this.dgv2_dataGridViewTextBoxColumn2.HeaderText = "订单号";
            this.dgv2_dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dgv2_dataGridViewTextBoxColumn3
            // 
            this.dgv2_dataGridViewTextBoxColumn3.DataPropertyName = "Cus_Name";
            this.dgv2_dataGridViewTextBoxColumn3.HeaderText = "客户姓名";
            this.dgv2_dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dgv2_dataGridViewTextBoxColumn4
            // 
            this.dgv2_dataGridViewTextBoxColumn4.DataPropertyName = "Ord_SeriesName";
            this.dgv2_dataGridViewTextBoxColumn4.HeaderText = "套系名称";
            this.dgv2_dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dgv2_dataGridViewTextBoxColumn5
            // 
            this.dgv2_dataGridViewTextBoxColumn5.DataPropertyName = "Pcr_DigitalDivisionName";
            this.dgv2_dataGridViewTextBoxColumn5.HeaderText = "完成人";
            this.dgv2_dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dgv2_dataGridViewTextBoxColumn7
            // 
            this.dgv2_dataGridViewTextBoxColumn7.DataPropertyName = "Pcr_CompletionContents";
            this.dgv2_dataGridViewTextBoxColumn7.HeaderText = "完成内容编号";
            this.dgv2_dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dgv2_dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dgv2_dataGridViewTextBoxColumn8
            // 
            this.dgv2_dataGridViewTextBoxColumn8.DataPropertyName = "Pcr_CompletionContentsName";
            this.dgv2_dataGridViewTextBoxColumn8.HeaderText = "完成内容";
            this.dgv2_dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dgv2_dataGridViewTextBoxColumn9
            // 
            this.dgv2_dataGridViewTextBoxColumn9.DataPropertyName = "Pcr_Quantity";
            this.dgv2_dataGridViewTextBoxColumn9.HeaderText = "数量";
            this.dgv2_dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dgv2_dataGridViewTextBoxColumn10
            // 
            this.dgv2_dataGridViewTextBoxColumn10.DataPropertyName = "Pcr_Date";
            this.dgv2_dataGridViewTextBoxColumn10.HeaderText = "日期";
            this.dgv2_dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dgv2_dataGridViewTextBoxColumn11
            // 
            this.dgv2_dataGridViewTextBoxColumn11.DataPropertyName = "Pcr_EntryPeopleName";
            this.dgv2_dataGridViewTextBoxColumn11.HeaderText = "录入人";
            this.dgv2_dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dgv3_ID3
            // 
            this.dgv3_ID3.DataPropertyName = "ID";
            this.dgv3_ID3.HeaderText = "ID";
            this.dgv3_ID3.Name = "ID3";
            this.dgv3_ID3.Visible = false;
            // 
            // dgv3_dataGridViewTextBoxColumn1
            // 
            this.dgv3_dataGridViewTextBoxColumn1.DataPropertyName = "Pcr_OrderNumber";
            this.dgv3_dataGridViewTextBoxColumn1.HeaderText = "订单号";
            this.dgv3_dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dgv3_dataGridViewTextBoxColumn12
            // 
            this.dgv3_dataGridViewTextBoxColumn12.DataPropertyName = "Cus_Name";
            this.dgv3_dataGridViewTextBoxColumn12.HeaderText = "客户姓名";
            this.dgv3_dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dgv3_dataGridViewTextBoxColumn13
            // 
            this.dgv3_dataGridViewTextBoxColumn13.DataPropertyName = "Ord_SeriesName";
            this.dgv3_dataGridViewTextBoxColumn13.HeaderText = "套系名称";
            this.dgv3_dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // dgv3_dataGridViewTextBoxColumn14
            // 
            this.dgv3_dataGridViewTextBoxColumn14.DataPropertyName = "Pcr_DigitalDivisionName";
            this.dgv3_dataGridViewTextBoxColumn14.HeaderText = "完成人";
            this.dgv3_dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // dgv3_dataGridViewTextBoxColumn18
            // 
            this.dgv3_dataGridViewTextBoxColumn18.DataPropertyName = "Pcr_CompletionContents";
            this.dgv3_dataGridViewTextBoxColumn18.HeaderText = "完成内容编号";
            this.dgv3_dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dgv3_dataGridViewTextBoxColumn18.Visible = false;
            // 
            // dgv3_dataGridViewTextBoxColumn15
            // 
            this.dgv3_dataGridViewTextBoxColumn15.DataPropertyName = "Pcr_CompletionContentsName";
            this.dgv3_dataGridViewTextBoxColumn15.HeaderText = "完成内容";
            this.dgv3_dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // dgv3_dataGridViewTextBoxColumn16
            // 
            this.dgv3_dataGridViewTextBoxColumn16.DataPropertyName = "Pcr_Quantity";
            this.dgv3_dataGridViewTextBoxColumn16.HeaderText = "数量";
            this.dgv3_dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // dgv3_dataGridViewTextBoxColumn17
            // 
            this.dgv3_dataGridViewTextBoxColumn17.DataPropertyName = "Pcr_Date";
            this.dgv3_dataGridViewTextBoxColumn17.HeaderText = "日期";
            this.dgv3_dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // dgv3_dataGridViewTextBoxColumn19
            // 
            this.dgv3_dataGridViewTextBoxColumn19.DataPropertyName = "Pcr_EntryPeopleName";
            this.dgv3_dataGridViewTextBoxColumn19.HeaderText = "录入人";
            this.dgv3_dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            // 
            // dgv4_ID4
            // 
            this.dgv4_ID4.DataPropertyName = "ID";
            this.dgv4_ID4.HeaderText = "ID";
            this.dgv4_ID4.Name = "ID4";
            this.dgv4_ID4.Visible = false;
            // 
            // dgv4_dataGridViewTextBoxColumn25
            // 
            this.dgv4_dataGridViewTextBoxColumn25.DataPropertyName = "Pcr_OrderNumber";
            this.dgv4_dataGridViewTextBoxColumn25.HeaderText = "订单号";
            this.dgv4_dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            // 
            // dgv4_dataGridViewTextBoxColumn26
            // 
            this.dgv4_dataGridViewTextBoxColumn26.DataPropertyName = "Cus_Name";
            this.dgv4_dataGridViewTextBoxColumn26.HeaderText = "客户姓名";
            this.dgv4_dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            // 
            // dgv4_dataGridViewTextBoxColumn27
            // 
            this.dgv4_dataGridViewTextBoxColumn27.DataPropertyName = "Ord_SeriesName";
            this.dgv4_dataGridViewTextBoxColumn27.HeaderText = "套系名称";
            this.dgv4_dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            // 
            // dgv4_dataGridViewTextBoxColumn28
            // 
            this.dgv4_dataGridViewTextBoxColumn28.DataPropertyName = "Pcr_DigitalDivisionName";
            this.dgv4_dataGridViewTextBoxColumn28.HeaderText = "完成人";
            this.dgv4_dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            // 
            // dgv4_dataGridViewTextBoxColumn29
            // 
            this.dgv4_dataGridViewTextBoxColumn29.DataPropertyName = "Pcr_CompletionContents";
            this.dgv4_dataGridViewTextBoxColumn29.HeaderText = "完成内容编号";
            this.dgv4_dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dgv4_dataGridViewTextBoxColumn29.Visible = false;
            // 
            // dgv4_dataGridViewTextBoxColumn30
            // 
            this.dgv4_dataGridViewTextBoxColumn30.DataPropertyName = "Pcr_CompletionContentsName";
            this.dgv4_dataGridViewTextBoxColumn30.HeaderText = "完成内容";
            this.dgv4_dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            // 
            // dgv4_dataGridViewTextBoxColumn31
            // 
            this.dgv4_dataGridViewTextBoxColumn31.DataPropertyName = "Pcr_Quantity";
            this.dgv4_dataGridViewTextBoxColumn31.HeaderText = "数量";
            this.dgv4_dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            // 
            // dgv4_dataGridViewTextBoxColumn32
            // 
            this.dgv4_dataGridViewTextBoxColumn32.DataPropertyName = "Pcr_Date";
            this.dgv4_dataGridViewTextBoxColumn32.HeaderText = "日期";
            this.dgv4_dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            // 
            // dgv4_dataGridViewTextBoxColumn33
            // 
            this.dgv4_dataGridViewTextBoxColumn33.DataPropertyName = "Pcr_EntryPeopleName";
            this.dgv4_dataGridViewTextBoxColumn33.HeaderText = "录入人";
            this.dgv4_dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.Shown += new System.EventHandler(this.FrmPieceCommissionRecords_Shown);
            this.btnEntry.Click += new System.EventHandler(this.btnEntry_Click);
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.numYear.ValueChanged += new System.EventHandler(this.numYear_ValueChanged);
            this.numDay.ValueChanged += new System.EventHandler(this.numDay_ValueChanged);
            this.numMonth.ValueChanged += new System.EventHandler(this.numMonth_ValueChanged);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 394);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 394);
            // 
            // FrmPieceCommissionRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 456);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmPieceCommissionRecords";
            this.Text = "计件提成记录";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDay)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.NumericUpDownEx numYear;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numMonth;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numDay;
        protected OBLERIX.ComponentLibrary.TabControlEx tab;
        protected System.Windows.Forms.TabPage tabPage1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TabPage tabPage3;
        protected System.Windows.Forms.TabPage tabPage4;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected System.Windows.Forms.TabPage tabPage5;
        protected OBLERIX.ComponentLibrary.ButtonEx btnEntry;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv3;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv4;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Pcr_OrderNumber;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_SeriesName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Pcr_DigitalDivisionName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Pcr_CompletionContents;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Pcr_CompletionContentsName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Pcr_Quantity;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Pcr_Date;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Pcr_EntryPeopleName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_ID2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn5;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn7;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn8;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn9;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn10;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn11;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_ID3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn12;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn13;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn14;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn18;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn15;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn16;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn17;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv3_dataGridViewTextBoxColumn19;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_ID4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn25;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn26;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn27;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn28;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn29;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn30;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn31;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn32;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv4_dataGridViewTextBoxColumn33;
    }
}
