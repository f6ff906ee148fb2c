using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    partial class FrmIntentionCustomer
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
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExport = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnTexting = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbCus_Grade = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv3 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv4 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_BirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_DayForMarriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_DayForMarriageLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_MicroSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_FixedPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_WorkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cus_CustomizeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_CustomerNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Grade2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_sex2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Birthday2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_BirthdayLunar2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_DayForMarriage2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_DayForMarriageLunar2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_QQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_MicroSignal2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Telephone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_FixedPhone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Region2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_Address2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_WorkUnit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Cus_CustomizeNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_CustomerNumber3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Name3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Grade3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_sex3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Birthday3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_BirthdayLunar3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_DayForMarriage3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_DayForMarriageLunar3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_QQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_MicroSignal3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Telephone3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_FixedPhone3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Region3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_Address3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_WorkUnit3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Cus_CustomizeNumber3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_ID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_CustomerNumber4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Name4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Grade4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_sex4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Birthday4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_BirthdayLunar4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_DayForMarriage4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_DayForMarriageLunar4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_QQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_MicroSignal4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Telephone4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_FixedPhone4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Region4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_Address4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_WorkUnit4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Cus_CustomizeNumber4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbCus_Grade = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtkeyword = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcmbCus_GradeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtkeywordCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.tab);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_cmbCus_Grade);
            this.flpPair_cmbCus_Grade.AutoSize = true;
            this.flpPair_cmbCus_Grade.WrapContents = false;
            this.flpPair_cmbCus_Grade.Name = "flpPair_cmbCus_Grade";
            this.flpPair_cmbCus_Grade.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbCus_Grade.Controls.Add(this.lblcmbCus_GradeCaption);
            this.flpPair_cmbCus_Grade.Controls.Add(this.cmbCus_Grade);
            this.flpTop.Controls.Add(this.lblCount);
            this.flpTop.Controls.Add(this.flpPair_txtkeyword);
            this.flpPair_txtkeyword.AutoSize = true;
            this.flpPair_txtkeyword.WrapContents = false;
            this.flpPair_txtkeyword.Name = "flpPair_txtkeyword";
            this.flpPair_txtkeyword.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtkeyword.Controls.Add(this.lbltxtkeywordCaption);
            this.flpPair_txtkeyword.Controls.Add(this.txtkeyword);
            this.flpTop.Controls.Add(this.btnAdd);
            this.flpTop.Controls.Add(this.btnDelete);
            this.flpTop.Controls.Add(this.btnExport);
            this.flpTop.Controls.Add(this.btnTexting);
            this.flpTop.Controls.Add(this.btnUpdate);
            this.flpTop.Controls.Add(this.btnSlect);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            // 
            // tabPage1
            // 
            this.tabPage1.Text = "婚纱";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.dgv);
            // 
            // tabPage2
            // 
            this.tabPage2.Text = "儿童";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.dgv2);
            // 
            // tabPage3
            // 
            this.tabPage3.Text = "写真";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.dgv3);
            // 
            // tabPage5
            // 
            this.tabPage5.Text = "服务";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.dgv4);
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage4);
            this.tab.Controls.Add(this.tabPage5);
            // 
            // tabPage4
            // 
            this.tabPage4.Text = "其他";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 600);
            // 
            // lblcmbCus_GradeCaption
            // 
            this.lblcmbCus_GradeCaption.AutoSize = true;
            this.lblcmbCus_GradeCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbCus_GradeCaption.Name = "lblcmbCus_GradeCaption";
            this.lblcmbCus_GradeCaption.Text = "客户等级";
            // 
            // lbltxtkeywordCaption
            // 
            this.lbltxtkeywordCaption.AutoSize = true;
            this.lbltxtkeywordCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtkeywordCaption.Name = "lbltxtkeywordCaption";
            this.lbltxtkeywordCaption.Text = "关键字";
            // 
            // btnAdd
            // 
            this.btnAdd.Size = new System.Drawing.Size(90, 28);
            this.btnAdd.Text = "添加";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Size = new System.Drawing.Size(90, 28);
            this.btnExport.Text = "导出";
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 2;
            // 
            // btnTexting
            // 
            this.btnTexting.Size = new System.Drawing.Size(90, 28);
            this.btnTexting.Text = "发短信";
            this.btnTexting.Name = "btnTexting";
            this.btnTexting.TabIndex = 3;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Size = new System.Drawing.Size(90, 28);
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.TabIndex = 4;
            // 
            // cmbCus_Grade
            // 
            this.cmbCus_Grade.Size = new System.Drawing.Size(150, 24);
            this.cmbCus_Grade.Name = "cmbCus_Grade";
            this.cmbCus_Grade.TabIndex = 5;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Cus_CustomerNumber,
            this.dgv_Cus_Name,
            this.dgv_Cus_Grade,
            this.dgv_sex,
            this.dgv_Cus_Birthday,
            this.dgv_Cus_BirthdayLunar,
            this.dgv_Cus_DayForMarriage,
            this.dgv_Cus_DayForMarriageLunar,
            this.dgv_Cus_QQ,
            this.dgv_Cus_MicroSignal,
            this.dgv_Cus_Telephone,
            this.dgv_Cus_FixedPhone,
            this.dgv_Cus_Region,
            this.dgv_Cus_Address,
            this.dgv_Cus_WorkUnit,
            this.dgv_Cus_CustomizeNumber});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 6;
            // 
            // dgv2
            // 
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2_ID2,
            this.dgv2_Cus_CustomerNumber2,
            this.dgv2_Cus_Name2,
            this.dgv2_Cus_Grade2,
            this.dgv2_sex2,
            this.dgv2_Cus_Birthday2,
            this.dgv2_Cus_BirthdayLunar2,
            this.dgv2_Cus_DayForMarriage2,
            this.dgv2_Cus_DayForMarriageLunar2,
            this.dgv2_Cus_QQ2,
            this.dgv2_Cus_MicroSignal2,
            this.dgv2_Cus_Telephone2,
            this.dgv2_Cus_FixedPhone2,
            this.dgv2_Cus_Region2,
            this.dgv2_Cus_Address2,
            this.dgv2_Cus_WorkUnit2,
            this.dgv2_Cus_CustomizeNumber2});
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Name = "dgv2";
            this.dgv2.TabIndex = 7;
            // 
            // dgv3
            // 
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv3_ID3,
            this.dgv3_Cus_CustomerNumber3,
            this.dgv3_Cus_Name3,
            this.dgv3_Cus_Grade3,
            this.dgv3_sex3,
            this.dgv3_Cus_Birthday3,
            this.dgv3_Cus_BirthdayLunar3,
            this.dgv3_Cus_DayForMarriage3,
            this.dgv3_Cus_DayForMarriageLunar3,
            this.dgv3_Cus_QQ3,
            this.dgv3_Cus_MicroSignal3,
            this.dgv3_Cus_Telephone3,
            this.dgv3_Cus_FixedPhone3,
            this.dgv3_Cus_Region3,
            this.dgv3_Cus_Address3,
            this.dgv3_Cus_WorkUnit3,
            this.dgv3_Cus_CustomizeNumber3});
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.AllowUserToResizeRows = false;
            this.dgv3.ReadOnly = true;
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv3.Name = "dgv3";
            this.dgv3.TabIndex = 8;
            // 
            // dgv4
            // 
            this.dgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv4_ID4,
            this.dgv4_Cus_CustomerNumber4,
            this.dgv4_Cus_Name4,
            this.dgv4_Cus_Grade4,
            this.dgv4_sex4,
            this.dgv4_Cus_Birthday4,
            this.dgv4_Cus_BirthdayLunar4,
            this.dgv4_Cus_DayForMarriage4,
            this.dgv4_Cus_DayForMarriageLunar4,
            this.dgv4_Cus_QQ4,
            this.dgv4_Cus_MicroSignal4,
            this.dgv4_Cus_Telephone4,
            this.dgv4_Cus_FixedPhone4,
            this.dgv4_Cus_Region4,
            this.dgv4_Cus_Address4,
            this.dgv4_Cus_WorkUnit4,
            this.dgv4_Cus_CustomizeNumber4});
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.AllowUserToDeleteRows = false;
            this.dgv4.AllowUserToResizeRows = false;
            this.dgv4.ReadOnly = true;
            this.dgv4.RowHeadersVisible = false;
            this.dgv4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv4.Name = "dgv4";
            this.dgv4.TabIndex = 9;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblCount.Text = "0";
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 10;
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
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 14;
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 15;
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 16;
            // 
            // txtkeyword
            // 
            this.txtkeyword.Size = new System.Drawing.Size(150, 24);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.TabIndex = 17;
            // 
            // btnSlect
            // 
            this.btnSlect.Size = new System.Drawing.Size(90, 28);
            this.btnSlect.Text = "查询";
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.TabIndex = 18;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 19;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Cus_CustomerNumber
            // 
            this.dgv_Cus_CustomerNumber.HeaderText = "客户编号";
            this.dgv_Cus_CustomerNumber.Name = "Cus_CustomerNumber";
            // 
            // dgv_Cus_Name
            // 
            this.dgv_Cus_Name.HeaderText = "姓名";
            this.dgv_Cus_Name.Name = "Cus_Name";
            // 
            // dgv_Cus_Grade
            // 
            this.dgv_Cus_Grade.HeaderText = "客户等级";
            this.dgv_Cus_Grade.Name = "Cus_Grade";
            // 
            // dgv_sex
            // 
            this.dgv_sex.HeaderText = "性别";
            this.dgv_sex.Name = "sex";
            // 
            // dgv_Cus_Birthday
            // 
            this.dgv_Cus_Birthday.HeaderText = "生日";
            this.dgv_Cus_Birthday.Name = "Cus_Birthday";
            // 
            // dgv_Cus_BirthdayLunar
            // 
            this.dgv_Cus_BirthdayLunar.HeaderText = "生日历法";
            this.dgv_Cus_BirthdayLunar.Name = "Cus_BirthdayLunar";
            // 
            // dgv_Cus_DayForMarriage
            // 
            this.dgv_Cus_DayForMarriage.HeaderText = "结婚纪念日";
            this.dgv_Cus_DayForMarriage.Name = "Cus_DayForMarriage";
            // 
            // dgv_Cus_DayForMarriageLunar
            // 
            this.dgv_Cus_DayForMarriageLunar.HeaderText = "纪念日历法";
            this.dgv_Cus_DayForMarriageLunar.Name = "Cus_DayForMarriageLunar";
            // 
            // dgv_Cus_QQ
            // 
            this.dgv_Cus_QQ.HeaderText = "QQ";
            this.dgv_Cus_QQ.Name = "Cus_QQ";
            // 
            // dgv_Cus_MicroSignal
            // 
            this.dgv_Cus_MicroSignal.HeaderText = "微信";
            this.dgv_Cus_MicroSignal.Name = "Cus_MicroSignal";
            // 
            // dgv_Cus_Telephone
            // 
            this.dgv_Cus_Telephone.HeaderText = "手机";
            this.dgv_Cus_Telephone.Name = "Cus_Telephone";
            // 
            // dgv_Cus_FixedPhone
            // 
            this.dgv_Cus_FixedPhone.HeaderText = "固定电话";
            this.dgv_Cus_FixedPhone.Name = "Cus_FixedPhone";
            // 
            // dgv_Cus_Region
            // 
            this.dgv_Cus_Region.HeaderText = "区域";
            this.dgv_Cus_Region.Name = "Cus_Region";
            // 
            // dgv_Cus_Address
            // 
            this.dgv_Cus_Address.HeaderText = "地址";
            this.dgv_Cus_Address.Name = "Cus_Address";
            // 
            // dgv_Cus_WorkUnit
            // 
            this.dgv_Cus_WorkUnit.HeaderText = "工作单位";
            this.dgv_Cus_WorkUnit.Name = "Cus_WorkUnit";
            // 
            // dgv_Cus_CustomizeNumber
            // 
            this.dgv_Cus_CustomizeNumber.HeaderText = "自定义编号";
            this.dgv_Cus_CustomizeNumber.Name = "Cus_CustomizeNumber";
            // 
            // dgv2_ID2
            // 
            this.dgv2_ID2.HeaderText = "ID";
            this.dgv2_ID2.Name = "ID2";
            this.dgv2_ID2.Visible = false;
            // 
            // dgv2_Cus_CustomerNumber2
            // 
            this.dgv2_Cus_CustomerNumber2.HeaderText = "客户编号";
            this.dgv2_Cus_CustomerNumber2.Name = "Cus_CustomerNumber2";
            // 
            // dgv2_Cus_Name2
            // 
            this.dgv2_Cus_Name2.HeaderText = "姓名";
            this.dgv2_Cus_Name2.Name = "Cus_Name2";
            // 
            // dgv2_Cus_Grade2
            // 
            this.dgv2_Cus_Grade2.HeaderText = "客户等级";
            this.dgv2_Cus_Grade2.Name = "Cus_Grade2";
            // 
            // dgv2_sex2
            // 
            this.dgv2_sex2.HeaderText = "性别";
            this.dgv2_sex2.Name = "sex2";
            // 
            // dgv2_Cus_Birthday2
            // 
            this.dgv2_Cus_Birthday2.HeaderText = "生日";
            this.dgv2_Cus_Birthday2.Name = "Cus_Birthday2";
            // 
            // dgv2_Cus_BirthdayLunar2
            // 
            this.dgv2_Cus_BirthdayLunar2.HeaderText = "生日历法";
            this.dgv2_Cus_BirthdayLunar2.Name = "Cus_BirthdayLunar2";
            // 
            // dgv2_Cus_DayForMarriage2
            // 
            this.dgv2_Cus_DayForMarriage2.HeaderText = "结婚纪念日";
            this.dgv2_Cus_DayForMarriage2.Name = "Cus_DayForMarriage2";
            // 
            // dgv2_Cus_DayForMarriageLunar2
            // 
            this.dgv2_Cus_DayForMarriageLunar2.HeaderText = "纪念日历法";
            this.dgv2_Cus_DayForMarriageLunar2.Name = "Cus_DayForMarriageLunar2";
            // 
            // dgv2_Cus_QQ2
            // 
            this.dgv2_Cus_QQ2.HeaderText = "QQ";
            this.dgv2_Cus_QQ2.Name = "Cus_QQ2";
            // 
            // dgv2_Cus_MicroSignal2
            // 
            this.dgv2_Cus_MicroSignal2.HeaderText = "微信";
            this.dgv2_Cus_MicroSignal2.Name = "Cus_MicroSignal2";
            // 
            // dgv2_Cus_Telephone2
            // 
            this.dgv2_Cus_Telephone2.HeaderText = "手机";
            this.dgv2_Cus_Telephone2.Name = "Cus_Telephone2";
            // 
            // dgv2_Cus_FixedPhone2
            // 
            this.dgv2_Cus_FixedPhone2.HeaderText = "固定电话";
            this.dgv2_Cus_FixedPhone2.Name = "Cus_FixedPhone2";
            // 
            // dgv2_Cus_Region2
            // 
            this.dgv2_Cus_Region2.HeaderText = "区域";
            this.dgv2_Cus_Region2.Name = "Cus_Region2";
            // 
            // dgv2_Cus_Address2
            // 
            this.dgv2_Cus_Address2.HeaderText = "地址";
            this.dgv2_Cus_Address2.Name = "Cus_Address2";
            // 
            // dgv2_Cus_WorkUnit2
            // 
            this.dgv2_Cus_WorkUnit2.HeaderText = "工作单位";
            this.dgv2_Cus_WorkUnit2.Name = "Cus_WorkUnit2";
            // 
            // dgv2_Cus_CustomizeNumber2
            // 
            this.dgv2_Cus_CustomizeNumber2.HeaderText = "自定义编号";
            this.dgv2_Cus_CustomizeNumber2.Name = "Cus_CustomizeNumber2";
            // 
            // dgv3_ID3
            // 
            this.dgv3_ID3.HeaderText = "ID";
            this.dgv3_ID3.Name = "ID3";
            this.dgv3_ID3.Visible = false;
            // 
            // dgv3_Cus_CustomerNumber3
            // 
            this.dgv3_Cus_CustomerNumber3.HeaderText = "客户编号";
            this.dgv3_Cus_CustomerNumber3.Name = "Cus_CustomerNumber3";
            // 
            // dgv3_Cus_Name3
            // 
            this.dgv3_Cus_Name3.HeaderText = "姓名";
            this.dgv3_Cus_Name3.Name = "Cus_Name3";
            // 
            // dgv3_Cus_Grade3
            // 
            this.dgv3_Cus_Grade3.HeaderText = "客户等级";
            this.dgv3_Cus_Grade3.Name = "Cus_Grade3";
            // 
            // dgv3_sex3
            // 
            this.dgv3_sex3.HeaderText = "性别";
            this.dgv3_sex3.Name = "sex3";
            // 
            // dgv3_Cus_Birthday3
            // 
            this.dgv3_Cus_Birthday3.HeaderText = "生日";
            this.dgv3_Cus_Birthday3.Name = "Cus_Birthday3";
            // 
            // dgv3_Cus_BirthdayLunar3
            // 
            this.dgv3_Cus_BirthdayLunar3.HeaderText = "生日历法";
            this.dgv3_Cus_BirthdayLunar3.Name = "Cus_BirthdayLunar3";
            // 
            // dgv3_Cus_DayForMarriage3
            // 
            this.dgv3_Cus_DayForMarriage3.HeaderText = "结婚纪念日";
            this.dgv3_Cus_DayForMarriage3.Name = "Cus_DayForMarriage3";
            // 
            // dgv3_Cus_DayForMarriageLunar3
            // 
            this.dgv3_Cus_DayForMarriageLunar3.HeaderText = "纪念日历法";
            this.dgv3_Cus_DayForMarriageLunar3.Name = "Cus_DayForMarriageLunar3";
            // 
            // dgv3_Cus_QQ3
            // 
            this.dgv3_Cus_QQ3.HeaderText = "QQ";
            this.dgv3_Cus_QQ3.Name = "Cus_QQ3";
            // 
            // dgv3_Cus_MicroSignal3
            // 
            this.dgv3_Cus_MicroSignal3.HeaderText = "微信";
            this.dgv3_Cus_MicroSignal3.Name = "Cus_MicroSignal3";
            // 
            // dgv3_Cus_Telephone3
            // 
            this.dgv3_Cus_Telephone3.HeaderText = "手机";
            this.dgv3_Cus_Telephone3.Name = "Cus_Telephone3";
            // 
            // dgv3_Cus_FixedPhone3
            // 
            this.dgv3_Cus_FixedPhone3.HeaderText = "固定电话";
            this.dgv3_Cus_FixedPhone3.Name = "Cus_FixedPhone3";
            // 
            // dgv3_Cus_Region3
            // 
            this.dgv3_Cus_Region3.HeaderText = "区域";
            this.dgv3_Cus_Region3.Name = "Cus_Region3";
            // 
            // dgv3_Cus_Address3
            // 
            this.dgv3_Cus_Address3.HeaderText = "地址";
            this.dgv3_Cus_Address3.Name = "Cus_Address3";
            // 
            // dgv3_Cus_WorkUnit3
            // 
            this.dgv3_Cus_WorkUnit3.HeaderText = "工作单位";
            this.dgv3_Cus_WorkUnit3.Name = "Cus_WorkUnit3";
            // 
            // dgv3_Cus_CustomizeNumber3
            // 
            this.dgv3_Cus_CustomizeNumber3.HeaderText = "自定义编号";
            this.dgv3_Cus_CustomizeNumber3.Name = "Cus_CustomizeNumber3";
            // 
            // dgv4_ID4
            // 
            this.dgv4_ID4.HeaderText = "ID";
            this.dgv4_ID4.Name = "ID4";
            this.dgv4_ID4.Visible = false;
            // 
            // dgv4_Cus_CustomerNumber4
            // 
            this.dgv4_Cus_CustomerNumber4.HeaderText = "客户编号";
            this.dgv4_Cus_CustomerNumber4.Name = "Cus_CustomerNumber4";
            // 
            // dgv4_Cus_Name4
            // 
            this.dgv4_Cus_Name4.HeaderText = "姓名";
            this.dgv4_Cus_Name4.Name = "Cus_Name4";
            // 
            // dgv4_Cus_Grade4
            // 
            this.dgv4_Cus_Grade4.HeaderText = "客户等级";
            this.dgv4_Cus_Grade4.Name = "Cus_Grade4";
            // 
            // dgv4_sex4
            // 
            this.dgv4_sex4.HeaderText = "性别";
            this.dgv4_sex4.Name = "sex4";
            // 
            // dgv4_Cus_Birthday4
            // 
            this.dgv4_Cus_Birthday4.HeaderText = "生日";
            this.dgv4_Cus_Birthday4.Name = "Cus_Birthday4";
            // 
            // dgv4_Cus_BirthdayLunar4
            // 
            this.dgv4_Cus_BirthdayLunar4.HeaderText = "生日历法";
            this.dgv4_Cus_BirthdayLunar4.Name = "Cus_BirthdayLunar4";
            // 
            // dgv4_Cus_DayForMarriage4
            // 
            this.dgv4_Cus_DayForMarriage4.HeaderText = "结婚纪念日";
            this.dgv4_Cus_DayForMarriage4.Name = "Cus_DayForMarriage4";
            // 
            // dgv4_Cus_DayForMarriageLunar4
            // 
            this.dgv4_Cus_DayForMarriageLunar4.HeaderText = "纪念日历法";
            this.dgv4_Cus_DayForMarriageLunar4.Name = "Cus_DayForMarriageLunar4";
            // 
            // dgv4_Cus_QQ4
            // 
            this.dgv4_Cus_QQ4.HeaderText = "QQ";
            this.dgv4_Cus_QQ4.Name = "Cus_QQ4";
            // 
            // dgv4_Cus_MicroSignal4
            // 
            this.dgv4_Cus_MicroSignal4.HeaderText = "微信";
            this.dgv4_Cus_MicroSignal4.Name = "Cus_MicroSignal4";
            // 
            // dgv4_Cus_Telephone4
            // 
            this.dgv4_Cus_Telephone4.HeaderText = "手机";
            this.dgv4_Cus_Telephone4.Name = "Cus_Telephone4";
            // 
            // dgv4_Cus_FixedPhone4
            // 
            this.dgv4_Cus_FixedPhone4.HeaderText = "固定电话";
            this.dgv4_Cus_FixedPhone4.Name = "Cus_FixedPhone4";
            // 
            // dgv4_Cus_Region4
            // 
            this.dgv4_Cus_Region4.HeaderText = "区域";
            this.dgv4_Cus_Region4.Name = "Cus_Region4";
            // 
            // dgv4_Cus_Address4
            // 
            this.dgv4_Cus_Address4.HeaderText = "地址";
            this.dgv4_Cus_Address4.Name = "Cus_Address4";
            // 
            // dgv4_Cus_WorkUnit4
            // 
            this.dgv4_Cus_WorkUnit4.HeaderText = "工作单位";
            this.dgv4_Cus_WorkUnit4.Name = "Cus_WorkUnit4";
            // 
            // dgv4_Cus_CustomizeNumber4
            // 
            this.dgv4_Cus_CustomizeNumber4.HeaderText = "自定义编号";
            this.dgv4_Cus_CustomizeNumber4.Name = "Cus_CustomizeNumber4";
            // 
            // FrmIntentionCustomer
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmIntentionCustomer";
            this.Text = "意向客户";
            this.Shown += new System.EventHandler(this.FrmIntentionCustomer_Shown);
            this.Load += new System.EventHandler(this.FrmIntentionCustomer_Load);
            this.btnSlect.Click += new System.EventHandler(this.btnSlect_Click);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgv2.DoubleClick += new System.EventHandler(this.dgv2_DoubleClick);
            this.dgv3.DoubleClick += new System.EventHandler(this.dgv3_DoubleClick);
            this.dgv4.DoubleClick += new System.EventHandler(this.dgv4_DoubleClick);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnTexting.Click += new System.EventHandler(this.btnTexting_Click);
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnAdd;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExport;
        protected OBLERIX.ComponentLibrary.ButtonEx btnTexting;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Grade;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv3;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv4;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected OBLERIX.ComponentLibrary.TabControlEx tab;
        protected System.Windows.Forms.TabPage tabPage1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TabPage tabPage3;
        protected System.Windows.Forms.TabPage tabPage4;
        protected System.Windows.Forms.TabPage tabPage5;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtkeyword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSlect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_CustomerNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_BirthdayLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_DayForMarriage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_DayForMarriageLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_MicroSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_FixedPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Region;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_WorkUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cus_CustomizeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_CustomerNumber2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Grade2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_sex2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Birthday2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_BirthdayLunar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_DayForMarriage2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_DayForMarriageLunar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_QQ2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_MicroSignal2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Telephone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_FixedPhone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Region2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_Address2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_WorkUnit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Cus_CustomizeNumber2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_ID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_CustomerNumber3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Grade3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_sex3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Birthday3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_BirthdayLunar3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_DayForMarriage3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_DayForMarriageLunar3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_QQ3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_MicroSignal3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Telephone3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_FixedPhone3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Region3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_Address3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_WorkUnit3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Cus_CustomizeNumber3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_ID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_CustomerNumber4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Grade4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_sex4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Birthday4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_BirthdayLunar4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_DayForMarriage4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_DayForMarriageLunar4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_QQ4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_MicroSignal4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Telephone4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_FixedPhone4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Region4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_Address4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_WorkUnit4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Cus_CustomizeNumber4;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbCus_Grade;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtkeyword;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbCus_GradeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtkeywordCaption;
    }
}
