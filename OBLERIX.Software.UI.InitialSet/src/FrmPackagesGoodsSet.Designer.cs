using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    partial class FrmPackagesGoodsSet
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
            this.CtvPak_Name = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.btnDelete1 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete3 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete4 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnProductSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave1 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv1 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv3 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv4 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblCBJ = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblMJ = new OBLERIX.ComponentLibrary.LabelEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtPak_IntoTheArchive = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtPak_PackagesID = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPak_UnitPrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnToolbox1 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnToolbox2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnToolbox3 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnToolbox4 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete5 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnToolbox5 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv5 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv1_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pgm_ProductNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pgm_ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Pgm_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Prod_SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Pgm_ProductNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Pgm_ProductName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Pgm_Quantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Prod_CostPrice2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Prod_SalesPrice2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Pgm_ProductNumber3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Pgm_ProductName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Pgm_Quantity3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Prod_CostPrice3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Prod_SalesPrice3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_ID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Pgm_ProductNumber4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Pgm_ProductName4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Pgm_Quantity4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_CtvPak_Name = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtPak_IntoTheArchive = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtPak_PackagesID = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtPak_UnitPrice = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpGrids = new System.Windows.Forms.TableLayoutPanel();
            this.grp_dgv1 = new System.Windows.Forms.GroupBox();
            this.flp_grp_dgv1 = new System.Windows.Forms.FlowLayoutPanel();
            this.grp_dgv2 = new System.Windows.Forms.GroupBox();
            this.flp_grp_dgv2 = new System.Windows.Forms.FlowLayoutPanel();
            this.grp_dgv3 = new System.Windows.Forms.GroupBox();
            this.flp_grp_dgv3 = new System.Windows.Forms.FlowLayoutPanel();
            this.grp_dgv4 = new System.Windows.Forms.GroupBox();
            this.flp_grp_dgv4 = new System.Windows.Forms.FlowLayoutPanel();
            this.grp_dgv5 = new System.Windows.Forms.GroupBox();
            this.flp_grp_dgv5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCtvPak_NameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtPak_IntoTheArchiveCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtPak_PackagesIDCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtPak_UnitPriceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.tlpGrids);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_CtvPak_Name);
            this.flpPair_CtvPak_Name.AutoSize = true;
            this.flpPair_CtvPak_Name.WrapContents = false;
            this.flpPair_CtvPak_Name.Name = "flpPair_CtvPak_Name";
            this.flpPair_CtvPak_Name.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_CtvPak_Name.Controls.Add(this.lblCtvPak_NameCaption);
            this.flpPair_CtvPak_Name.Controls.Add(this.CtvPak_Name);
            this.flpTop.Controls.Add(this.lblCBJ);
            this.flpTop.Controls.Add(this.lblMJ);
            this.flpTop.Controls.Add(this.tab);
            this.flpTop.Controls.Add(this.flpPair_txtPak_IntoTheArchive);
            this.flpPair_txtPak_IntoTheArchive.AutoSize = true;
            this.flpPair_txtPak_IntoTheArchive.WrapContents = false;
            this.flpPair_txtPak_IntoTheArchive.Name = "flpPair_txtPak_IntoTheArchive";
            this.flpPair_txtPak_IntoTheArchive.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtPak_IntoTheArchive.Controls.Add(this.lbltxtPak_IntoTheArchiveCaption);
            this.flpPair_txtPak_IntoTheArchive.Controls.Add(this.txtPak_IntoTheArchive);
            this.flpTop.Controls.Add(this.flpPair_txtPak_PackagesID);
            this.flpPair_txtPak_PackagesID.AutoSize = true;
            this.flpPair_txtPak_PackagesID.WrapContents = false;
            this.flpPair_txtPak_PackagesID.Name = "flpPair_txtPak_PackagesID";
            this.flpPair_txtPak_PackagesID.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtPak_PackagesID.Controls.Add(this.lbltxtPak_PackagesIDCaption);
            this.flpPair_txtPak_PackagesID.Controls.Add(this.txtPak_PackagesID);
            this.flpTop.Controls.Add(this.flpPair_txtPak_UnitPrice);
            this.flpPair_txtPak_UnitPrice.AutoSize = true;
            this.flpPair_txtPak_UnitPrice.WrapContents = false;
            this.flpPair_txtPak_UnitPrice.Name = "flpPair_txtPak_UnitPrice";
            this.flpPair_txtPak_UnitPrice.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtPak_UnitPrice.Controls.Add(this.lbltxtPak_UnitPriceCaption);
            this.flpPair_txtPak_UnitPrice.Controls.Add(this.txtPak_UnitPrice);
            this.flpTop.Controls.Add(this.btnProductSet);
            this.flpTop.Controls.Add(this.btnSave1);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            // 
            // tlpGrids
            // 
            this.tlpGrids.ColumnCount = 3;
            this.tlpGrids.RowCount = 2;
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrids.Name = "tlpGrids";
            this.tlpGrids.Controls.Add(this.grp_dgv1, 0, 0);
            this.grp_dgv1.Controls.Add(this.dgv1);
            this.grp_dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgv1.Name = "grp_dgv1";
            this.grp_dgv1.Text = "套系产品";
            this.grp_dgv1.Controls.Add(this.flp_grp_dgv1);
            this.flp_grp_dgv1.Controls.Add(this.btnToolbox1);
            this.flp_grp_dgv1.Controls.Add(this.btnDelete1);
            this.flp_grp_dgv1.AutoSize = true;
            this.flp_grp_dgv1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_grp_dgv1.Name = "flp_grp_dgv1";
            this.tlpGrids.Controls.Add(this.grp_dgv2, 1, 0);
            this.grp_dgv2.Controls.Add(this.dgv2);
            this.grp_dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgv2.Name = "grp_dgv2";
            this.grp_dgv2.Text = "赠送产品";
            this.grp_dgv2.Controls.Add(this.flp_grp_dgv2);
            this.flp_grp_dgv2.Controls.Add(this.btnToolbox2);
            this.flp_grp_dgv2.Controls.Add(this.btnDelete2);
            this.flp_grp_dgv2.AutoSize = true;
            this.flp_grp_dgv2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_grp_dgv2.Name = "flp_grp_dgv2";
            this.tlpGrids.Controls.Add(this.grp_dgv3, 2, 0);
            this.grp_dgv3.Controls.Add(this.dgv3);
            this.grp_dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgv3.Name = "grp_dgv3";
            this.grp_dgv3.Text = "赠送场景";
            this.grp_dgv3.Controls.Add(this.flp_grp_dgv3);
            this.flp_grp_dgv3.Controls.Add(this.btnToolbox3);
            this.flp_grp_dgv3.Controls.Add(this.btnDelete3);
            this.flp_grp_dgv3.AutoSize = true;
            this.flp_grp_dgv3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_grp_dgv3.Name = "flp_grp_dgv3";
            this.tlpGrids.Controls.Add(this.grp_dgv4, 0, 1);
            this.grp_dgv4.Controls.Add(this.dgv4);
            this.grp_dgv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgv4.Name = "grp_dgv4";
            this.grp_dgv4.Text = "赠送礼品";
            this.grp_dgv4.Controls.Add(this.flp_grp_dgv4);
            this.flp_grp_dgv4.Controls.Add(this.btnToolbox4);
            this.flp_grp_dgv4.Controls.Add(this.btnDelete4);
            this.flp_grp_dgv4.AutoSize = true;
            this.flp_grp_dgv4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_grp_dgv4.Name = "flp_grp_dgv4";
            this.tlpGrids.Controls.Add(this.grp_dgv5, 1, 1);
            this.grp_dgv5.Controls.Add(this.dgv5);
            this.grp_dgv5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgv5.Name = "grp_dgv5";
            this.grp_dgv5.Text = "默认相册";
            this.grp_dgv5.Controls.Add(this.flp_grp_dgv5);
            this.flp_grp_dgv5.Controls.Add(this.btnToolbox5);
            this.flp_grp_dgv5.Controls.Add(this.btnDelete5);
            this.flp_grp_dgv5.AutoSize = true;
            this.flp_grp_dgv5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_grp_dgv5.Name = "flp_grp_dgv5";
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            // 
            // tabPage1
            // 
            this.tabPage1.Text = "婚纱/写真";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Text = "儿童";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Text = "其他";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.plExMainContainer.Size = new System.Drawing.Size(1100, 640);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1100, 640);
            // 
            // lblCtvPak_NameCaption
            // 
            this.lblCtvPak_NameCaption.AutoSize = true;
            this.lblCtvPak_NameCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblCtvPak_NameCaption.Name = "lblCtvPak_NameCaption";
            this.lblCtvPak_NameCaption.Text = "套系名称";
            // 
            // lbltxtPak_IntoTheArchiveCaption
            // 
            this.lbltxtPak_IntoTheArchiveCaption.AutoSize = true;
            this.lbltxtPak_IntoTheArchiveCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtPak_IntoTheArchiveCaption.Name = "lbltxtPak_IntoTheArchiveCaption";
            this.lbltxtPak_IntoTheArchiveCaption.Text = "入册/入底";
            // 
            // lbltxtPak_PackagesIDCaption
            // 
            this.lbltxtPak_PackagesIDCaption.AutoSize = true;
            this.lbltxtPak_PackagesIDCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtPak_PackagesIDCaption.Name = "lbltxtPak_PackagesIDCaption";
            this.lbltxtPak_PackagesIDCaption.Text = "套系编号";
            // 
            // lbltxtPak_UnitPriceCaption
            // 
            this.lbltxtPak_UnitPriceCaption.AutoSize = true;
            this.lbltxtPak_UnitPriceCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtPak_UnitPriceCaption.Name = "lbltxtPak_UnitPriceCaption";
            this.lbltxtPak_UnitPriceCaption.Text = "套系价格";
            // 
            // CtvPak_Name
            // 
            this.CtvPak_Name.Size = new System.Drawing.Size(150, 24);
            this.CtvPak_Name.Name = "CtvPak_Name";
            this.CtvPak_Name.TabIndex = 0;
            // 
            // btnDelete1
            // 
            this.btnDelete1.Size = new System.Drawing.Size(90, 28);
            this.btnDelete1.Text = "删除";
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.TabIndex = 1;
            // 
            // btnDelete2
            // 
            this.btnDelete2.Size = new System.Drawing.Size(90, 28);
            this.btnDelete2.Text = "删除";
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.TabIndex = 2;
            // 
            // btnDelete3
            // 
            this.btnDelete3.Size = new System.Drawing.Size(90, 28);
            this.btnDelete3.Text = "删除";
            this.btnDelete3.Name = "btnDelete3";
            this.btnDelete3.TabIndex = 3;
            // 
            // btnDelete4
            // 
            this.btnDelete4.Size = new System.Drawing.Size(90, 28);
            this.btnDelete4.Text = "删除";
            this.btnDelete4.Name = "btnDelete4";
            this.btnDelete4.TabIndex = 4;
            // 
            // btnProductSet
            // 
            this.btnProductSet.Size = new System.Drawing.Size(90, 28);
            this.btnProductSet.Text = "商品设置";
            this.btnProductSet.Name = "btnProductSet";
            this.btnProductSet.TabIndex = 5;
            // 
            // btnSave1
            // 
            this.btnSave1.Size = new System.Drawing.Size(90, 28);
            this.btnSave1.Text = "保存";
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.TabIndex = 6;
            // 
            // dgv1
            // 
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv1_ID,
            this.dgv1_Pgm_ProductNumber,
            this.dgv1_Pgm_ProductName,
            this.dgv1_Pgm_Quantity,
            this.dgv1_Prod_CostPrice,
            this.dgv1_Prod_SalesPrice});
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Name = "dgv1";
            this.dgv1.TabIndex = 7;
            // 
            // dgv2
            // 
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2_ID2,
            this.dgv2_Pgm_ProductNumber2,
            this.dgv2_Pgm_ProductName2,
            this.dgv2_Pgm_Quantity2,
            this.dgv2_Prod_CostPrice2,
            this.dgv2_Prod_SalesPrice2});
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Name = "dgv2";
            this.dgv2.TabIndex = 8;
            // 
            // dgv3
            // 
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv3_ID3,
            this.dgv3_Pgm_ProductNumber3,
            this.dgv3_Pgm_ProductName3,
            this.dgv3_Pgm_Quantity3,
            this.dgv3_Prod_CostPrice3,
            this.dgv3_Prod_SalesPrice3});
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.AllowUserToResizeRows = false;
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv3.Name = "dgv3";
            this.dgv3.TabIndex = 9;
            // 
            // dgv4
            // 
            this.dgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv4_ID4,
            this.dgv4_Pgm_ProductNumber4,
            this.dgv4_Pgm_ProductName4,
            this.dgv4_Pgm_Quantity4});
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.AllowUserToDeleteRows = false;
            this.dgv4.AllowUserToResizeRows = false;
            this.dgv4.RowHeadersVisible = false;
            this.dgv4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv4.Name = "dgv4";
            this.dgv4.TabIndex = 10;
            // 
            // lblCBJ
            // 
            this.lblCBJ.AutoSize = true;
            this.lblCBJ.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblCBJ.Text = "成本价";
            this.lblCBJ.Name = "lblCBJ";
            this.lblCBJ.TabIndex = 11;
            // 
            // lblMJ
            // 
            this.lblMJ.AutoSize = true;
            this.lblMJ.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblMJ.Text = "卖价";
            this.lblMJ.Name = "lblMJ";
            this.lblMJ.TabIndex = 12;
            // 
            // tab
            // 
            this.tab.Size = new System.Drawing.Size(150, 24);
            this.tab.Name = "tab";
            this.tab.TabIndex = 13;
            this.tab.Size = new System.Drawing.Size(300, 28);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 14;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 15;
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 16;
            // 
            // txtPak_IntoTheArchive
            // 
            this.txtPak_IntoTheArchive.Size = new System.Drawing.Size(150, 24);
            this.txtPak_IntoTheArchive.Name = "txtPak_IntoTheArchive";
            this.txtPak_IntoTheArchive.TabIndex = 17;
            // 
            // txtPak_PackagesID
            // 
            this.txtPak_PackagesID.Size = new System.Drawing.Size(150, 24);
            this.txtPak_PackagesID.Name = "txtPak_PackagesID";
            this.txtPak_PackagesID.TabIndex = 18;
            // 
            // txtPak_UnitPrice
            // 
            this.txtPak_UnitPrice.Size = new System.Drawing.Size(150, 24);
            this.txtPak_UnitPrice.Name = "txtPak_UnitPrice";
            this.txtPak_UnitPrice.TabIndex = 19;
            // 
            // btnToolbox1
            // 
            this.btnToolbox1.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox1.Text = "添加";
            this.btnToolbox1.Name = "btnToolbox1";
            this.btnToolbox1.TabIndex = 20;
            // 
            // btnToolbox2
            // 
            this.btnToolbox2.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox2.Text = "添加";
            this.btnToolbox2.Name = "btnToolbox2";
            this.btnToolbox2.TabIndex = 21;
            // 
            // btnToolbox3
            // 
            this.btnToolbox3.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox3.Text = "添加";
            this.btnToolbox3.Name = "btnToolbox3";
            this.btnToolbox3.TabIndex = 22;
            // 
            // btnToolbox4
            // 
            this.btnToolbox4.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox4.Text = "添加";
            this.btnToolbox4.Name = "btnToolbox4";
            this.btnToolbox4.TabIndex = 23;
            // 
            // btnDelete5
            // 
            this.btnDelete5.Size = new System.Drawing.Size(90, 28);
            this.btnDelete5.Text = "删除";
            this.btnDelete5.Name = "btnDelete5";
            this.btnDelete5.TabIndex = 24;
            // 
            // btnToolbox5
            // 
            this.btnToolbox5.Size = new System.Drawing.Size(90, 28);
            this.btnToolbox5.Text = "添加";
            this.btnToolbox5.Name = "btnToolbox5";
            this.btnToolbox5.TabIndex = 25;
            // 
            // dgv5
            // 
            this.dgv5.AllowUserToAddRows = false;
            this.dgv5.AllowUserToDeleteRows = false;
            this.dgv5.AllowUserToResizeRows = false;
            this.dgv5.RowHeadersVisible = false;
            this.dgv5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv5.Name = "dgv5";
            this.dgv5.TabIndex = 26;
            // 
            // dgv1_ID
            // 
            this.dgv1_ID.HeaderText = "ID";
            this.dgv1_ID.Name = "ID";
            this.dgv1_ID.Visible = false;
            this.dgv1_ID.ReadOnly = true;
            // 
            // dgv1_Pgm_ProductNumber
            // 
            this.dgv1_Pgm_ProductNumber.HeaderText = "编号";
            this.dgv1_Pgm_ProductNumber.Name = "Pgm_ProductNumber";
            this.dgv1_Pgm_ProductNumber.ReadOnly = true;
            // 
            // dgv1_Pgm_ProductName
            // 
            this.dgv1_Pgm_ProductName.HeaderText = "名称";
            this.dgv1_Pgm_ProductName.Name = "Pgm_ProductName";
            this.dgv1_Pgm_ProductName.ReadOnly = true;
            // 
            // dgv1_Pgm_Quantity
            // 
            this.dgv1_Pgm_Quantity.HeaderText = "数量";
            this.dgv1_Pgm_Quantity.Name = "Pgm_Quantity";
            // 
            // dgv1_Prod_CostPrice
            // 
            this.dgv1_Prod_CostPrice.HeaderText = "成本价";
            this.dgv1_Prod_CostPrice.Name = "Prod_CostPrice";
            this.dgv1_Prod_CostPrice.ReadOnly = true;
            // 
            // dgv1_Prod_SalesPrice
            // 
            this.dgv1_Prod_SalesPrice.HeaderText = "销售价";
            this.dgv1_Prod_SalesPrice.Name = "Prod_SalesPrice";
            this.dgv1_Prod_SalesPrice.ReadOnly = true;
            // 
            // dgv2_ID2
            // 
            this.dgv2_ID2.HeaderText = "ID";
            this.dgv2_ID2.Name = "ID2";
            this.dgv2_ID2.Visible = false;
            this.dgv2_ID2.ReadOnly = true;
            // 
            // dgv2_Pgm_ProductNumber2
            // 
            this.dgv2_Pgm_ProductNumber2.HeaderText = "编号";
            this.dgv2_Pgm_ProductNumber2.Name = "Pgm_ProductNumber2";
            this.dgv2_Pgm_ProductNumber2.ReadOnly = true;
            // 
            // dgv2_Pgm_ProductName2
            // 
            this.dgv2_Pgm_ProductName2.HeaderText = "名称";
            this.dgv2_Pgm_ProductName2.Name = "Pgm_ProductName2";
            this.dgv2_Pgm_ProductName2.ReadOnly = true;
            // 
            // dgv2_Pgm_Quantity2
            // 
            this.dgv2_Pgm_Quantity2.HeaderText = "数量";
            this.dgv2_Pgm_Quantity2.Name = "Pgm_Quantity2";
            // 
            // dgv2_Prod_CostPrice2
            // 
            this.dgv2_Prod_CostPrice2.HeaderText = "成本价";
            this.dgv2_Prod_CostPrice2.Name = "Prod_CostPrice2";
            this.dgv2_Prod_CostPrice2.ReadOnly = true;
            // 
            // dgv2_Prod_SalesPrice2
            // 
            this.dgv2_Prod_SalesPrice2.HeaderText = "销售价";
            this.dgv2_Prod_SalesPrice2.Name = "Prod_SalesPrice2";
            this.dgv2_Prod_SalesPrice2.ReadOnly = true;
            // 
            // dgv3_ID3
            // 
            this.dgv3_ID3.HeaderText = "ID";
            this.dgv3_ID3.Name = "ID3";
            this.dgv3_ID3.Visible = false;
            this.dgv3_ID3.ReadOnly = true;
            // 
            // dgv3_Pgm_ProductNumber3
            // 
            this.dgv3_Pgm_ProductNumber3.HeaderText = "编号";
            this.dgv3_Pgm_ProductNumber3.Name = "Pgm_ProductNumber3";
            this.dgv3_Pgm_ProductNumber3.ReadOnly = true;
            // 
            // dgv3_Pgm_ProductName3
            // 
            this.dgv3_Pgm_ProductName3.HeaderText = "名称";
            this.dgv3_Pgm_ProductName3.Name = "Pgm_ProductName3";
            this.dgv3_Pgm_ProductName3.ReadOnly = true;
            // 
            // dgv3_Pgm_Quantity3
            // 
            this.dgv3_Pgm_Quantity3.HeaderText = "数量";
            this.dgv3_Pgm_Quantity3.Name = "Pgm_Quantity3";
            // 
            // dgv3_Prod_CostPrice3
            // 
            this.dgv3_Prod_CostPrice3.HeaderText = "成本价";
            this.dgv3_Prod_CostPrice3.Name = "Prod_CostPrice3";
            this.dgv3_Prod_CostPrice3.ReadOnly = true;
            // 
            // dgv3_Prod_SalesPrice3
            // 
            this.dgv3_Prod_SalesPrice3.HeaderText = "销售价";
            this.dgv3_Prod_SalesPrice3.Name = "Prod_SalesPrice3";
            this.dgv3_Prod_SalesPrice3.ReadOnly = true;
            // 
            // dgv4_ID4
            // 
            this.dgv4_ID4.HeaderText = "ID";
            this.dgv4_ID4.Name = "ID4";
            this.dgv4_ID4.Visible = false;
            this.dgv4_ID4.ReadOnly = true;
            // 
            // dgv4_Pgm_ProductNumber4
            // 
            this.dgv4_Pgm_ProductNumber4.HeaderText = "编号";
            this.dgv4_Pgm_ProductNumber4.Name = "Pgm_ProductNumber4";
            this.dgv4_Pgm_ProductNumber4.ReadOnly = true;
            // 
            // dgv4_Pgm_ProductName4
            // 
            this.dgv4_Pgm_ProductName4.HeaderText = "名称";
            this.dgv4_Pgm_ProductName4.Name = "Pgm_ProductName4";
            this.dgv4_Pgm_ProductName4.ReadOnly = true;
            // 
            // dgv4_Pgm_Quantity4
            // 
            this.dgv4_Pgm_Quantity4.HeaderText = "数量";
            this.dgv4_Pgm_Quantity4.Name = "Pgm_Quantity4";
            // 
            // FrmPackagesGoodsSet
            // 
            this.ClientSize = new System.Drawing.Size(1100, 672);
            this.Name = "FrmPackagesGoodsSet";
            this.Text = "套系商品设置";
            this.Shown += new System.EventHandler(this.FrmPackagesGoodsSet_Shown);
            this.CtvPak_Name.ComboBoxTreeViewEx_TextChanged += new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(this.CtvPak_Name_ComboBoxTreeViewEx_TextChanged);
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            this.btnToolbox1.Click += new System.EventHandler(this.btnToolbox1_Click);
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            this.btnToolbox2.Click += new System.EventHandler(this.btnToolbox2_Click);
            this.dgv2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2_CellValueChanged);
            this.btnDelete3.Click += new System.EventHandler(this.btnDelete3_Click);
            this.btnToolbox3.Click += new System.EventHandler(this.btnToolbox3_Click);
            this.dgv3.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv3_CellValueChanged);
            this.btnDelete4.Click += new System.EventHandler(this.btnDelete4_Click);
            this.btnToolbox4.Click += new System.EventHandler(this.btnToolbox4_Click);
            this.dgv4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv4_CellValueChanged);
            this.btnDelete5.Click += new System.EventHandler(this.btnDelete5_Click);
            this.btnToolbox5.Click += new System.EventHandler(this.btnToolbox5_Click);
            this.dgv5.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv5_CellValueChanged);
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click);
            this.btnProductSet.Click += new System.EventHandler(this.btnProductSet_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx CtvPak_Name;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete3;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete4;
        protected OBLERIX.ComponentLibrary.ButtonEx btnProductSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave1;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv1;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv3;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv4;
        protected OBLERIX.ComponentLibrary.LabelEx lblCBJ;
        protected OBLERIX.ComponentLibrary.LabelEx lblMJ;
        protected OBLERIX.ComponentLibrary.TabControlEx tab;
        protected System.Windows.Forms.TabPage tabPage1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TabPage tabPage3;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPak_IntoTheArchive;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPak_PackagesID;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPak_UnitPrice;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox3;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox4;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete5;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox5;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pgm_ProductNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pgm_ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Pgm_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Prod_SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Pgm_ProductNumber2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Pgm_ProductName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Pgm_Quantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Prod_CostPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Prod_SalesPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_ID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Pgm_ProductNumber3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Pgm_ProductName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Pgm_Quantity3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Prod_CostPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Prod_SalesPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_ID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Pgm_ProductNumber4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Pgm_ProductName4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Pgm_Quantity4;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_CtvPak_Name;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtPak_IntoTheArchive;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtPak_PackagesID;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtPak_UnitPrice;
        private System.Windows.Forms.TableLayoutPanel tlpGrids;
        private System.Windows.Forms.GroupBox grp_dgv1;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_dgv1;
        private System.Windows.Forms.GroupBox grp_dgv2;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_dgv2;
        private System.Windows.Forms.GroupBox grp_dgv3;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_dgv3;
        private System.Windows.Forms.GroupBox grp_dgv4;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_dgv4;
        private System.Windows.Forms.GroupBox grp_dgv5;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_dgv5;
        private OBLERIX.ComponentLibrary.LabelEx lblCtvPak_NameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtPak_IntoTheArchiveCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtPak_PackagesIDCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtPak_UnitPriceCaption;
    }
}
