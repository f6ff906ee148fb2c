using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    partial class FrmAttractionsSet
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
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAdd2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbTcs_Category = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbTsc_Rating = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbTsc_Rating2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtTsc_Address = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTsc_CostPrice = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTsc_Name = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTsc_Name2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTsc_Remark = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTsc_Remark2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTsc_SalesPrice = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tcs_CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_RatingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Tsc_Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Tsc_RatingName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Tsc_Remark2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flp_tabPage1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbTcs_Category = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbTsc_Rating = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtTsc_Address = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtTsc_CostPrice = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtTsc_Name = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtTsc_Remark = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtTsc_SalesPrice = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_tabPage2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbTsc_Rating2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtTsc_Name2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtTsc_Remark2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcmbTcs_CategoryCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblcmbTsc_RatingCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtTsc_AddressCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtTsc_CostPriceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtTsc_NameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtTsc_RemarkCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtTsc_SalesPriceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblcmbTsc_Rating2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtTsc_Name2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtTsc_Remark2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.tab);
            // 
            // tabPage1
            // 
            this.tabPage1.Text = "景点";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.dgv);
            this.tabPage1.Controls.Add(this.flp_tabPage1);
            // 
            // flp_tabPage1
            // 
            this.flp_tabPage1.Controls.Add(this.flpPair_cmbTcs_Category);
            this.flpPair_cmbTcs_Category.AutoSize = true;
            this.flpPair_cmbTcs_Category.WrapContents = false;
            this.flpPair_cmbTcs_Category.Name = "flpPair_cmbTcs_Category";
            this.flpPair_cmbTcs_Category.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbTcs_Category.Controls.Add(this.lblcmbTcs_CategoryCaption);
            this.flpPair_cmbTcs_Category.Controls.Add(this.cmbTcs_Category);
            this.flp_tabPage1.Controls.Add(this.flpPair_cmbTsc_Rating);
            this.flpPair_cmbTsc_Rating.AutoSize = true;
            this.flpPair_cmbTsc_Rating.WrapContents = false;
            this.flpPair_cmbTsc_Rating.Name = "flpPair_cmbTsc_Rating";
            this.flpPair_cmbTsc_Rating.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbTsc_Rating.Controls.Add(this.lblcmbTsc_RatingCaption);
            this.flpPair_cmbTsc_Rating.Controls.Add(this.cmbTsc_Rating);
            this.flp_tabPage1.Controls.Add(this.flpPair_txtTsc_Address);
            this.flpPair_txtTsc_Address.AutoSize = true;
            this.flpPair_txtTsc_Address.WrapContents = false;
            this.flpPair_txtTsc_Address.Name = "flpPair_txtTsc_Address";
            this.flpPair_txtTsc_Address.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtTsc_Address.Controls.Add(this.lbltxtTsc_AddressCaption);
            this.flpPair_txtTsc_Address.Controls.Add(this.txtTsc_Address);
            this.flp_tabPage1.Controls.Add(this.flpPair_txtTsc_CostPrice);
            this.flpPair_txtTsc_CostPrice.AutoSize = true;
            this.flpPair_txtTsc_CostPrice.WrapContents = false;
            this.flpPair_txtTsc_CostPrice.Name = "flpPair_txtTsc_CostPrice";
            this.flpPair_txtTsc_CostPrice.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtTsc_CostPrice.Controls.Add(this.lbltxtTsc_CostPriceCaption);
            this.flpPair_txtTsc_CostPrice.Controls.Add(this.txtTsc_CostPrice);
            this.flp_tabPage1.Controls.Add(this.flpPair_txtTsc_Name);
            this.flpPair_txtTsc_Name.AutoSize = true;
            this.flpPair_txtTsc_Name.WrapContents = false;
            this.flpPair_txtTsc_Name.Name = "flpPair_txtTsc_Name";
            this.flpPair_txtTsc_Name.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtTsc_Name.Controls.Add(this.lbltxtTsc_NameCaption);
            this.flpPair_txtTsc_Name.Controls.Add(this.txtTsc_Name);
            this.flp_tabPage1.Controls.Add(this.flpPair_txtTsc_Remark);
            this.flpPair_txtTsc_Remark.AutoSize = true;
            this.flpPair_txtTsc_Remark.WrapContents = false;
            this.flpPair_txtTsc_Remark.Name = "flpPair_txtTsc_Remark";
            this.flpPair_txtTsc_Remark.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtTsc_Remark.Controls.Add(this.lbltxtTsc_RemarkCaption);
            this.flpPair_txtTsc_Remark.Controls.Add(this.txtTsc_Remark);
            this.flp_tabPage1.Controls.Add(this.flpPair_txtTsc_SalesPrice);
            this.flpPair_txtTsc_SalesPrice.AutoSize = true;
            this.flpPair_txtTsc_SalesPrice.WrapContents = false;
            this.flpPair_txtTsc_SalesPrice.Name = "flpPair_txtTsc_SalesPrice";
            this.flpPair_txtTsc_SalesPrice.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtTsc_SalesPrice.Controls.Add(this.lbltxtTsc_SalesPriceCaption);
            this.flpPair_txtTsc_SalesPrice.Controls.Add(this.txtTsc_SalesPrice);
            this.flp_tabPage1.Controls.Add(this.btnAdd);
            this.flp_tabPage1.Controls.Add(this.btnDelete);
            this.flp_tabPage1.Controls.Add(this.btnSave);
            this.flp_tabPage1.Controls.Add(this.btnClose);
            this.flp_tabPage1.AutoSize = true;
            this.flp_tabPage1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_tabPage1.Name = "flp_tabPage1";
            this.flp_tabPage1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // tabPage2
            // 
            this.tabPage2.Text = "景点（次数）";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.dgv2);
            this.tabPage2.Controls.Add(this.flp_tabPage2);
            // 
            // flp_tabPage2
            // 
            this.flp_tabPage2.Controls.Add(this.flpPair_cmbTsc_Rating2);
            this.flpPair_cmbTsc_Rating2.AutoSize = true;
            this.flpPair_cmbTsc_Rating2.WrapContents = false;
            this.flpPair_cmbTsc_Rating2.Name = "flpPair_cmbTsc_Rating2";
            this.flpPair_cmbTsc_Rating2.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbTsc_Rating2.Controls.Add(this.lblcmbTsc_Rating2Caption);
            this.flpPair_cmbTsc_Rating2.Controls.Add(this.cmbTsc_Rating2);
            this.flp_tabPage2.Controls.Add(this.flpPair_txtTsc_Name2);
            this.flpPair_txtTsc_Name2.AutoSize = true;
            this.flpPair_txtTsc_Name2.WrapContents = false;
            this.flpPair_txtTsc_Name2.Name = "flpPair_txtTsc_Name2";
            this.flpPair_txtTsc_Name2.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtTsc_Name2.Controls.Add(this.lbltxtTsc_Name2Caption);
            this.flpPair_txtTsc_Name2.Controls.Add(this.txtTsc_Name2);
            this.flp_tabPage2.Controls.Add(this.flpPair_txtTsc_Remark2);
            this.flpPair_txtTsc_Remark2.AutoSize = true;
            this.flpPair_txtTsc_Remark2.WrapContents = false;
            this.flpPair_txtTsc_Remark2.Name = "flpPair_txtTsc_Remark2";
            this.flpPair_txtTsc_Remark2.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtTsc_Remark2.Controls.Add(this.lbltxtTsc_Remark2Caption);
            this.flpPair_txtTsc_Remark2.Controls.Add(this.txtTsc_Remark2);
            this.flp_tabPage2.Controls.Add(this.btnAdd2);
            this.flp_tabPage2.Controls.Add(this.btnDelete2);
            this.flp_tabPage2.Controls.Add(this.btnSave2);
            this.flp_tabPage2.Controls.Add(this.btnClose2);
            this.flp_tabPage2.AutoSize = true;
            this.flp_tabPage2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_tabPage2.Name = "flp_tabPage2";
            this.flp_tabPage2.Padding = new System.Windows.Forms.Padding(4);
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 600);
            // 
            // lblcmbTcs_CategoryCaption
            // 
            this.lblcmbTcs_CategoryCaption.AutoSize = true;
            this.lblcmbTcs_CategoryCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbTcs_CategoryCaption.Name = "lblcmbTcs_CategoryCaption";
            this.lblcmbTcs_CategoryCaption.Text = "类别";
            // 
            // lblcmbTsc_RatingCaption
            // 
            this.lblcmbTsc_RatingCaption.AutoSize = true;
            this.lblcmbTsc_RatingCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbTsc_RatingCaption.Name = "lblcmbTsc_RatingCaption";
            this.lblcmbTsc_RatingCaption.Text = "等级";
            // 
            // lbltxtTsc_AddressCaption
            // 
            this.lbltxtTsc_AddressCaption.AutoSize = true;
            this.lbltxtTsc_AddressCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtTsc_AddressCaption.Name = "lbltxtTsc_AddressCaption";
            this.lbltxtTsc_AddressCaption.Text = "地址";
            // 
            // lbltxtTsc_CostPriceCaption
            // 
            this.lbltxtTsc_CostPriceCaption.AutoSize = true;
            this.lbltxtTsc_CostPriceCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtTsc_CostPriceCaption.Name = "lbltxtTsc_CostPriceCaption";
            this.lbltxtTsc_CostPriceCaption.Text = "成本价";
            // 
            // lbltxtTsc_NameCaption
            // 
            this.lbltxtTsc_NameCaption.AutoSize = true;
            this.lbltxtTsc_NameCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtTsc_NameCaption.Name = "lbltxtTsc_NameCaption";
            this.lbltxtTsc_NameCaption.Text = "景点名称";
            // 
            // lbltxtTsc_RemarkCaption
            // 
            this.lbltxtTsc_RemarkCaption.AutoSize = true;
            this.lbltxtTsc_RemarkCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtTsc_RemarkCaption.Name = "lbltxtTsc_RemarkCaption";
            this.lbltxtTsc_RemarkCaption.Text = "备注";
            // 
            // lbltxtTsc_SalesPriceCaption
            // 
            this.lbltxtTsc_SalesPriceCaption.AutoSize = true;
            this.lbltxtTsc_SalesPriceCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtTsc_SalesPriceCaption.Name = "lbltxtTsc_SalesPriceCaption";
            this.lbltxtTsc_SalesPriceCaption.Text = "销售价";
            // 
            // lblcmbTsc_Rating2Caption
            // 
            this.lblcmbTsc_Rating2Caption.AutoSize = true;
            this.lblcmbTsc_Rating2Caption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbTsc_Rating2Caption.Name = "lblcmbTsc_Rating2Caption";
            this.lblcmbTsc_Rating2Caption.Text = "等级";
            // 
            // lbltxtTsc_Name2Caption
            // 
            this.lbltxtTsc_Name2Caption.AutoSize = true;
            this.lbltxtTsc_Name2Caption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtTsc_Name2Caption.Name = "lbltxtTsc_Name2Caption";
            this.lbltxtTsc_Name2Caption.Text = "名称";
            // 
            // lbltxtTsc_Remark2Caption
            // 
            this.lbltxtTsc_Remark2Caption.AutoSize = true;
            this.lbltxtTsc_Remark2Caption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtTsc_Remark2Caption.Name = "lbltxtTsc_Remark2Caption";
            this.lbltxtTsc_Remark2Caption.Text = "备注";
            // 
            // btnAdd
            // 
            this.btnAdd.Size = new System.Drawing.Size(90, 28);
            this.btnAdd.Text = "添加";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 0;
            // 
            // btnAdd2
            // 
            this.btnAdd2.Size = new System.Drawing.Size(90, 28);
            this.btnAdd2.Text = "添加";
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 2;
            // 
            // btnDelete2
            // 
            this.btnDelete2.Size = new System.Drawing.Size(90, 28);
            this.btnDelete2.Text = "删除";
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 4;
            // 
            // btnSave2
            // 
            this.btnSave2.Size = new System.Drawing.Size(90, 28);
            this.btnSave2.Text = "保存";
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.TabIndex = 5;
            // 
            // cmbTcs_Category
            // 
            this.cmbTcs_Category.Size = new System.Drawing.Size(150, 24);
            this.cmbTcs_Category.Items.AddRange(new object[] {
            "内景",
            "外景"});
            this.cmbTcs_Category.Name = "cmbTcs_Category";
            this.cmbTcs_Category.TabIndex = 6;
            // 
            // cmbTsc_Rating
            // 
            this.cmbTsc_Rating.Size = new System.Drawing.Size(150, 24);
            this.cmbTsc_Rating.Name = "cmbTsc_Rating";
            this.cmbTsc_Rating.TabIndex = 7;
            // 
            // cmbTsc_Rating2
            // 
            this.cmbTsc_Rating2.Size = new System.Drawing.Size(150, 24);
            this.cmbTsc_Rating2.Name = "cmbTsc_Rating2";
            this.cmbTsc_Rating2.TabIndex = 8;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Tsc_Name,
            this.dgv_Tcs_CategoryName,
            this.dgv_Tsc_RatingName,
            this.dgv_Tsc_CostPrice,
            this.dgv_Tsc_SalesPrice,
            this.dgv_Tsc_Address,
            this.dgv_Tsc_Remark});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 9;
            // 
            // dgv2
            // 
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2_ID2,
            this.dgv2_Tsc_Name2,
            this.dgv2_Tsc_RatingName2,
            this.dgv2_Tsc_Remark2});
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Name = "dgv2";
            this.dgv2.TabIndex = 10;
            // 
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Name = "tab";
            this.tab.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 12;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 13;
            // 
            // txtTsc_Address
            // 
            this.txtTsc_Address.Size = new System.Drawing.Size(150, 24);
            this.txtTsc_Address.Name = "txtTsc_Address";
            this.txtTsc_Address.TabIndex = 14;
            // 
            // txtTsc_CostPrice
            // 
            this.txtTsc_CostPrice.Size = new System.Drawing.Size(150, 24);
            this.txtTsc_CostPrice.Name = "txtTsc_CostPrice";
            this.txtTsc_CostPrice.TabIndex = 15;
            // 
            // txtTsc_Name
            // 
            this.txtTsc_Name.Size = new System.Drawing.Size(150, 24);
            this.txtTsc_Name.Name = "txtTsc_Name";
            this.txtTsc_Name.TabIndex = 16;
            // 
            // txtTsc_Name2
            // 
            this.txtTsc_Name2.Size = new System.Drawing.Size(150, 24);
            this.txtTsc_Name2.Name = "txtTsc_Name2";
            this.txtTsc_Name2.TabIndex = 17;
            // 
            // txtTsc_Remark
            // 
            this.txtTsc_Remark.Size = new System.Drawing.Size(150, 24);
            this.txtTsc_Remark.Name = "txtTsc_Remark";
            this.txtTsc_Remark.TabIndex = 18;
            // 
            // txtTsc_Remark2
            // 
            this.txtTsc_Remark2.Size = new System.Drawing.Size(150, 24);
            this.txtTsc_Remark2.Name = "txtTsc_Remark2";
            this.txtTsc_Remark2.TabIndex = 19;
            // 
            // txtTsc_SalesPrice
            // 
            this.txtTsc_SalesPrice.Size = new System.Drawing.Size(150, 24);
            this.txtTsc_SalesPrice.Name = "txtTsc_SalesPrice";
            this.txtTsc_SalesPrice.TabIndex = 20;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 21;
            // 
            // btnClose2
            // 
            this.btnClose2.Size = new System.Drawing.Size(90, 28);
            this.btnClose2.Text = "关闭";
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.TabIndex = 22;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Tsc_Name
            // 
            this.dgv_Tsc_Name.HeaderText = "景点名称";
            this.dgv_Tsc_Name.Name = "Tsc_Name";
            this.dgv_Tsc_Name.DataPropertyName = "Tsc_Name";
            // 
            // dgv_Tcs_CategoryName
            // 
            this.dgv_Tcs_CategoryName.HeaderText = "类别";
            this.dgv_Tcs_CategoryName.Name = "Tcs_CategoryName";
            this.dgv_Tcs_CategoryName.DataPropertyName = "Tcs_CategoryName";
            // 
            // dgv_Tsc_RatingName
            // 
            this.dgv_Tsc_RatingName.HeaderText = "等级";
            this.dgv_Tsc_RatingName.Name = "Tsc_RatingName";
            this.dgv_Tsc_RatingName.DataPropertyName = "Tsc_RatingName";
            // 
            // dgv_Tsc_CostPrice
            // 
            this.dgv_Tsc_CostPrice.HeaderText = "成本价";
            this.dgv_Tsc_CostPrice.Name = "Tsc_CostPrice";
            this.dgv_Tsc_CostPrice.DataPropertyName = "Tsc_CostPrice";
            // 
            // dgv_Tsc_SalesPrice
            // 
            this.dgv_Tsc_SalesPrice.HeaderText = "销售价";
            this.dgv_Tsc_SalesPrice.Name = "Tsc_SalesPrice";
            this.dgv_Tsc_SalesPrice.DataPropertyName = "Tsc_SalesPrice";
            // 
            // dgv_Tsc_Address
            // 
            this.dgv_Tsc_Address.HeaderText = "地址";
            this.dgv_Tsc_Address.Name = "Tsc_Address";
            this.dgv_Tsc_Address.DataPropertyName = "Tsc_Address";
            // 
            // dgv_Tsc_Remark
            // 
            this.dgv_Tsc_Remark.HeaderText = "备注";
            this.dgv_Tsc_Remark.Name = "Tsc_Remark";
            this.dgv_Tsc_Remark.DataPropertyName = "Tsc_Remark";
            // 
            // dgv2_ID2
            // 
            this.dgv2_ID2.HeaderText = "ID";
            this.dgv2_ID2.Name = "ID2";
            this.dgv2_ID2.DataPropertyName = "ID";
            this.dgv2_ID2.Visible = false;
            // 
            // dgv2_Tsc_Name2
            // 
            this.dgv2_Tsc_Name2.HeaderText = "景点名称";
            this.dgv2_Tsc_Name2.Name = "Tsc_Name2";
            this.dgv2_Tsc_Name2.DataPropertyName = "Tsc_Name";
            // 
            // dgv2_Tsc_RatingName2
            // 
            this.dgv2_Tsc_RatingName2.HeaderText = "等级";
            this.dgv2_Tsc_RatingName2.Name = "Tsc_RatingName2";
            this.dgv2_Tsc_RatingName2.DataPropertyName = "Tsc_RatingName";
            // 
            // dgv2_Tsc_Remark2
            // 
            this.dgv2_Tsc_Remark2.HeaderText = "备注";
            this.dgv2_Tsc_Remark2.Name = "Tsc_Remark2";
            this.dgv2_Tsc_Remark2.DataPropertyName = "Tsc_Remark";
            // 
            // FrmAttractionsSet
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmAttractionsSet";
            this.Text = "景点设置";
            this.Shown += new System.EventHandler(this.FrmAttractionsSet_Shown);
            this.dgv.Click += new System.EventHandler(this.dgv_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.txtTsc_SalesPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTsc_SalesPrice_KeyPress);
            this.txtTsc_CostPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTsc_CostPrice_KeyPress);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            this.dgv2.Click += new System.EventHandler(this.dgv2_Click);
            this.btnClose2.Click += new System.EventHandler(this.btnClose2_Click);
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnAdd;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAdd2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave2;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTcs_Category;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTsc_Rating;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTsc_Rating2;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        protected OBLERIX.ComponentLibrary.TabControlEx tab;
        protected System.Windows.Forms.TabPage tabPage1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTsc_Address;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTsc_CostPrice;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTsc_Name;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTsc_Name2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTsc_Remark;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTsc_Remark2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTsc_SalesPrice;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tcs_CategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_RatingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Tsc_Name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Tsc_RatingName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Tsc_Remark2;
        private System.Windows.Forms.FlowLayoutPanel flp_tabPage1;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbTcs_Category;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbTsc_Rating;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtTsc_Address;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtTsc_CostPrice;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtTsc_Name;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtTsc_Remark;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtTsc_SalesPrice;
        private System.Windows.Forms.FlowLayoutPanel flp_tabPage2;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbTsc_Rating2;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtTsc_Name2;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtTsc_Remark2;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbTcs_CategoryCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbTsc_RatingCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtTsc_AddressCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtTsc_CostPriceCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtTsc_NameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtTsc_RemarkCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtTsc_SalesPriceCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbTsc_Rating2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtTsc_Name2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtTsc_Remark2Caption;
    }
}
