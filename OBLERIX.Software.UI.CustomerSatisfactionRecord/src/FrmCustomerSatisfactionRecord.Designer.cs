using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CustomerSatisfactionRecord
{
    partial class FrmCustomerSatisfactionRecord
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
            this.lblKeyword = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_CustomerName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Ord_CustomerName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_拍摄名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_OrderSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_EarlyRepairName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_EarlyRepairSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_EarlyRepairVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_EarlyRepairTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_RefinementName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_RefinementSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_RefinementVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_RefinementTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_DesignerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_DesignerSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_DesignerVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_DesignerTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_FilmSelectionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_FilmSelectionSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_FilmSelectionVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_FilmSelectionTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_LookDesignName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_LookDesignSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_LookDesignVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_LookDesignTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_ProgressSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_ProductSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Csf_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_套系名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_套系价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_男宾电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv2_Ordv_ViceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_拍摄名称2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_OrderSatisfaction2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_EarlyRepairName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_EarlyRepairSatisfaction2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_EarlyRepairVisitPeople2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_EarlyRepairTime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_RefinementName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_RefinementSatisfaction2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_RefinementVisitPeople2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_RefinementTime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_DesignerName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_DesignerSatisfaction2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_DesignerVisitPeople2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_DesignerTime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_FilmSelectionName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_FilmSelectionSatisfaction2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_FilmSelectionVisitPeople2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_FilmSelectionTime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_LookDesignName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_LookDesignSatisfaction2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_LookDesignVisitPeople2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_LookDesignTime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_ProgressSatisfaction2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_ProductSatisfaction2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Csf_Remark2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_套系名称2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_套系价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_男宾电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv3_ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Ord_Number3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Order_Name3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_拍摄名称3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_OrderSatisfaction3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_EarlyRepairName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_EarlyRepairSatisfaction3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_EarlyRepairVisitPeople3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_EarlyRepairTime3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_RefinementName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_RefinementSatisfaction3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_RefinementVisitPeople3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_RefinementTime3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_DesignerName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_DesignerSatisfaction3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_DesignerVisitPeople3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_DesignerTime3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_FilmSelectionName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_FilmSelectionSatisfaction3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_FilmSelectionVisitPeople3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_FilmSelectionTime3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_LookDesignName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_LookDesignSatisfaction3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_LookDesignVisitPeople3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_LookDesignTime3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_ProgressSatisfaction3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_ProductSatisfaction3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Csf_Remark3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_套系名称3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_套系价格3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_男宾电话3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDc = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblKeyword);
            this.plExMainContainer.Controls.Add(this.txtkeyword);
            this.plExMainContainer.Controls.Add(this.btnSelect);
            this.plExMainContainer.Controls.Add(this.tab);
            this.plExMainContainer.Controls.Add(this.btnDc);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 580);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 580);
            // 
            // lblKeyword
            // 
            this.lblKeyword.Location = new System.Drawing.Point(12, 16);
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Text = "关键字：";
            this.lblKeyword.Name = "lblKeyword";
            // 
            // txtkeyword
            // 
            this.txtkeyword.Location = new System.Drawing.Point(70, 12);
            this.txtkeyword.Size = new System.Drawing.Size(200, 25);
            this.txtkeyword.Name = "txtkeyword";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(282, 10);
            this.btnSelect.Size = new System.Drawing.Size(85, 28);
            this.btnSelect.Text = "查 询";
            this.btnSelect.IsShowText = true;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // tab
            // 
            this.tab.Location = new System.Drawing.Point(12, 46);
            this.tab.Size = new System.Drawing.Size(976, 486);
            this.tab.Name = "tab";
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage4);
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Text = "婚纱";
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Controls.Add(this.dgv);
            // 
            // tabPage2
            // 
            this.tabPage2.Text = "儿童";
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Controls.Add(this.dgv2);
            // 
            // tabPage3
            // 
            this.tabPage3.Text = "写真";
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Controls.Add(this.dgv3);
            // 
            // tabPage4
            // 
            this.tabPage4.Text = "其他";
            this.tabPage4.Name = "tabPage4";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Ord_Number,
            this.dgv_Ord_CustomerName1,
            this.dgv_Ord_CustomerName2,
            this.dgv_拍摄名称,
            this.dgv_Csf_OrderSatisfaction,
            this.dgv_Csf_EarlyRepairName,
            this.dgv_Csf_EarlyRepairSatisfaction,
            this.dgv_Csf_EarlyRepairVisitPeople,
            this.dgv_Csf_EarlyRepairTime,
            this.dgv_Csf_RefinementName,
            this.dgv_Csf_RefinementSatisfaction,
            this.dgv_Csf_RefinementVisitPeople,
            this.dgv_Csf_RefinementTime,
            this.dgv_Csf_DesignerName,
            this.dgv_Csf_DesignerSatisfaction,
            this.dgv_Csf_DesignerVisitPeople,
            this.dgv_Csf_DesignerTime,
            this.dgv_Csf_FilmSelectionName,
            this.dgv_Csf_FilmSelectionSatisfaction,
            this.dgv_Csf_FilmSelectionVisitPeople,
            this.dgv_Csf_FilmSelectionTime,
            this.dgv_Csf_LookDesignName,
            this.dgv_Csf_LookDesignSatisfaction,
            this.dgv_Csf_LookDesignVisitPeople,
            this.dgv_Csf_LookDesignTime,
            this.dgv_Csf_ProgressSatisfaction,
            this.dgv_Csf_ProductSatisfaction,
            this.dgv_Csf_Remark,
            this.dgv_套系名称,
            this.dgv_套系价格,
            this.dgv_男宾电话});
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.Visible = false;
            this.dgv_ID.Name = "ID";
            // 
            // dgv_Ord_Number
            // 
            this.dgv_Ord_Number.HeaderText = "订单号";
            this.dgv_Ord_Number.DataPropertyName = "Ord_Number";
            this.dgv_Ord_Number.Name = "Ord_Number";
            // 
            // dgv_Ord_CustomerName1
            // 
            this.dgv_Ord_CustomerName1.HeaderText = "男宾姓名";
            this.dgv_Ord_CustomerName1.DataPropertyName = "男宾姓名";
            this.dgv_Ord_CustomerName1.Name = "Ord_CustomerName1";
            // 
            // dgv_Ord_CustomerName2
            // 
            this.dgv_Ord_CustomerName2.HeaderText = "女宾姓名";
            this.dgv_Ord_CustomerName2.DataPropertyName = "女宾姓名";
            this.dgv_Ord_CustomerName2.Name = "Ord_CustomerName2";
            // 
            // dgv_拍摄名称
            // 
            this.dgv_拍摄名称.HeaderText = "拍摄名称";
            this.dgv_拍摄名称.DataPropertyName = "拍摄名称";
            this.dgv_拍摄名称.Name = "拍摄名称";
            // 
            // dgv_Csf_OrderSatisfaction
            // 
            this.dgv_Csf_OrderSatisfaction.HeaderText = "订单满意度";
            this.dgv_Csf_OrderSatisfaction.DataPropertyName = "Csf_OrderSatisfaction";
            this.dgv_Csf_OrderSatisfaction.Name = "Csf_OrderSatisfaction";
            // 
            // dgv_Csf_EarlyRepairName
            // 
            this.dgv_Csf_EarlyRepairName.HeaderText = "初修人员";
            this.dgv_Csf_EarlyRepairName.DataPropertyName = "Csf_EarlyRepairName";
            this.dgv_Csf_EarlyRepairName.Name = "Csf_EarlyRepairName";
            // 
            // dgv_Csf_EarlyRepairSatisfaction
            // 
            this.dgv_Csf_EarlyRepairSatisfaction.HeaderText = "初修满意度";
            this.dgv_Csf_EarlyRepairSatisfaction.DataPropertyName = "Csf_EarlyRepairSatisfaction";
            this.dgv_Csf_EarlyRepairSatisfaction.Name = "Csf_EarlyRepairSatisfaction";
            // 
            // dgv_Csf_EarlyRepairVisitPeople
            // 
            this.dgv_Csf_EarlyRepairVisitPeople.HeaderText = "初修回访人";
            this.dgv_Csf_EarlyRepairVisitPeople.DataPropertyName = "Csf_EarlyRepairVisitPeople";
            this.dgv_Csf_EarlyRepairVisitPeople.Name = "Csf_EarlyRepairVisitPeople";
            // 
            // dgv_Csf_EarlyRepairTime
            // 
            this.dgv_Csf_EarlyRepairTime.HeaderText = "初修回访时间";
            this.dgv_Csf_EarlyRepairTime.DataPropertyName = "Csf_EarlyRepairTime";
            this.dgv_Csf_EarlyRepairTime.Name = "Csf_EarlyRepairTime";
            // 
            // dgv_Csf_RefinementName
            // 
            this.dgv_Csf_RefinementName.HeaderText = "精修人员";
            this.dgv_Csf_RefinementName.DataPropertyName = "Csf_RefinementName";
            this.dgv_Csf_RefinementName.Name = "Csf_RefinementName";
            // 
            // dgv_Csf_RefinementSatisfaction
            // 
            this.dgv_Csf_RefinementSatisfaction.HeaderText = "精修满意度";
            this.dgv_Csf_RefinementSatisfaction.DataPropertyName = "Csf_RefinementSatisfaction";
            this.dgv_Csf_RefinementSatisfaction.Name = "Csf_RefinementSatisfaction";
            // 
            // dgv_Csf_RefinementVisitPeople
            // 
            this.dgv_Csf_RefinementVisitPeople.HeaderText = "精修回访人";
            this.dgv_Csf_RefinementVisitPeople.DataPropertyName = "Csf_RefinementVisitPeople";
            this.dgv_Csf_RefinementVisitPeople.Name = "Csf_RefinementVisitPeople";
            // 
            // dgv_Csf_RefinementTime
            // 
            this.dgv_Csf_RefinementTime.HeaderText = "精修回访时间";
            this.dgv_Csf_RefinementTime.DataPropertyName = "Csf_RefinementTime";
            this.dgv_Csf_RefinementTime.Name = "Csf_RefinementTime";
            // 
            // dgv_Csf_DesignerName
            // 
            this.dgv_Csf_DesignerName.HeaderText = "设计人员";
            this.dgv_Csf_DesignerName.DataPropertyName = "Csf_DesignerName";
            this.dgv_Csf_DesignerName.Name = "Csf_DesignerName";
            // 
            // dgv_Csf_DesignerSatisfaction
            // 
            this.dgv_Csf_DesignerSatisfaction.HeaderText = "设计满意度";
            this.dgv_Csf_DesignerSatisfaction.DataPropertyName = "Csf_DesignerSatisfaction";
            this.dgv_Csf_DesignerSatisfaction.Name = "Csf_DesignerSatisfaction";
            // 
            // dgv_Csf_DesignerVisitPeople
            // 
            this.dgv_Csf_DesignerVisitPeople.HeaderText = "设计回访人";
            this.dgv_Csf_DesignerVisitPeople.DataPropertyName = "Csf_DesignerVisitPeople";
            this.dgv_Csf_DesignerVisitPeople.Name = "Csf_DesignerVisitPeople";
            // 
            // dgv_Csf_DesignerTime
            // 
            this.dgv_Csf_DesignerTime.HeaderText = "设计回访时间";
            this.dgv_Csf_DesignerTime.DataPropertyName = "Csf_DesignerTime";
            this.dgv_Csf_DesignerTime.Name = "Csf_DesignerTime";
            // 
            // dgv_Csf_FilmSelectionName
            // 
            this.dgv_Csf_FilmSelectionName.HeaderText = "选片人员";
            this.dgv_Csf_FilmSelectionName.DataPropertyName = "Csf_FilmSelectionName";
            this.dgv_Csf_FilmSelectionName.Name = "Csf_FilmSelectionName";
            // 
            // dgv_Csf_FilmSelectionSatisfaction
            // 
            this.dgv_Csf_FilmSelectionSatisfaction.HeaderText = "选片满意度";
            this.dgv_Csf_FilmSelectionSatisfaction.DataPropertyName = "Csf_FilmSelectionSatisfaction";
            this.dgv_Csf_FilmSelectionSatisfaction.Name = "Csf_FilmSelectionSatisfaction";
            // 
            // dgv_Csf_FilmSelectionVisitPeople
            // 
            this.dgv_Csf_FilmSelectionVisitPeople.HeaderText = "选片回访人";
            this.dgv_Csf_FilmSelectionVisitPeople.DataPropertyName = "Csf_FilmSelectionVisitPeople";
            this.dgv_Csf_FilmSelectionVisitPeople.Name = "Csf_FilmSelectionVisitPeople";
            // 
            // dgv_Csf_FilmSelectionTime
            // 
            this.dgv_Csf_FilmSelectionTime.HeaderText = "选片回访时间";
            this.dgv_Csf_FilmSelectionTime.DataPropertyName = "Csf_FilmSelectionTime";
            this.dgv_Csf_FilmSelectionTime.Name = "Csf_FilmSelectionTime";
            // 
            // dgv_Csf_LookDesignName
            // 
            this.dgv_Csf_LookDesignName.HeaderText = "看设计人员";
            this.dgv_Csf_LookDesignName.DataPropertyName = "Csf_LookDesignName";
            this.dgv_Csf_LookDesignName.Name = "Csf_LookDesignName";
            // 
            // dgv_Csf_LookDesignSatisfaction
            // 
            this.dgv_Csf_LookDesignSatisfaction.HeaderText = "看设计满意度";
            this.dgv_Csf_LookDesignSatisfaction.DataPropertyName = "Csf_LookDesignSatisfaction";
            this.dgv_Csf_LookDesignSatisfaction.Name = "Csf_LookDesignSatisfaction";
            // 
            // dgv_Csf_LookDesignVisitPeople
            // 
            this.dgv_Csf_LookDesignVisitPeople.HeaderText = "看设计回访人";
            this.dgv_Csf_LookDesignVisitPeople.DataPropertyName = "Csf_LookDesignVisitPeople";
            this.dgv_Csf_LookDesignVisitPeople.Name = "Csf_LookDesignVisitPeople";
            // 
            // dgv_Csf_LookDesignTime
            // 
            this.dgv_Csf_LookDesignTime.HeaderText = "看设计回访时间";
            this.dgv_Csf_LookDesignTime.DataPropertyName = "Csf_LookDesignTime";
            this.dgv_Csf_LookDesignTime.Name = "Csf_LookDesignTime";
            // 
            // dgv_Csf_ProgressSatisfaction
            // 
            this.dgv_Csf_ProgressSatisfaction.HeaderText = "进度满意度";
            this.dgv_Csf_ProgressSatisfaction.DataPropertyName = "Csf_ProgressSatisfaction";
            this.dgv_Csf_ProgressSatisfaction.Name = "Csf_ProgressSatisfaction";
            // 
            // dgv_Csf_ProductSatisfaction
            // 
            this.dgv_Csf_ProductSatisfaction.HeaderText = "产品满意度";
            this.dgv_Csf_ProductSatisfaction.DataPropertyName = "Csf_ProductSatisfaction";
            this.dgv_Csf_ProductSatisfaction.Name = "Csf_ProductSatisfaction";
            // 
            // dgv_Csf_Remark
            // 
            this.dgv_Csf_Remark.HeaderText = "备注";
            this.dgv_Csf_Remark.DataPropertyName = "Csf_Remark";
            this.dgv_Csf_Remark.Name = "Csf_Remark";
            // 
            // dgv_套系名称
            // 
            this.dgv_套系名称.HeaderText = "套系名称";
            this.dgv_套系名称.DataPropertyName = "套系名称";
            this.dgv_套系名称.Name = "套系名称";
            // 
            // dgv_套系价格
            // 
            this.dgv_套系价格.HeaderText = "套系价格";
            this.dgv_套系价格.DataPropertyName = "套系价格";
            this.dgv_套系价格.Name = "套系价格";
            // 
            // dgv_男宾电话
            // 
            this.dgv_男宾电话.HeaderText = "男宾电话";
            this.dgv_男宾电话.DataPropertyName = "男宾电话";
            this.dgv_男宾电话.Name = "男宾电话";
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Name = "dgv2";
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2_Ordv_ViceNumber,
            this.dgv2_Id2,
            this.dgv2_dataGridViewTextBoxColumn32,
            this.dgv2_拍摄名称2,
            this.dgv2_dataGridViewTextBoxColumn33,
            this.dgv2_dataGridViewTextBoxColumn34,
            this.dgv2_Csf_OrderSatisfaction2,
            this.dgv2_Csf_EarlyRepairName2,
            this.dgv2_Csf_EarlyRepairSatisfaction2,
            this.dgv2_Csf_EarlyRepairVisitPeople2,
            this.dgv2_Csf_EarlyRepairTime2,
            this.dgv2_Csf_RefinementName2,
            this.dgv2_Csf_RefinementSatisfaction2,
            this.dgv2_Csf_RefinementVisitPeople2,
            this.dgv2_Csf_RefinementTime2,
            this.dgv2_Csf_DesignerName2,
            this.dgv2_Csf_DesignerSatisfaction2,
            this.dgv2_Csf_DesignerVisitPeople2,
            this.dgv2_Csf_DesignerTime2,
            this.dgv2_Csf_FilmSelectionName2,
            this.dgv2_Csf_FilmSelectionSatisfaction2,
            this.dgv2_Csf_FilmSelectionVisitPeople2,
            this.dgv2_Csf_FilmSelectionTime2,
            this.dgv2_Csf_LookDesignName2,
            this.dgv2_Csf_LookDesignSatisfaction2,
            this.dgv2_Csf_LookDesignVisitPeople2,
            this.dgv2_Csf_LookDesignTime2,
            this.dgv2_Csf_ProgressSatisfaction2,
            this.dgv2_Csf_ProductSatisfaction2,
            this.dgv2_Csf_Remark2,
            this.dgv2_套系名称2,
            this.dgv2_套系价格2,
            this.dgv2_男宾电话2});
            this.dgv2.DoubleClick += new System.EventHandler(this.dgv2_DoubleClick);
            // 
            // dgv2_Ordv_ViceNumber
            // 
            this.dgv2_Ordv_ViceNumber.HeaderText = "副单号";
            this.dgv2_Ordv_ViceNumber.Name = "Ordv_ViceNumber";
            // 
            // dgv2_Id2
            // 
            this.dgv2_Id2.HeaderText = "ID";
            this.dgv2_Id2.Visible = false;
            this.dgv2_Id2.Name = "Id2";
            // 
            // dgv2_dataGridViewTextBoxColumn32
            // 
            this.dgv2_dataGridViewTextBoxColumn32.HeaderText = "订单号";
            this.dgv2_dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            // 
            // dgv2_拍摄名称2
            // 
            this.dgv2_拍摄名称2.HeaderText = "拍摄名称";
            this.dgv2_拍摄名称2.Name = "拍摄名称2";
            // 
            // dgv2_dataGridViewTextBoxColumn33
            // 
            this.dgv2_dataGridViewTextBoxColumn33.HeaderText = "男宾姓名";
            this.dgv2_dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            // 
            // dgv2_dataGridViewTextBoxColumn34
            // 
            this.dgv2_dataGridViewTextBoxColumn34.HeaderText = "女宾姓名";
            this.dgv2_dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            // 
            // dgv2_Csf_OrderSatisfaction2
            // 
            this.dgv2_Csf_OrderSatisfaction2.HeaderText = "订单满意度";
            this.dgv2_Csf_OrderSatisfaction2.Name = "Csf_OrderSatisfaction2";
            // 
            // dgv2_Csf_EarlyRepairName2
            // 
            this.dgv2_Csf_EarlyRepairName2.HeaderText = "初修人员";
            this.dgv2_Csf_EarlyRepairName2.Name = "Csf_EarlyRepairName2";
            // 
            // dgv2_Csf_EarlyRepairSatisfaction2
            // 
            this.dgv2_Csf_EarlyRepairSatisfaction2.HeaderText = "初修满意度";
            this.dgv2_Csf_EarlyRepairSatisfaction2.Name = "Csf_EarlyRepairSatisfaction2";
            // 
            // dgv2_Csf_EarlyRepairVisitPeople2
            // 
            this.dgv2_Csf_EarlyRepairVisitPeople2.HeaderText = "初修回访人";
            this.dgv2_Csf_EarlyRepairVisitPeople2.Name = "Csf_EarlyRepairVisitPeople2";
            // 
            // dgv2_Csf_EarlyRepairTime2
            // 
            this.dgv2_Csf_EarlyRepairTime2.HeaderText = "初修回访时间";
            this.dgv2_Csf_EarlyRepairTime2.Name = "Csf_EarlyRepairTime2";
            // 
            // dgv2_Csf_RefinementName2
            // 
            this.dgv2_Csf_RefinementName2.HeaderText = "精修人员";
            this.dgv2_Csf_RefinementName2.Name = "Csf_RefinementName2";
            // 
            // dgv2_Csf_RefinementSatisfaction2
            // 
            this.dgv2_Csf_RefinementSatisfaction2.HeaderText = "精修满意度";
            this.dgv2_Csf_RefinementSatisfaction2.Name = "Csf_RefinementSatisfaction2";
            // 
            // dgv2_Csf_RefinementVisitPeople2
            // 
            this.dgv2_Csf_RefinementVisitPeople2.HeaderText = "精修回访人";
            this.dgv2_Csf_RefinementVisitPeople2.Name = "Csf_RefinementVisitPeople2";
            // 
            // dgv2_Csf_RefinementTime2
            // 
            this.dgv2_Csf_RefinementTime2.HeaderText = "精修回访时间";
            this.dgv2_Csf_RefinementTime2.Name = "Csf_RefinementTime2";
            // 
            // dgv2_Csf_DesignerName2
            // 
            this.dgv2_Csf_DesignerName2.HeaderText = "设计人员";
            this.dgv2_Csf_DesignerName2.Name = "Csf_DesignerName2";
            // 
            // dgv2_Csf_DesignerSatisfaction2
            // 
            this.dgv2_Csf_DesignerSatisfaction2.HeaderText = "设计满意度";
            this.dgv2_Csf_DesignerSatisfaction2.Name = "Csf_DesignerSatisfaction2";
            // 
            // dgv2_Csf_DesignerVisitPeople2
            // 
            this.dgv2_Csf_DesignerVisitPeople2.HeaderText = "设计回访人";
            this.dgv2_Csf_DesignerVisitPeople2.Name = "Csf_DesignerVisitPeople2";
            // 
            // dgv2_Csf_DesignerTime2
            // 
            this.dgv2_Csf_DesignerTime2.HeaderText = "设计回访时间";
            this.dgv2_Csf_DesignerTime2.Name = "Csf_DesignerTime2";
            // 
            // dgv2_Csf_FilmSelectionName2
            // 
            this.dgv2_Csf_FilmSelectionName2.HeaderText = "选片人员";
            this.dgv2_Csf_FilmSelectionName2.Name = "Csf_FilmSelectionName2";
            // 
            // dgv2_Csf_FilmSelectionSatisfaction2
            // 
            this.dgv2_Csf_FilmSelectionSatisfaction2.HeaderText = "选片满意度";
            this.dgv2_Csf_FilmSelectionSatisfaction2.Name = "Csf_FilmSelectionSatisfaction2";
            // 
            // dgv2_Csf_FilmSelectionVisitPeople2
            // 
            this.dgv2_Csf_FilmSelectionVisitPeople2.HeaderText = "选片回访人";
            this.dgv2_Csf_FilmSelectionVisitPeople2.Name = "Csf_FilmSelectionVisitPeople2";
            // 
            // dgv2_Csf_FilmSelectionTime2
            // 
            this.dgv2_Csf_FilmSelectionTime2.HeaderText = "选片回访时间";
            this.dgv2_Csf_FilmSelectionTime2.Name = "Csf_FilmSelectionTime2";
            // 
            // dgv2_Csf_LookDesignName2
            // 
            this.dgv2_Csf_LookDesignName2.HeaderText = "看设计人员";
            this.dgv2_Csf_LookDesignName2.Name = "Csf_LookDesignName2";
            // 
            // dgv2_Csf_LookDesignSatisfaction2
            // 
            this.dgv2_Csf_LookDesignSatisfaction2.HeaderText = "看设计满意度";
            this.dgv2_Csf_LookDesignSatisfaction2.Name = "Csf_LookDesignSatisfaction2";
            // 
            // dgv2_Csf_LookDesignVisitPeople2
            // 
            this.dgv2_Csf_LookDesignVisitPeople2.HeaderText = "看设计回访人";
            this.dgv2_Csf_LookDesignVisitPeople2.Name = "Csf_LookDesignVisitPeople2";
            // 
            // dgv2_Csf_LookDesignTime2
            // 
            this.dgv2_Csf_LookDesignTime2.HeaderText = "看设计回访时间";
            this.dgv2_Csf_LookDesignTime2.Name = "Csf_LookDesignTime2";
            // 
            // dgv2_Csf_ProgressSatisfaction2
            // 
            this.dgv2_Csf_ProgressSatisfaction2.HeaderText = "进度满意度";
            this.dgv2_Csf_ProgressSatisfaction2.Name = "Csf_ProgressSatisfaction2";
            // 
            // dgv2_Csf_ProductSatisfaction2
            // 
            this.dgv2_Csf_ProductSatisfaction2.HeaderText = "产品满意度";
            this.dgv2_Csf_ProductSatisfaction2.Name = "Csf_ProductSatisfaction2";
            // 
            // dgv2_Csf_Remark2
            // 
            this.dgv2_Csf_Remark2.HeaderText = "备注";
            this.dgv2_Csf_Remark2.Name = "Csf_Remark2";
            // 
            // dgv2_套系名称2
            // 
            this.dgv2_套系名称2.HeaderText = "套系名称";
            this.dgv2_套系名称2.Name = "套系名称2";
            // 
            // dgv2_套系价格2
            // 
            this.dgv2_套系价格2.HeaderText = "套系价格";
            this.dgv2_套系价格2.Name = "套系价格2";
            // 
            // dgv2_男宾电话2
            // 
            this.dgv2_男宾电话2.HeaderText = "男宾电话";
            this.dgv2_男宾电话2.Name = "男宾电话2";
            // 
            // dgv3
            // 
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.ReadOnly = true;
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv3.BackgroundColor = System.Drawing.Color.White;
            this.dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv3.Name = "dgv3";
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv3_ID3,
            this.dgv3_Ord_Number3,
            this.dgv3_Order_Name3,
            this.dgv3_拍摄名称3,
            this.dgv3_Csf_OrderSatisfaction3,
            this.dgv3_Csf_EarlyRepairName3,
            this.dgv3_Csf_EarlyRepairSatisfaction3,
            this.dgv3_Csf_EarlyRepairVisitPeople3,
            this.dgv3_Csf_EarlyRepairTime3,
            this.dgv3_Csf_RefinementName3,
            this.dgv3_Csf_RefinementSatisfaction3,
            this.dgv3_Csf_RefinementVisitPeople3,
            this.dgv3_Csf_RefinementTime3,
            this.dgv3_Csf_DesignerName3,
            this.dgv3_Csf_DesignerSatisfaction3,
            this.dgv3_Csf_DesignerVisitPeople3,
            this.dgv3_Csf_DesignerTime3,
            this.dgv3_Csf_FilmSelectionName3,
            this.dgv3_Csf_FilmSelectionSatisfaction3,
            this.dgv3_Csf_FilmSelectionVisitPeople3,
            this.dgv3_Csf_FilmSelectionTime3,
            this.dgv3_Csf_LookDesignName3,
            this.dgv3_Csf_LookDesignSatisfaction3,
            this.dgv3_Csf_LookDesignVisitPeople3,
            this.dgv3_Csf_LookDesignTime3,
            this.dgv3_Csf_ProgressSatisfaction3,
            this.dgv3_Csf_ProductSatisfaction3,
            this.dgv3_Csf_Remark3,
            this.dgv3_套系名称3,
            this.dgv3_套系价格3,
            this.dgv3_男宾电话3});
            this.dgv3.DoubleClick += new System.EventHandler(this.dgv3_DoubleClick);
            // 
            // dgv3_ID3
            // 
            this.dgv3_ID3.HeaderText = "ID";
            this.dgv3_ID3.DataPropertyName = "ID";
            this.dgv3_ID3.Visible = false;
            this.dgv3_ID3.Name = "ID3";
            // 
            // dgv3_Ord_Number3
            // 
            this.dgv3_Ord_Number3.HeaderText = "订单号";
            this.dgv3_Ord_Number3.DataPropertyName = "Ord_Number";
            this.dgv3_Ord_Number3.Name = "Ord_Number3";
            // 
            // dgv3_Order_Name3
            // 
            this.dgv3_Order_Name3.HeaderText = "客户姓名";
            this.dgv3_Order_Name3.DataPropertyName = "男宾姓名";
            this.dgv3_Order_Name3.Name = "Order_Name3";
            // 
            // dgv3_拍摄名称3
            // 
            this.dgv3_拍摄名称3.HeaderText = "拍摄名称";
            this.dgv3_拍摄名称3.DataPropertyName = "拍摄名称";
            this.dgv3_拍摄名称3.Name = "拍摄名称3";
            // 
            // dgv3_Csf_OrderSatisfaction3
            // 
            this.dgv3_Csf_OrderSatisfaction3.HeaderText = "订单满意度";
            this.dgv3_Csf_OrderSatisfaction3.DataPropertyName = "Csf_OrderSatisfaction";
            this.dgv3_Csf_OrderSatisfaction3.Name = "Csf_OrderSatisfaction3";
            // 
            // dgv3_Csf_EarlyRepairName3
            // 
            this.dgv3_Csf_EarlyRepairName3.HeaderText = "初修人员";
            this.dgv3_Csf_EarlyRepairName3.DataPropertyName = "Csf_EarlyRepairName";
            this.dgv3_Csf_EarlyRepairName3.Name = "Csf_EarlyRepairName3";
            // 
            // dgv3_Csf_EarlyRepairSatisfaction3
            // 
            this.dgv3_Csf_EarlyRepairSatisfaction3.HeaderText = "初修满意度";
            this.dgv3_Csf_EarlyRepairSatisfaction3.DataPropertyName = "Csf_EarlyRepairSatisfaction";
            this.dgv3_Csf_EarlyRepairSatisfaction3.Name = "Csf_EarlyRepairSatisfaction3";
            // 
            // dgv3_Csf_EarlyRepairVisitPeople3
            // 
            this.dgv3_Csf_EarlyRepairVisitPeople3.HeaderText = "初修回访人";
            this.dgv3_Csf_EarlyRepairVisitPeople3.DataPropertyName = "Csf_EarlyRepairVisitPeople";
            this.dgv3_Csf_EarlyRepairVisitPeople3.Name = "Csf_EarlyRepairVisitPeople3";
            // 
            // dgv3_Csf_EarlyRepairTime3
            // 
            this.dgv3_Csf_EarlyRepairTime3.HeaderText = "初修回访时间";
            this.dgv3_Csf_EarlyRepairTime3.DataPropertyName = "Csf_EarlyRepairTime";
            this.dgv3_Csf_EarlyRepairTime3.Name = "Csf_EarlyRepairTime3";
            // 
            // dgv3_Csf_RefinementName3
            // 
            this.dgv3_Csf_RefinementName3.HeaderText = "精修人员";
            this.dgv3_Csf_RefinementName3.DataPropertyName = "Csf_RefinementName";
            this.dgv3_Csf_RefinementName3.Name = "Csf_RefinementName3";
            // 
            // dgv3_Csf_RefinementSatisfaction3
            // 
            this.dgv3_Csf_RefinementSatisfaction3.HeaderText = "精修满意度";
            this.dgv3_Csf_RefinementSatisfaction3.DataPropertyName = "Csf_RefinementSatisfaction";
            this.dgv3_Csf_RefinementSatisfaction3.Name = "Csf_RefinementSatisfaction3";
            // 
            // dgv3_Csf_RefinementVisitPeople3
            // 
            this.dgv3_Csf_RefinementVisitPeople3.HeaderText = "精修回访人";
            this.dgv3_Csf_RefinementVisitPeople3.DataPropertyName = "Csf_RefinementVisitPeople";
            this.dgv3_Csf_RefinementVisitPeople3.Name = "Csf_RefinementVisitPeople3";
            // 
            // dgv3_Csf_RefinementTime3
            // 
            this.dgv3_Csf_RefinementTime3.HeaderText = "精修回访时间";
            this.dgv3_Csf_RefinementTime3.DataPropertyName = "Csf_RefinementTime";
            this.dgv3_Csf_RefinementTime3.Name = "Csf_RefinementTime3";
            // 
            // dgv3_Csf_DesignerName3
            // 
            this.dgv3_Csf_DesignerName3.HeaderText = "设计人员";
            this.dgv3_Csf_DesignerName3.DataPropertyName = "Csf_DesignerName";
            this.dgv3_Csf_DesignerName3.Name = "Csf_DesignerName3";
            // 
            // dgv3_Csf_DesignerSatisfaction3
            // 
            this.dgv3_Csf_DesignerSatisfaction3.HeaderText = "设计满意度";
            this.dgv3_Csf_DesignerSatisfaction3.DataPropertyName = "Csf_DesignerSatisfaction";
            this.dgv3_Csf_DesignerSatisfaction3.Name = "Csf_DesignerSatisfaction3";
            // 
            // dgv3_Csf_DesignerVisitPeople3
            // 
            this.dgv3_Csf_DesignerVisitPeople3.HeaderText = "设计回访人";
            this.dgv3_Csf_DesignerVisitPeople3.DataPropertyName = "Csf_DesignerVisitPeople";
            this.dgv3_Csf_DesignerVisitPeople3.Name = "Csf_DesignerVisitPeople3";
            // 
            // dgv3_Csf_DesignerTime3
            // 
            this.dgv3_Csf_DesignerTime3.HeaderText = "设计回访时间";
            this.dgv3_Csf_DesignerTime3.DataPropertyName = "Csf_DesignerTime";
            this.dgv3_Csf_DesignerTime3.Name = "Csf_DesignerTime3";
            // 
            // dgv3_Csf_FilmSelectionName3
            // 
            this.dgv3_Csf_FilmSelectionName3.HeaderText = "选片人员";
            this.dgv3_Csf_FilmSelectionName3.DataPropertyName = "Csf_FilmSelectionName";
            this.dgv3_Csf_FilmSelectionName3.Name = "Csf_FilmSelectionName3";
            // 
            // dgv3_Csf_FilmSelectionSatisfaction3
            // 
            this.dgv3_Csf_FilmSelectionSatisfaction3.HeaderText = "选片满意度";
            this.dgv3_Csf_FilmSelectionSatisfaction3.DataPropertyName = "Csf_FilmSelectionSatisfaction";
            this.dgv3_Csf_FilmSelectionSatisfaction3.Name = "Csf_FilmSelectionSatisfaction3";
            // 
            // dgv3_Csf_FilmSelectionVisitPeople3
            // 
            this.dgv3_Csf_FilmSelectionVisitPeople3.HeaderText = "选片回访人";
            this.dgv3_Csf_FilmSelectionVisitPeople3.DataPropertyName = "Csf_FilmSelectionVisitPeople";
            this.dgv3_Csf_FilmSelectionVisitPeople3.Name = "Csf_FilmSelectionVisitPeople3";
            // 
            // dgv3_Csf_FilmSelectionTime3
            // 
            this.dgv3_Csf_FilmSelectionTime3.HeaderText = "选片回访时间";
            this.dgv3_Csf_FilmSelectionTime3.DataPropertyName = "Csf_FilmSelectionTime";
            this.dgv3_Csf_FilmSelectionTime3.Name = "Csf_FilmSelectionTime3";
            // 
            // dgv3_Csf_LookDesignName3
            // 
            this.dgv3_Csf_LookDesignName3.HeaderText = "看设计人员";
            this.dgv3_Csf_LookDesignName3.DataPropertyName = "Csf_LookDesignName";
            this.dgv3_Csf_LookDesignName3.Name = "Csf_LookDesignName3";
            // 
            // dgv3_Csf_LookDesignSatisfaction3
            // 
            this.dgv3_Csf_LookDesignSatisfaction3.HeaderText = "看设计满意度";
            this.dgv3_Csf_LookDesignSatisfaction3.DataPropertyName = "Csf_LookDesignSatisfaction";
            this.dgv3_Csf_LookDesignSatisfaction3.Name = "Csf_LookDesignSatisfaction3";
            // 
            // dgv3_Csf_LookDesignVisitPeople3
            // 
            this.dgv3_Csf_LookDesignVisitPeople3.HeaderText = "看设计回访人";
            this.dgv3_Csf_LookDesignVisitPeople3.DataPropertyName = "Csf_LookDesignVisitPeople";
            this.dgv3_Csf_LookDesignVisitPeople3.Name = "Csf_LookDesignVisitPeople3";
            // 
            // dgv3_Csf_LookDesignTime3
            // 
            this.dgv3_Csf_LookDesignTime3.HeaderText = "看设计回访时间";
            this.dgv3_Csf_LookDesignTime3.DataPropertyName = "Csf_LookDesignTime";
            this.dgv3_Csf_LookDesignTime3.Name = "Csf_LookDesignTime3";
            // 
            // dgv3_Csf_ProgressSatisfaction3
            // 
            this.dgv3_Csf_ProgressSatisfaction3.HeaderText = "进度满意度";
            this.dgv3_Csf_ProgressSatisfaction3.DataPropertyName = "Csf_ProgressSatisfaction";
            this.dgv3_Csf_ProgressSatisfaction3.Name = "Csf_ProgressSatisfaction3";
            // 
            // dgv3_Csf_ProductSatisfaction3
            // 
            this.dgv3_Csf_ProductSatisfaction3.HeaderText = "产品满意度";
            this.dgv3_Csf_ProductSatisfaction3.DataPropertyName = "Csf_ProductSatisfaction";
            this.dgv3_Csf_ProductSatisfaction3.Name = "Csf_ProductSatisfaction3";
            // 
            // dgv3_Csf_Remark3
            // 
            this.dgv3_Csf_Remark3.HeaderText = "备注";
            this.dgv3_Csf_Remark3.DataPropertyName = "Csf_Remark";
            this.dgv3_Csf_Remark3.Name = "Csf_Remark3";
            // 
            // dgv3_套系名称3
            // 
            this.dgv3_套系名称3.HeaderText = "套系名称";
            this.dgv3_套系名称3.DataPropertyName = "套系名称";
            this.dgv3_套系名称3.Name = "套系名称3";
            // 
            // dgv3_套系价格3
            // 
            this.dgv3_套系价格3.HeaderText = "套系价格";
            this.dgv3_套系价格3.DataPropertyName = "套系价格";
            this.dgv3_套系价格3.Name = "套系价格3";
            // 
            // dgv3_男宾电话3
            // 
            this.dgv3_男宾电话3.HeaderText = "男宾电话";
            this.dgv3_男宾电话3.DataPropertyName = "男宾电话";
            this.dgv3_男宾电话3.Name = "男宾电话3";
            // 
            // btnDc
            // 
            this.btnDc.Location = new System.Drawing.Point(800, 542);
            this.btnDc.Size = new System.Drawing.Size(85, 28);
            this.btnDc.Text = "回 访";
            this.btnDc.IsShowText = true;
            this.btnDc.Name = "btnDc";
            this.btnDc.Click += new System.EventHandler(this.btnDc_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(900, 542);
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.Text = "关 闭";
            this.btnClose.IsShowText = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmCustomerSatisfactionRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Name = "FrmCustomerSatisfactionRecord";
            this.Text = "客户满意度记录";
            this.Shown += new System.EventHandler(this.FrmCustomerSatisfactionRecord_Shown);
            this.Load += new System.EventHandler(this.FrmCustomerSatisfactionRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblKeyword;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtkeyword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.TabControlEx tab;
        protected System.Windows.Forms.TabPage tabPage1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TabPage tabPage3;
        protected System.Windows.Forms.TabPage tabPage4;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_CustomerName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Ord_CustomerName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_拍摄名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_OrderSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_EarlyRepairName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_EarlyRepairSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_EarlyRepairVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_EarlyRepairTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_RefinementName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_RefinementSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_RefinementVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_RefinementTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_DesignerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_DesignerSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_DesignerVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_DesignerTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_FilmSelectionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_FilmSelectionSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_FilmSelectionVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_FilmSelectionTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_LookDesignName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_LookDesignSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_LookDesignVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_LookDesignTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_ProgressSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_ProductSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Csf_Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_套系名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_套系价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_男宾电话;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Ordv_ViceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_拍摄名称2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_OrderSatisfaction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_EarlyRepairName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_EarlyRepairSatisfaction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_EarlyRepairVisitPeople2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_EarlyRepairTime2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_RefinementName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_RefinementSatisfaction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_RefinementVisitPeople2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_RefinementTime2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_DesignerName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_DesignerSatisfaction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_DesignerVisitPeople2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_DesignerTime2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_FilmSelectionName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_FilmSelectionSatisfaction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_FilmSelectionVisitPeople2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_FilmSelectionTime2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_LookDesignName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_LookDesignSatisfaction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_LookDesignVisitPeople2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_LookDesignTime2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_ProgressSatisfaction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_ProductSatisfaction2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Csf_Remark2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_套系名称2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_套系价格2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_男宾电话2;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_ID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Ord_Number3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Order_Name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_拍摄名称3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_OrderSatisfaction3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_EarlyRepairName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_EarlyRepairSatisfaction3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_EarlyRepairVisitPeople3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_EarlyRepairTime3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_RefinementName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_RefinementSatisfaction3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_RefinementVisitPeople3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_RefinementTime3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_DesignerName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_DesignerSatisfaction3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_DesignerVisitPeople3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_DesignerTime3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_FilmSelectionName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_FilmSelectionSatisfaction3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_FilmSelectionVisitPeople3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_FilmSelectionTime3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_LookDesignName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_LookDesignSatisfaction3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_LookDesignVisitPeople3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_LookDesignTime3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_ProgressSatisfaction3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_ProductSatisfaction3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Csf_Remark3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_套系名称3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_套系价格3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_男宾电话3;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDc;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
    }
}
