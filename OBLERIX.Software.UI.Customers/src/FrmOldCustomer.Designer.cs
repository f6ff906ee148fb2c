namespace OBLERIX.Software.UI.Customers
{
    partial class FrmOldCustomer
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOldCustomer));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.cmbCus_Grade = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.tab = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriageLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_MicroSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_FixedPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_WorkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomizeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomerNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Grade2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriage2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriageLunar2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_QQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_MicroSignal2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Telephone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_FixedPhone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Region2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Address2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_WorkUnit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomizeNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgv3 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomerNumber3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Grade3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriage3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriageLunar3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_QQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_MicroSignal3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Telephone3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_FixedPhone3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Region3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Address3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_WorkUnit3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomizeNumber3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgv4 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomerNumber4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Grade4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriage4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriageLunar4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_QQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_MicroSignal4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Telephone4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_FixedPhone4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Region4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Address4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_WorkUnit4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomizeNumber4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExport = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnTexting = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(1108, 405);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1108, 445);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(1049, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1076, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(1022, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209))))); 
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.cmbCus_Grade);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.tab);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.lblCount);
            this.panelEx2.Controls.Add(this.btnSlect);
            this.panelEx2.Controls.Add(this.btnAdd);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnUpdate);
            this.panelEx2.Controls.Add(this.btnExport);
            this.panelEx2.Controls.Add(this.btnDelete);
            this.panelEx2.Controls.Add(this.btnTexting);
            this.panelEx2.Controls.Add(this.txtkeyword);
            this.panelEx2.Controls.Add(this.panelEx3);

            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1073, 368);
            this.panelEx2.TabIndex = 194;
            // 
            // cmbCus_Grade
            // 
            this.cmbCus_Grade.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_Grade.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_Grade.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_Grade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCus_Grade.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCus_Grade.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_Grade.FormattingEnabled = true;
            this.cmbCus_Grade.IsCustomColor = false;
            this.cmbCus_Grade.Location = new System.Drawing.Point(141, 18);
            this.cmbCus_Grade.Name = "cmbCus_Grade";
            this.cmbCus_Grade.ReadOnly = false;
            this.cmbCus_Grade.Size = new System.Drawing.Size(111, 22);
            this.cmbCus_Grade.TabIndex = 208;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(76, 21);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 207;
            this.labelEx3.Text = "客户等级：";
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tab.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage5);
            this.tab.Controls.Add(this.tabPage4);
            this.tab.ItemSize = new System.Drawing.Size(70, 36);
            this.tab.Location = new System.Drawing.Point(3, 64);
            this.tab.Name = "tab";
            this.tab.PageColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); 
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(1065, 288);
            this.tab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab.TabIndex = 206;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); 
            this.tabPage1.Controls.Add(this.dgv);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1057, 244);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "婚纱";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240))))); 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Cus_CustomerNumber,
            this.Cus_Name,
            this.Cus_Grade,
            this.sex,
            this.Cus_Birthday,
            this.Cus_BirthdayLunar,
            this.Cus_DayForMarriage,
            this.Cus_DayForMarriageLunar,
            this.Cus_QQ,
            this.Cus_MicroSignal,
            this.Cus_Telephone,
            this.Cus_FixedPhone,
            this.Cus_Region,
            this.Cus_Address,
            this.Cus_WorkUnit,
            this.Cus_CustomizeNumber});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(6, 6);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1045, 232);
            this.dgv.TabIndex = 10;
            // 
            // ID
            // 
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
            // 
            // Cus_CustomerNumber
            // 
            this.Cus_CustomerNumber.HeaderText = "客户编号";
            this.Cus_CustomerNumber.Name = "Cus_CustomerNumber";
            this.Cus_CustomerNumber.ReadOnly = true;
            this.Cus_CustomerNumber.Visible = false;
            this.Cus_CustomerNumber.Width = 58;
            // 
            // Cus_Name
            // 
            this.Cus_Name.HeaderText = "客户姓名";
            this.Cus_Name.Name = "Cus_Name";
            this.Cus_Name.ReadOnly = true;
            this.Cus_Name.Width = 77;
            // 
            // Cus_Grade
            // 
            this.Cus_Grade.HeaderText = "客户等级";
            this.Cus_Grade.Name = "Cus_Grade";
            this.Cus_Grade.ReadOnly = true;
            this.Cus_Grade.Width = 77;
            // 
            // sex
            // 
            this.sex.HeaderText = "性别";
            this.sex.Name = "sex";
            this.sex.ReadOnly = true;
            this.sex.Width = 53;
            // 
            // Cus_Birthday
            // 
            this.Cus_Birthday.HeaderText = "客户生日";
            this.Cus_Birthday.Name = "Cus_Birthday";
            this.Cus_Birthday.ReadOnly = true;
            this.Cus_Birthday.Width = 77;
            // 
            // Cus_BirthdayLunar
            // 
            this.Cus_BirthdayLunar.HeaderText = "生日历类";
            this.Cus_BirthdayLunar.Name = "Cus_BirthdayLunar";
            this.Cus_BirthdayLunar.ReadOnly = true;
            this.Cus_BirthdayLunar.Width = 77;
            // 
            // Cus_DayForMarriage
            // 
            this.Cus_DayForMarriage.HeaderText = "客户婚期";
            this.Cus_DayForMarriage.Name = "Cus_DayForMarriage";
            this.Cus_DayForMarriage.ReadOnly = true;
            this.Cus_DayForMarriage.Width = 77;
            // 
            // Cus_DayForMarriageLunar
            // 
            this.Cus_DayForMarriageLunar.HeaderText = "婚期历类";
            this.Cus_DayForMarriageLunar.Name = "Cus_DayForMarriageLunar";
            this.Cus_DayForMarriageLunar.ReadOnly = true;
            this.Cus_DayForMarriageLunar.Width = 77;
            // 
            // Cus_QQ
            // 
            this.Cus_QQ.HeaderText = "客户QQ";
            this.Cus_QQ.Name = "Cus_QQ";
            this.Cus_QQ.ReadOnly = true;
            this.Cus_QQ.Width = 65;
            // 
            // Cus_MicroSignal
            // 
            this.Cus_MicroSignal.HeaderText = "微信号";
            this.Cus_MicroSignal.Name = "Cus_MicroSignal";
            this.Cus_MicroSignal.ReadOnly = true;
            this.Cus_MicroSignal.Width = 65;
            // 
            // Cus_Telephone
            // 
            this.Cus_Telephone.HeaderText = "客户电话";
            this.Cus_Telephone.Name = "Cus_Telephone";
            this.Cus_Telephone.ReadOnly = true;
            this.Cus_Telephone.Width = 77;
            // 
            // Cus_FixedPhone
            // 
            this.Cus_FixedPhone.HeaderText = "固定电话";
            this.Cus_FixedPhone.Name = "Cus_FixedPhone";
            this.Cus_FixedPhone.ReadOnly = true;
            this.Cus_FixedPhone.Width = 77;
            // 
            // Cus_Region
            // 
            this.Cus_Region.HeaderText = "地区";
            this.Cus_Region.Name = "Cus_Region";
            this.Cus_Region.ReadOnly = true;
            this.Cus_Region.Width = 53;
            // 
            // Cus_Address
            // 
            this.Cus_Address.HeaderText = "地址";
            this.Cus_Address.Name = "Cus_Address";
            this.Cus_Address.ReadOnly = true;
            this.Cus_Address.Width = 53;
            // 
            // Cus_WorkUnit
            // 
            this.Cus_WorkUnit.HeaderText = "工作单位";
            this.Cus_WorkUnit.Name = "Cus_WorkUnit";
            this.Cus_WorkUnit.ReadOnly = true;
            this.Cus_WorkUnit.Width = 77;
            // 
            // Cus_CustomizeNumber
            // 
            this.Cus_CustomizeNumber.HeaderText = "客户自定义编号";
            this.Cus_CustomizeNumber.Name = "Cus_CustomizeNumber";
            this.Cus_CustomizeNumber.ReadOnly = true;
            this.Cus_CustomizeNumber.Width = 113;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.dgv2);
            this.tabPage2.Location = new System.Drawing.Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1057, 244);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "儿童";
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightCyan;
            this.dgv2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240))))); 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID2,
            this.Cus_CustomerNumber2,
            this.Cus_Name2,
            this.Cus_Grade2,
            this.sex2,
            this.Cus_Birthday2,
            this.Cus_BirthdayLunar2,
            this.Cus_DayForMarriage2,
            this.Cus_DayForMarriageLunar2,
            this.Cus_QQ2,
            this.Cus_MicroSignal2,
            this.Cus_Telephone2,
            this.Cus_FixedPhone2,
            this.Cus_Region2,
            this.Cus_Address2,
            this.Cus_WorkUnit2,
            this.Cus_CustomizeNumber2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv2.EnableHeadersVisualStyles = false;
            this.dgv2.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv2.GridViewUniquelyIdentify = "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2";
            this.dgv2.IsCompleteBonding = false;
            this.dgv2.Location = new System.Drawing.Point(6, 6);
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.RowTemplate.ReadOnly = true;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(1045, 232);
            this.dgv2.TabIndex = 11;
            // 
            // ID2
            // 
            this.ID2.HeaderText = "序号";
            this.ID2.Name = "ID2";
            this.ID2.ReadOnly = true;
            this.ID2.Visible = false;
            this.ID2.Width = 34;
            // 
            // Cus_CustomerNumber2
            // 
            this.Cus_CustomerNumber2.HeaderText = "客户编号";
            this.Cus_CustomerNumber2.Name = "Cus_CustomerNumber2";
            this.Cus_CustomerNumber2.ReadOnly = true;
            this.Cus_CustomerNumber2.Visible = false;
            this.Cus_CustomerNumber2.Width = 58;
            // 
            // Cus_Name2
            // 
            this.Cus_Name2.HeaderText = "客户姓名";
            this.Cus_Name2.Name = "Cus_Name2";
            this.Cus_Name2.ReadOnly = true;
            this.Cus_Name2.Width = 77;
            // 
            // Cus_Grade2
            // 
            this.Cus_Grade2.HeaderText = "客户等级";
            this.Cus_Grade2.Name = "Cus_Grade2";
            this.Cus_Grade2.ReadOnly = true;
            this.Cus_Grade2.Width = 77;
            // 
            // sex2
            // 
            this.sex2.HeaderText = "性别";
            this.sex2.Name = "sex2";
            this.sex2.ReadOnly = true;
            this.sex2.Width = 53;
            // 
            // Cus_Birthday2
            // 
            this.Cus_Birthday2.HeaderText = "客户生日";
            this.Cus_Birthday2.Name = "Cus_Birthday2";
            this.Cus_Birthday2.ReadOnly = true;
            this.Cus_Birthday2.Width = 77;
            // 
            // Cus_BirthdayLunar2
            // 
            this.Cus_BirthdayLunar2.HeaderText = "生日历类";
            this.Cus_BirthdayLunar2.Name = "Cus_BirthdayLunar2";
            this.Cus_BirthdayLunar2.ReadOnly = true;
            this.Cus_BirthdayLunar2.Width = 77;
            // 
            // Cus_DayForMarriage2
            // 
            this.Cus_DayForMarriage2.HeaderText = "客户婚期";
            this.Cus_DayForMarriage2.Name = "Cus_DayForMarriage2";
            this.Cus_DayForMarriage2.ReadOnly = true;
            this.Cus_DayForMarriage2.Width = 77;
            // 
            // Cus_DayForMarriageLunar2
            // 
            this.Cus_DayForMarriageLunar2.HeaderText = "婚期历类";
            this.Cus_DayForMarriageLunar2.Name = "Cus_DayForMarriageLunar2";
            this.Cus_DayForMarriageLunar2.ReadOnly = true;
            this.Cus_DayForMarriageLunar2.Width = 77;
            // 
            // Cus_QQ2
            // 
            this.Cus_QQ2.HeaderText = "客户QQ";
            this.Cus_QQ2.Name = "Cus_QQ2";
            this.Cus_QQ2.ReadOnly = true;
            this.Cus_QQ2.Width = 65;
            // 
            // Cus_MicroSignal2
            // 
            this.Cus_MicroSignal2.HeaderText = "微信号";
            this.Cus_MicroSignal2.Name = "Cus_MicroSignal2";
            this.Cus_MicroSignal2.ReadOnly = true;
            this.Cus_MicroSignal2.Width = 65;
            // 
            // Cus_Telephone2
            // 
            this.Cus_Telephone2.HeaderText = "客户电话";
            this.Cus_Telephone2.Name = "Cus_Telephone2";
            this.Cus_Telephone2.ReadOnly = true;
            this.Cus_Telephone2.Width = 77;
            // 
            // Cus_FixedPhone2
            // 
            this.Cus_FixedPhone2.HeaderText = "固定电话";
            this.Cus_FixedPhone2.Name = "Cus_FixedPhone2";
            this.Cus_FixedPhone2.ReadOnly = true;
            this.Cus_FixedPhone2.Width = 77;
            // 
            // Cus_Region2
            // 
            this.Cus_Region2.HeaderText = "地区";
            this.Cus_Region2.Name = "Cus_Region2";
            this.Cus_Region2.ReadOnly = true;
            this.Cus_Region2.Width = 53;
            // 
            // Cus_Address2
            // 
            this.Cus_Address2.HeaderText = "地址";
            this.Cus_Address2.Name = "Cus_Address2";
            this.Cus_Address2.ReadOnly = true;
            this.Cus_Address2.Width = 53;
            // 
            // Cus_WorkUnit2
            // 
            this.Cus_WorkUnit2.HeaderText = "工作单位";
            this.Cus_WorkUnit2.Name = "Cus_WorkUnit2";
            this.Cus_WorkUnit2.ReadOnly = true;
            this.Cus_WorkUnit2.Width = 77;
            // 
            // Cus_CustomizeNumber2
            // 
            this.Cus_CustomizeNumber2.HeaderText = "客户自定义编号";
            this.Cus_CustomizeNumber2.Name = "Cus_CustomizeNumber2";
            this.Cus_CustomizeNumber2.ReadOnly = true;
            this.Cus_CustomizeNumber2.Width = 113;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.dgv3);
            this.tabPage3.Location = new System.Drawing.Point(4, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1057, 244);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "写真";
            // 
            // dgv3
            // 
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.LightCyan;
            this.dgv3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv3.BackgroundColor = System.Drawing.Color.White;
            this.dgv3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240))))); 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID3,
            this.Cus_CustomerNumber3,
            this.Cus_Name3,
            this.Cus_Grade3,
            this.sex3,
            this.Cus_Birthday3,
            this.Cus_BirthdayLunar3,
            this.Cus_DayForMarriage3,
            this.Cus_DayForMarriageLunar3,
            this.Cus_QQ3,
            this.Cus_MicroSignal3,
            this.Cus_Telephone3,
            this.Cus_FixedPhone3,
            this.Cus_Region3,
            this.Cus_Address3,
            this.Cus_WorkUnit3,
            this.Cus_CustomizeNumber3});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv3.EnableHeadersVisualStyles = false;
            this.dgv3.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv3.GridViewUniquelyIdentify = "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dataGridViewEx1_dgv3_dgv3_dgv3_dgv3_dgv3_dgv3_dgv3_dgv3";
            this.dgv3.IsCompleteBonding = false;
            this.dgv3.Location = new System.Drawing.Point(6, 6);
            this.dgv3.Name = "dgv3";
            this.dgv3.ReadOnly = true;
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.RowTemplate.Height = 23;
            this.dgv3.RowTemplate.ReadOnly = true;
            this.dgv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv3.Size = new System.Drawing.Size(1045, 232);
            this.dgv3.TabIndex = 13;
            // 
            // ID3
            // 
            this.ID3.HeaderText = "序号";
            this.ID3.Name = "ID3";
            this.ID3.ReadOnly = true;
            this.ID3.Visible = false;
            this.ID3.Width = 34;
            // 
            // Cus_CustomerNumber3
            // 
            this.Cus_CustomerNumber3.HeaderText = "客户编号";
            this.Cus_CustomerNumber3.Name = "Cus_CustomerNumber3";
            this.Cus_CustomerNumber3.ReadOnly = true;
            this.Cus_CustomerNumber3.Visible = false;
            this.Cus_CustomerNumber3.Width = 58;
            // 
            // Cus_Name3
            // 
            this.Cus_Name3.HeaderText = "客户姓名";
            this.Cus_Name3.Name = "Cus_Name3";
            this.Cus_Name3.ReadOnly = true;
            this.Cus_Name3.Width = 77;
            // 
            // Cus_Grade3
            // 
            this.Cus_Grade3.HeaderText = "客户等级";
            this.Cus_Grade3.Name = "Cus_Grade3";
            this.Cus_Grade3.ReadOnly = true;
            this.Cus_Grade3.Width = 77;
            // 
            // sex3
            // 
            this.sex3.HeaderText = "性别";
            this.sex3.Name = "sex3";
            this.sex3.ReadOnly = true;
            this.sex3.Width = 53;
            // 
            // Cus_Birthday3
            // 
            this.Cus_Birthday3.HeaderText = "客户生日";
            this.Cus_Birthday3.Name = "Cus_Birthday3";
            this.Cus_Birthday3.ReadOnly = true;
            this.Cus_Birthday3.Width = 77;
            // 
            // Cus_BirthdayLunar3
            // 
            this.Cus_BirthdayLunar3.HeaderText = "生日历类";
            this.Cus_BirthdayLunar3.Name = "Cus_BirthdayLunar3";
            this.Cus_BirthdayLunar3.ReadOnly = true;
            this.Cus_BirthdayLunar3.Width = 77;
            // 
            // Cus_DayForMarriage3
            // 
            this.Cus_DayForMarriage3.HeaderText = "客户婚期";
            this.Cus_DayForMarriage3.Name = "Cus_DayForMarriage3";
            this.Cus_DayForMarriage3.ReadOnly = true;
            this.Cus_DayForMarriage3.Width = 77;
            // 
            // Cus_DayForMarriageLunar3
            // 
            this.Cus_DayForMarriageLunar3.HeaderText = "婚期历类";
            this.Cus_DayForMarriageLunar3.Name = "Cus_DayForMarriageLunar3";
            this.Cus_DayForMarriageLunar3.ReadOnly = true;
            this.Cus_DayForMarriageLunar3.Width = 77;
            // 
            // Cus_QQ3
            // 
            this.Cus_QQ3.HeaderText = "客户QQ";
            this.Cus_QQ3.Name = "Cus_QQ3";
            this.Cus_QQ3.ReadOnly = true;
            this.Cus_QQ3.Width = 65;
            // 
            // Cus_MicroSignal3
            // 
            this.Cus_MicroSignal3.HeaderText = "微信号";
            this.Cus_MicroSignal3.Name = "Cus_MicroSignal3";
            this.Cus_MicroSignal3.ReadOnly = true;
            this.Cus_MicroSignal3.Width = 65;
            // 
            // Cus_Telephone3
            // 
            this.Cus_Telephone3.HeaderText = "客户电话";
            this.Cus_Telephone3.Name = "Cus_Telephone3";
            this.Cus_Telephone3.ReadOnly = true;
            this.Cus_Telephone3.Width = 77;
            // 
            // Cus_FixedPhone3
            // 
            this.Cus_FixedPhone3.HeaderText = "固定电话";
            this.Cus_FixedPhone3.Name = "Cus_FixedPhone3";
            this.Cus_FixedPhone3.ReadOnly = true;
            this.Cus_FixedPhone3.Width = 77;
            // 
            // Cus_Region3
            // 
            this.Cus_Region3.HeaderText = "地区";
            this.Cus_Region3.Name = "Cus_Region3";
            this.Cus_Region3.ReadOnly = true;
            this.Cus_Region3.Width = 53;
            // 
            // Cus_Address3
            // 
            this.Cus_Address3.HeaderText = "地址";
            this.Cus_Address3.Name = "Cus_Address3";
            this.Cus_Address3.ReadOnly = true;
            this.Cus_Address3.Width = 53;
            // 
            // Cus_WorkUnit3
            // 
            this.Cus_WorkUnit3.HeaderText = "工作单位";
            this.Cus_WorkUnit3.Name = "Cus_WorkUnit3";
            this.Cus_WorkUnit3.ReadOnly = true;
            this.Cus_WorkUnit3.Width = 77;
            // 
            // Cus_CustomizeNumber3
            // 
            this.Cus_CustomizeNumber3.HeaderText = "客户自定义编号";
            this.Cus_CustomizeNumber3.Name = "Cus_CustomizeNumber3";
            this.Cus_CustomizeNumber3.ReadOnly = true;
            this.Cus_CustomizeNumber3.Width = 113;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.dgv4);
            this.tabPage5.Location = new System.Drawing.Point(4, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1057, 244);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "服务";
            // 
            // dgv4
            // 
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.AllowUserToDeleteRows = false;
            this.dgv4.AllowUserToResizeRows = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.LightCyan;
            this.dgv4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgv4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv4.BackgroundColor = System.Drawing.Color.White;
            this.dgv4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv4.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240))))); 
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgv4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID4,
            this.Cus_CustomerNumber4,
            this.Cus_Name4,
            this.Cus_Grade4,
            this.sex4,
            this.Cus_Birthday4,
            this.Cus_BirthdayLunar4,
            this.Cus_DayForMarriage4,
            this.Cus_DayForMarriageLunar4,
            this.Cus_QQ4,
            this.Cus_MicroSignal4,
            this.Cus_Telephone4,
            this.Cus_FixedPhone4,
            this.Cus_Region4,
            this.Cus_Address4,
            this.Cus_WorkUnit4,
            this.Cus_CustomizeNumber4});
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv4.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgv4.EnableHeadersVisualStyles = false;
            this.dgv4.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv4.GridViewUniquelyIdentify = "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dataGridViewEx1_dgv3_dgv3_dgv3_dgv3_dgv3_dgv3_dgv3_dgv3_dgv4_dgv4";
            this.dgv4.IsCompleteBonding = false;
            this.dgv4.Location = new System.Drawing.Point(6, 6);
            this.dgv4.Name = "dgv4";
            this.dgv4.ReadOnly = true;
            this.dgv4.RowHeadersVisible = false;
            this.dgv4.RowTemplate.Height = 23;
            this.dgv4.RowTemplate.ReadOnly = true;
            this.dgv4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv4.Size = new System.Drawing.Size(1045, 232);
            this.dgv4.TabIndex = 15;
            // 
            // ID4
            // 
            this.ID4.HeaderText = "序号";
            this.ID4.Name = "ID4";
            this.ID4.ReadOnly = true;
            this.ID4.Visible = false;
            this.ID4.Width = 34;
            // 
            // Cus_CustomerNumber4
            // 
            this.Cus_CustomerNumber4.HeaderText = "客户编号";
            this.Cus_CustomerNumber4.Name = "Cus_CustomerNumber4";
            this.Cus_CustomerNumber4.ReadOnly = true;
            this.Cus_CustomerNumber4.Visible = false;
            this.Cus_CustomerNumber4.Width = 58;
            // 
            // Cus_Name4
            // 
            this.Cus_Name4.HeaderText = "客户姓名";
            this.Cus_Name4.Name = "Cus_Name4";
            this.Cus_Name4.ReadOnly = true;
            this.Cus_Name4.Width = 77;
            // 
            // Cus_Grade4
            // 
            this.Cus_Grade4.HeaderText = "客户等级";
            this.Cus_Grade4.Name = "Cus_Grade4";
            this.Cus_Grade4.ReadOnly = true;
            this.Cus_Grade4.Width = 77;
            // 
            // sex4
            // 
            this.sex4.HeaderText = "性别";
            this.sex4.Name = "sex4";
            this.sex4.ReadOnly = true;
            this.sex4.Width = 53;
            // 
            // Cus_Birthday4
            // 
            this.Cus_Birthday4.HeaderText = "客户生日";
            this.Cus_Birthday4.Name = "Cus_Birthday4";
            this.Cus_Birthday4.ReadOnly = true;
            this.Cus_Birthday4.Width = 77;
            // 
            // Cus_BirthdayLunar4
            // 
            this.Cus_BirthdayLunar4.HeaderText = "生日历类";
            this.Cus_BirthdayLunar4.Name = "Cus_BirthdayLunar4";
            this.Cus_BirthdayLunar4.ReadOnly = true;
            this.Cus_BirthdayLunar4.Width = 77;
            // 
            // Cus_DayForMarriage4
            // 
            this.Cus_DayForMarriage4.HeaderText = "客户婚期";
            this.Cus_DayForMarriage4.Name = "Cus_DayForMarriage4";
            this.Cus_DayForMarriage4.ReadOnly = true;
            this.Cus_DayForMarriage4.Width = 77;
            // 
            // Cus_DayForMarriageLunar4
            // 
            this.Cus_DayForMarriageLunar4.HeaderText = "婚期历类";
            this.Cus_DayForMarriageLunar4.Name = "Cus_DayForMarriageLunar4";
            this.Cus_DayForMarriageLunar4.ReadOnly = true;
            this.Cus_DayForMarriageLunar4.Width = 77;
            // 
            // Cus_QQ4
            // 
            this.Cus_QQ4.HeaderText = "客户QQ";
            this.Cus_QQ4.Name = "Cus_QQ4";
            this.Cus_QQ4.ReadOnly = true;
            this.Cus_QQ4.Width = 65;
            // 
            // Cus_MicroSignal4
            // 
            this.Cus_MicroSignal4.HeaderText = "微信号";
            this.Cus_MicroSignal4.Name = "Cus_MicroSignal4";
            this.Cus_MicroSignal4.ReadOnly = true;
            this.Cus_MicroSignal4.Width = 65;
            // 
            // Cus_Telephone4
            // 
            this.Cus_Telephone4.HeaderText = "客户电话";
            this.Cus_Telephone4.Name = "Cus_Telephone4";
            this.Cus_Telephone4.ReadOnly = true;
            this.Cus_Telephone4.Width = 77;
            // 
            // Cus_FixedPhone4
            // 
            this.Cus_FixedPhone4.HeaderText = "固定电话";
            this.Cus_FixedPhone4.Name = "Cus_FixedPhone4";
            this.Cus_FixedPhone4.ReadOnly = true;
            this.Cus_FixedPhone4.Width = 77;
            // 
            // Cus_Region4
            // 
            this.Cus_Region4.HeaderText = "地区";
            this.Cus_Region4.Name = "Cus_Region4";
            this.Cus_Region4.ReadOnly = true;
            this.Cus_Region4.Width = 53;
            // 
            // Cus_Address4
            // 
            this.Cus_Address4.HeaderText = "地址";
            this.Cus_Address4.Name = "Cus_Address4";
            this.Cus_Address4.ReadOnly = true;
            this.Cus_Address4.Width = 53;
            // 
            // Cus_WorkUnit4
            // 
            this.Cus_WorkUnit4.HeaderText = "工作单位";
            this.Cus_WorkUnit4.Name = "Cus_WorkUnit4";
            this.Cus_WorkUnit4.ReadOnly = true;
            this.Cus_WorkUnit4.Width = 77;
            // 
            // Cus_CustomizeNumber4
            // 
            this.Cus_CustomizeNumber4.HeaderText = "客户自定义编号";
            this.Cus_CustomizeNumber4.Name = "Cus_CustomizeNumber4";
            this.Cus_CustomizeNumber4.ReadOnly = true;
            this.Cus_CustomizeNumber4.Width = 113;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Location = new System.Drawing.Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1057, 244);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(4, 21);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 43;
            this.labelEx2.Text = "客户：";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblCount.Location = new System.Drawing.Point(52, 21);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(15, 17);
            this.lblCount.TabIndex = 44;
            this.lblCount.Tag = "";
            this.lblCount.Text = "0";
            // 
            // btnSlect
            // 
            this.btnSlect.BackColor = System.Drawing.Color.Transparent;
            this.btnSlect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSlect.BackImg")));
            this.btnSlect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSlect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSlect.ForeColor = System.Drawing.Color.White;
            this.btnSlect.IsCustomBackImg = false;
            this.btnSlect.IsShowText = true;
            this.btnSlect.Location = new System.Drawing.Point(394, 16);
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.Size = new System.Drawing.Size(87, 26);
            this.btnSlect.TabIndex = 198;
            this.btnSlect.Text = "查询";
            this.btnSlect.UseVisualStyleBackColor = false;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAdd.BackImg")));
            this.btnAdd.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.IsCustomBackImg = false;
            this.btnAdd.IsShowText = true;
            this.btnAdd.Location = new System.Drawing.Point(487, 16);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 26);
            this.btnAdd.TabIndex = 200;
            this.btnAdd.Text = "增加";
            this.btnAdd.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(946, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 205;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpdate.BackImg")));
            this.btnUpdate.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.IsCustomBackImg = false;
            this.btnUpdate.IsShowText = true;
            this.btnUpdate.Location = new System.Drawing.Point(577, 16);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(87, 26);
            this.btnUpdate.TabIndex = 201;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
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
            this.btnExport.Location = new System.Drawing.Point(761, 16);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 26);
            this.btnExport.TabIndex = 204;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDelete.BackImg")));
            this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.IsCustomBackImg = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new System.Drawing.Point(670, 16);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 26);
            this.btnDelete.TabIndex = 202;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnTexting
            // 
            this.btnTexting.BackColor = System.Drawing.Color.Transparent;
            this.btnTexting.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnTexting.BackImg")));
            this.btnTexting.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnTexting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnTexting.ForeColor = System.Drawing.Color.White;
            this.btnTexting.IsCustomBackImg = false;
            this.btnTexting.IsShowText = true;
            this.btnTexting.Location = new System.Drawing.Point(854, 16);
            this.btnTexting.Name = "btnTexting";
            this.btnTexting.Size = new System.Drawing.Size(87, 26);
            this.btnTexting.TabIndex = 203;
            this.btnTexting.Text = "发短信";
            this.btnTexting.UseVisualStyleBackColor = false;
            // 
            // txtkeyword
            // 
            this.txtkeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkeyword.EmptyTextTip = null;
            this.txtkeyword.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtkeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtkeyword.Location = new System.Drawing.Point(263, 17);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.Size = new System.Drawing.Size(121, 23);
            this.txtkeyword.TabIndex = 199;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209))))); 
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(1, 52);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1070, 1);
            this.panelEx3.TabIndex = 197;
            // 
            // FrmOldCustomer
            // 
            this.AcceptButton = this.btnSlect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1108, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139))))); 
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmOldCustomer";
            this.Text = "老客户";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.TabControlEx tab;
        protected System.Windows.Forms.TabPage tabPage1;
        protected ComponentLibrary.DataGridViewEx dgv;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected System.Windows.Forms.TabPage tabPage2;
        protected ComponentLibrary.DataGridViewEx dgv2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExport;
        protected OBLERIX.ComponentLibrary.ButtonEx btnTexting;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAdd;
        protected ComponentLibrary.TextBoxBasicEx txtkeyword;
        protected ComponentLibrary.ButtonEx btnSlect;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Grade;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomerNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_BirthdayLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriageLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_MicroSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_FixedPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Region;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_WorkUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomizeNumber;
        protected ComponentLibrary.DataGridViewEx dgv3;
        protected System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomerNumber2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Grade2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Birthday2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_BirthdayLunar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriage2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriageLunar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_QQ2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_MicroSignal2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Telephone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_FixedPhone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Region2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Address2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_WorkUnit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomizeNumber2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomerNumber3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Grade3;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Birthday3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_BirthdayLunar3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriage3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriageLunar3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_QQ3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_MicroSignal3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Telephone3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_FixedPhone3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Region3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Address3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_WorkUnit3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomizeNumber3;
        protected System.Windows.Forms.TabPage tabPage4;
        protected System.Windows.Forms.TabPage tabPage5;
        protected ComponentLibrary.DataGridViewEx dgv4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomerNumber4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Grade4;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Birthday4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_BirthdayLunar4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriage4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriageLunar4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_QQ4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_MicroSignal4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Telephone4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_FixedPhone4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Region4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Address4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_WorkUnit4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomizeNumber4;





    }
}
