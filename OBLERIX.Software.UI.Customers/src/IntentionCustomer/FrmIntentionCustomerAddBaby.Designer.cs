namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    partial class FrmIntentionCustomerAddBaby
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIntentionCustomerAddBaby));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Cus_CustomizeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_MicroSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomerSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_FixedPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriageLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_WorkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Relations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtCusSelect2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnCusSelect2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtCusSelect = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnCusSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbCus_Relations = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx38 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_CustomizeNumber2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.cmbCus_Zodiac = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.radCus_BirthdayLunar02 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_BirthdayLunar12 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx32 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Birthday2 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx33 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbCus_Sex2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtCus_Name2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx36 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx35 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx21 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSetGrade = new OBLERIX.ComponentLibrary.ButtonForm();
            this.cmbCus_Grade = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx20 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_WorkUnit = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.radCus_DayForMarriageLunar1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_DayForMarriageLunar0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_DayForMarriage = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnRegion = new OBLERIX.ComponentLibrary.ButtonForm();
            this.cmbtxtCus_Region = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Address = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_QQ = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnCustomerSource = new OBLERIX.ComponentLibrary.ButtonForm();
            this.cmbCus_CustomerSource = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_MicroSignal = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.radCus_BirthdayLunar0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_BirthdayLunar1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Birthday = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx26 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx39 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_CustomizeNumber1 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.cmbCus_Sex = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx41 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnClear2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSave2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plFormMainContent.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Size = new System.Drawing.Size(1044, 601);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1044, 601);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(985, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1012, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(985, 0);
            // 
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.dgv);
            this.panelEx3.Controls.Add(this.labelEx16);
            this.panelEx3.Controls.Add(this.btnDelete);
            this.panelEx3.Controls.Add(this.btnClear);
            this.panelEx3.Controls.Add(this.txtCusSelect2);
            this.panelEx3.Controls.Add(this.btnCusSelect2);
            this.panelEx3.Controls.Add(this.txtCusSelect);
            this.panelEx3.Controls.Add(this.btnCusSelect);
            this.panelEx3.Controls.Add(this.btnClose2);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Controls.Add(this.cmbCus_Relations);
            this.panelEx3.Controls.Add(this.labelEx15);
            this.panelEx3.Controls.Add(this.btnAdd);
            this.panelEx3.Location = new System.Drawing.Point(17, 389);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1004, 243);
            this.panelEx3.TabIndex = 16;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cus_CustomizeNumber,
            this.Cus_Name,
            this.sex,
            this.Cus_Telephone,
            this.Cus_Birthday,
            this.Cus_BirthdayLunar,
            this.Cus_MicroSignal,
            this.Cus_CustomerSource,
            this.Cus_QQ,
            this.Cus_Address,
            this.Cus_FixedPhone,
            this.Cus_Region,
            this.Cus_DayForMarriage,
            this.Cus_DayForMarriageLunar,
            this.Cus_WorkUnit,
            this.Cus_Grade,
            this.Cus_Remark,
            this.Cus_Relations});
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
            this.dgv.GridViewUniquelyIdentify = "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(17, 100);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(977, 98);
            this.dgv.TabIndex = 230;
            // 
            // Cus_CustomizeNumber
            // 
            this.Cus_CustomizeNumber.HeaderText = "客户自定义编号";
            this.Cus_CustomizeNumber.Name = "Cus_CustomizeNumber";
            this.Cus_CustomizeNumber.ReadOnly = true;
            this.Cus_CustomizeNumber.Width = 113;
            // 
            // Cus_Name
            // 
            this.Cus_Name.HeaderText = "客户姓名";
            this.Cus_Name.Name = "Cus_Name";
            this.Cus_Name.ReadOnly = true;
            this.Cus_Name.Width = 77;
            // 
            // sex
            // 
            this.sex.HeaderText = "性别";
            this.sex.Name = "sex";
            this.sex.ReadOnly = true;
            this.sex.Width = 53;
            // 
            // Cus_Telephone
            // 
            this.Cus_Telephone.HeaderText = "客户手机";
            this.Cus_Telephone.Name = "Cus_Telephone";
            this.Cus_Telephone.ReadOnly = true;
            this.Cus_Telephone.Width = 77;
            // 
            // Cus_Birthday
            // 
            this.Cus_Birthday.HeaderText = "客户生日";
            this.Cus_Birthday.Name = "Cus_Birthday";
            this.Cus_Birthday.ReadOnly = true;
            this.Cus_Birthday.Visible = false;
            this.Cus_Birthday.Width = 77;
            // 
            // Cus_BirthdayLunar
            // 
            this.Cus_BirthdayLunar.HeaderText = "生日历类";
            this.Cus_BirthdayLunar.Name = "Cus_BirthdayLunar";
            this.Cus_BirthdayLunar.ReadOnly = true;
            this.Cus_BirthdayLunar.Visible = false;
            this.Cus_BirthdayLunar.Width = 77;
            // 
            // Cus_MicroSignal
            // 
            this.Cus_MicroSignal.HeaderText = "微信号";
            this.Cus_MicroSignal.Name = "Cus_MicroSignal";
            this.Cus_MicroSignal.ReadOnly = true;
            this.Cus_MicroSignal.Visible = false;
            this.Cus_MicroSignal.Width = 65;
            // 
            // Cus_CustomerSource
            // 
            this.Cus_CustomerSource.HeaderText = "客户来源";
            this.Cus_CustomerSource.Name = "Cus_CustomerSource";
            this.Cus_CustomerSource.ReadOnly = true;
            this.Cus_CustomerSource.Visible = false;
            this.Cus_CustomerSource.Width = 77;
            // 
            // Cus_QQ
            // 
            this.Cus_QQ.HeaderText = "客户QQ";
            this.Cus_QQ.Name = "Cus_QQ";
            this.Cus_QQ.ReadOnly = true;
            this.Cus_QQ.Visible = false;
            this.Cus_QQ.Width = 65;
            // 
            // Cus_Address
            // 
            this.Cus_Address.HeaderText = "地址";
            this.Cus_Address.Name = "Cus_Address";
            this.Cus_Address.ReadOnly = true;
            this.Cus_Address.Width = 53;
            // 
            // Cus_FixedPhone
            // 
            this.Cus_FixedPhone.HeaderText = "固定电话";
            this.Cus_FixedPhone.Name = "Cus_FixedPhone";
            this.Cus_FixedPhone.ReadOnly = true;
            this.Cus_FixedPhone.Visible = false;
            this.Cus_FixedPhone.Width = 77;
            // 
            // Cus_Region
            // 
            this.Cus_Region.HeaderText = "区域";
            this.Cus_Region.Name = "Cus_Region";
            this.Cus_Region.ReadOnly = true;
            this.Cus_Region.Visible = false;
            this.Cus_Region.Width = 53;
            // 
            // Cus_DayForMarriage
            // 
            this.Cus_DayForMarriage.HeaderText = "客户婚期";
            this.Cus_DayForMarriage.Name = "Cus_DayForMarriage";
            this.Cus_DayForMarriage.ReadOnly = true;
            this.Cus_DayForMarriage.Visible = false;
            this.Cus_DayForMarriage.Width = 77;
            // 
            // Cus_DayForMarriageLunar
            // 
            this.Cus_DayForMarriageLunar.HeaderText = "婚期历类";
            this.Cus_DayForMarriageLunar.Name = "Cus_DayForMarriageLunar";
            this.Cus_DayForMarriageLunar.ReadOnly = true;
            this.Cus_DayForMarriageLunar.Visible = false;
            this.Cus_DayForMarriageLunar.Width = 77;
            // 
            // Cus_WorkUnit
            // 
            this.Cus_WorkUnit.HeaderText = "工作单位";
            this.Cus_WorkUnit.Name = "Cus_WorkUnit";
            this.Cus_WorkUnit.ReadOnly = true;
            this.Cus_WorkUnit.Visible = false;
            this.Cus_WorkUnit.Width = 77;
            // 
            // Cus_Grade
            // 
            this.Cus_Grade.HeaderText = "客户等级";
            this.Cus_Grade.Name = "Cus_Grade";
            this.Cus_Grade.ReadOnly = true;
            this.Cus_Grade.Width = 77;
            // 
            // Cus_Remark
            // 
            this.Cus_Remark.HeaderText = "备注";
            this.Cus_Remark.Name = "Cus_Remark";
            this.Cus_Remark.ReadOnly = true;
            this.Cus_Remark.Visible = false;
            this.Cus_Remark.Width = 53;
            // 
            // Cus_Relations
            // 
            this.Cus_Relations.HeaderText = "客户关系";
            this.Cus_Relations.Name = "Cus_Relations";
            this.Cus_Relations.ReadOnly = true;
            this.Cus_Relations.Width = 77;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.BackColor = System.Drawing.Color.Transparent;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx16.Location = new System.Drawing.Point(12, 73);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(68, 17);
            this.labelEx16.TabIndex = 229;
            this.labelEx16.Text = "已输入客户";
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
            this.btnDelete.Location = new System.Drawing.Point(565, 68);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 26);
            this.btnDelete.TabIndex = 169;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClear.BackImg")));
            this.btnClear.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.IsCustomBackImg = false;
            this.btnClear.IsShowText = true;
            this.btnClear.Location = new System.Drawing.Point(465, 68);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 26);
            this.btnClear.TabIndex = 168;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = false;
            // 
            // txtCusSelect2
            // 
            this.txtCusSelect2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCusSelect2.EmptyTextTip = null;
            this.txtCusSelect2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCusSelect2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCusSelect2.Location = new System.Drawing.Point(16, 6);
            this.txtCusSelect2.Name = "txtCusSelect2";
            this.txtCusSelect2.Size = new System.Drawing.Size(455, 23);
            this.txtCusSelect2.TabIndex = 167;
            this.txtCusSelect2.Visible = false;
            // 
            // btnCusSelect2
            // 
            this.btnCusSelect2.BackColor = System.Drawing.Color.Transparent;
            this.btnCusSelect2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCusSelect2.BackImg")));
            this.btnCusSelect2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCusSelect2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCusSelect2.ForeColor = System.Drawing.Color.White;
            this.btnCusSelect2.IsCustomBackImg = false;
            this.btnCusSelect2.IsShowText = true;
            this.btnCusSelect2.Location = new System.Drawing.Point(484, 6);
            this.btnCusSelect2.Name = "btnCusSelect2";
            this.btnCusSelect2.Size = new System.Drawing.Size(87, 26);
            this.btnCusSelect2.TabIndex = 166;
            this.btnCusSelect2.Text = "查看详情";
            this.btnCusSelect2.UseVisualStyleBackColor = false;
            this.btnCusSelect2.Visible = false;
            // 
            // txtCusSelect
            // 
            this.txtCusSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCusSelect.EmptyTextTip = null;
            this.txtCusSelect.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCusSelect.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCusSelect.Location = new System.Drawing.Point(16, 6);
            this.txtCusSelect.Name = "txtCusSelect";
            this.txtCusSelect.Size = new System.Drawing.Size(455, 23);
            this.txtCusSelect.TabIndex = 165;
            this.txtCusSelect.Visible = false;
            // 
            // btnCusSelect
            // 
            this.btnCusSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnCusSelect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCusSelect.BackImg")));
            this.btnCusSelect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCusSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCusSelect.ForeColor = System.Drawing.Color.White;
            this.btnCusSelect.IsCustomBackImg = false;
            this.btnCusSelect.IsShowText = true;
            this.btnCusSelect.Location = new System.Drawing.Point(485, 6);
            this.btnCusSelect.Name = "btnCusSelect";
            this.btnCusSelect.Size = new System.Drawing.Size(85, 25);
            this.btnCusSelect.TabIndex = 164;
            this.btnCusSelect.Text = "查看详情";
            this.btnCusSelect.UseVisualStyleBackColor = false;
            this.btnCusSelect.Visible = false;
            // 
            // btnClose2
            // 
            this.btnClose2.BackColor = System.Drawing.Color.Transparent;
            this.btnClose2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose2.BackImg")));
            this.btnClose2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose2.ForeColor = System.Drawing.Color.White;
            this.btnClose2.IsCustomBackImg = false;
            this.btnClose2.IsShowText = true;
            this.btnClose2.Location = new System.Drawing.Point(465, 204);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(87, 26);
            this.btnClose2.TabIndex = 163;
            this.btnClose2.Text = "关闭";
            this.btnClose2.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(366, 204);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 162;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // cmbCus_Relations
            // 
            this.cmbCus_Relations.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_Relations.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_Relations.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_Relations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCus_Relations.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_Relations.FormattingEnabled = true;
            this.cmbCus_Relations.IsCustomColor = false;
            this.cmbCus_Relations.Location = new System.Drawing.Point(133, 38);
            this.cmbCus_Relations.Name = "cmbCus_Relations";
            this.cmbCus_Relations.ReadOnly = false;
            this.cmbCus_Relations.Size = new System.Drawing.Size(143, 22);
            this.cmbCus_Relations.TabIndex = 20;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx15.Location = new System.Drawing.Point(8, 41);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(122, 17);
            this.labelEx15.TabIndex = 160;
            this.labelEx15.Text = "*宝贝与客户的关系：";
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
            this.btnAdd.Location = new System.Drawing.Point(357, 68);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 26);
            this.btnAdd.TabIndex = 157;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.labelEx38);
            this.panelEx2.Controls.Add(this.txtCus_CustomizeNumber2);
            this.panelEx2.Controls.Add(this.cmbCus_Zodiac);
            this.panelEx2.Controls.Add(this.labelEx13);
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.Controls.Add(this.labelEx32);
            this.panelEx2.Controls.Add(this.txtCus_Birthday2);
            this.panelEx2.Controls.Add(this.labelEx33);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.cmbCus_Sex2);
            this.panelEx2.Controls.Add(this.txtCus_Name2);
            this.panelEx2.Controls.Add(this.labelEx36);
            this.panelEx2.Controls.Add(this.labelEx35);
            this.panelEx2.Location = new System.Drawing.Point(17, 287);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1004, 102);
            this.panelEx2.TabIndex = 15;
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx38.Location = new System.Drawing.Point(14, 26);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(104, 17);
            this.labelEx38.TabIndex = 241;
            this.labelEx38.Text = "客户自定义编号：";
            // 
            // txtCus_CustomizeNumber2
            // 
            this.txtCus_CustomizeNumber2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_CustomizeNumber2.EmptyTextTip = null;
            this.txtCus_CustomizeNumber2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_CustomizeNumber2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_CustomizeNumber2.Location = new System.Drawing.Point(119, 23);
            this.txtCus_CustomizeNumber2.Name = "txtCus_CustomizeNumber2";
            this.txtCus_CustomizeNumber2.Size = new System.Drawing.Size(151, 23);
            this.txtCus_CustomizeNumber2.TabIndex = 15;
            // 
            // cmbCus_Zodiac
            // 
            this.cmbCus_Zodiac.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_Zodiac.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_Zodiac.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_Zodiac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCus_Zodiac.Enabled = false;
            this.cmbCus_Zodiac.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCus_Zodiac.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_Zodiac.FormattingEnabled = true;
            this.cmbCus_Zodiac.IsCustomColor = false;
            this.cmbCus_Zodiac.ItemHeight = 14;
            this.cmbCus_Zodiac.Location = new System.Drawing.Point(591, 66);
            this.cmbCus_Zodiac.Name = "cmbCus_Zodiac";
            this.cmbCus_Zodiac.ReadOnly = false;
            this.cmbCus_Zodiac.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Zodiac.TabIndex = 239;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(520, 67);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(68, 17);
            this.labelEx13.TabIndex = 238;
            this.labelEx13.Text = "宝贝生肖：";
            // 
            // panelEx5
            // 
            this.panelEx5.BorderColor = System.Drawing.Color.Black;
            this.panelEx5.BorderWidth = 1;
            this.panelEx5.Controls.Add(this.radCus_BirthdayLunar02);
            this.panelEx5.Controls.Add(this.radCus_BirthdayLunar12);
            this.panelEx5.Location = new System.Drawing.Point(347, 55);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(151, 35);
            this.panelEx5.TabIndex = 237;
            // 
            // radCus_BirthdayLunar02
            // 
            this.radCus_BirthdayLunar02.AutoSize = true;
            this.radCus_BirthdayLunar02.BackColor = System.Drawing.Color.Transparent;
            this.radCus_BirthdayLunar02.Checked = true;
            this.radCus_BirthdayLunar02.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_BirthdayLunar02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_BirthdayLunar02.Location = new System.Drawing.Point(3, 10);
            this.radCus_BirthdayLunar02.Name = "radCus_BirthdayLunar02";
            this.radCus_BirthdayLunar02.Size = new System.Drawing.Size(50, 21);
            this.radCus_BirthdayLunar02.TabIndex = 101;
            this.radCus_BirthdayLunar02.TabStop = true;
            this.radCus_BirthdayLunar02.Text = "公历";
            this.radCus_BirthdayLunar02.UseVisualStyleBackColor = false;
            // 
            // radCus_BirthdayLunar12
            // 
            this.radCus_BirthdayLunar12.AutoSize = true;
            this.radCus_BirthdayLunar12.BackColor = System.Drawing.Color.Transparent;
            this.radCus_BirthdayLunar12.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_BirthdayLunar12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_BirthdayLunar12.Location = new System.Drawing.Point(60, 11);
            this.radCus_BirthdayLunar12.Name = "radCus_BirthdayLunar12";
            this.radCus_BirthdayLunar12.Size = new System.Drawing.Size(50, 21);
            this.radCus_BirthdayLunar12.TabIndex = 102;
            this.radCus_BirthdayLunar12.Text = "农历";
            this.radCus_BirthdayLunar12.UseVisualStyleBackColor = false;
            // 
            // labelEx32
            // 
            this.labelEx32.AutoSize = true;
            this.labelEx32.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx32.Location = new System.Drawing.Point(283, 67);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(68, 17);
            this.labelEx32.TabIndex = 236;
            this.labelEx32.Text = "生日历类：";
            // 
            // txtCus_Birthday2
            // 
            this.txtCus_Birthday2.Checked = false;
            this.txtCus_Birthday2.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday2.DateValue = "2014-08-21";
            this.txtCus_Birthday2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday2.IsShowTime = false;
            this.txtCus_Birthday2.Location = new System.Drawing.Point(120, 64);
            this.txtCus_Birthday2.Name = "txtCus_Birthday2";
            this.txtCus_Birthday2.ShowCheckBox = true;
            this.txtCus_Birthday2.Size = new System.Drawing.Size(151, 21);
            this.txtCus_Birthday2.TabIndex = 18;
            this.txtCus_Birthday2.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx33
            // 
            this.labelEx33.AutoSize = true;
            this.labelEx33.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx33.Location = new System.Drawing.Point(50, 67);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(68, 17);
            this.labelEx33.TabIndex = 234;
            this.labelEx33.Text = "宝贝生日：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx5.Location = new System.Drawing.Point(9, 5);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 228;
            this.labelEx5.Text = "宝贝资料";
            // 
            // cmbCus_Sex2
            // 
            this.cmbCus_Sex2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_Sex2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_Sex2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_Sex2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCus_Sex2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCus_Sex2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_Sex2.FormattingEnabled = true;
            this.cmbCus_Sex2.IsCustomColor = false;
            this.cmbCus_Sex2.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.cmbCus_Sex2.Location = new System.Drawing.Point(589, 24);
            this.cmbCus_Sex2.Name = "cmbCus_Sex2";
            this.cmbCus_Sex2.ReadOnly = false;
            this.cmbCus_Sex2.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Sex2.TabIndex = 17;
            // 
            // txtCus_Name2
            // 
            this.txtCus_Name2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Name2.EmptyTextTip = null;
            this.txtCus_Name2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Name2.Location = new System.Drawing.Point(350, 25);
            this.txtCus_Name2.Name = "txtCus_Name2";
            this.txtCus_Name2.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Name2.TabIndex = 16;
            // 
            // labelEx36
            // 
            this.labelEx36.AutoSize = true;
            this.labelEx36.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx36.Location = new System.Drawing.Point(275, 27);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(73, 17);
            this.labelEx36.TabIndex = 229;
            this.labelEx36.Text = "*宝贝姓名：";
            // 
            // labelEx35
            // 
            this.labelEx35.AutoSize = true;
            this.labelEx35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx35.Location = new System.Drawing.Point(512, 27);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.Size = new System.Drawing.Size(73, 17);
            this.labelEx35.TabIndex = 231;
            this.labelEx35.Text = "*宝贝性别：";
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.labelEx21);
            this.panelEx1.Controls.Add(this.txtCus_Remark);
            this.panelEx1.Controls.Add(this.btnSetGrade);
            this.panelEx1.Controls.Add(this.cmbCus_Grade);
            this.panelEx1.Controls.Add(this.labelEx20);
            this.panelEx1.Controls.Add(this.labelEx19);
            this.panelEx1.Controls.Add(this.txtCus_WorkUnit);
            this.panelEx1.Controls.Add(this.radCus_DayForMarriageLunar1);
            this.panelEx1.Controls.Add(this.radCus_DayForMarriageLunar0);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.txtCus_DayForMarriage);
            this.panelEx1.Controls.Add(this.labelEx12);
            this.panelEx1.Controls.Add(this.btnRegion);
            this.panelEx1.Controls.Add(this.cmbtxtCus_Region);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.labelEx11);
            this.panelEx1.Controls.Add(this.txtCus_Address);
            this.panelEx1.Controls.Add(this.labelEx9);
            this.panelEx1.Controls.Add(this.txtCus_FixedPhone);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.txtCus_QQ);
            this.panelEx1.Controls.Add(this.btnCustomerSource);
            this.panelEx1.Controls.Add(this.cmbCus_CustomerSource);
            this.panelEx1.Controls.Add(this.labelEx18);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.txtCus_MicroSignal);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.labelEx17);
            this.panelEx1.Controls.Add(this.txtCus_Birthday);
            this.panelEx1.Controls.Add(this.labelEx26);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.txtCus_Telephone);
            this.panelEx1.Controls.Add(this.labelEx39);
            this.panelEx1.Controls.Add(this.txtCus_CustomizeNumber1);
            this.panelEx1.Controls.Add(this.cmbCus_Sex);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx41);
            this.panelEx1.Controls.Add(this.txtCus_Name);
            this.panelEx1.Controls.Add(this.btnClear2);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.btnSave2);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(17, 58);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1004, 229);
            this.panelEx1.TabIndex = 14;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx21.Location = new System.Drawing.Point(68, 169);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(44, 17);
            this.labelEx21.TabIndex = 262;
            this.labelEx21.Text = "备注：";
            // 
            // txtCus_Remark
            // 
            this.txtCus_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Remark.EmptyTextTip = null;
            this.txtCus_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Remark.Location = new System.Drawing.Point(115, 166);
            this.txtCus_Remark.Name = "txtCus_Remark";
            this.txtCus_Remark.Size = new System.Drawing.Size(837, 23);
            this.txtCus_Remark.TabIndex = 14;
            // 
            // btnSetGrade
            // 
            this.btnSetGrade.BackColor = System.Drawing.Color.Transparent;
            this.btnSetGrade.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSetGrade.BackImg")));
            this.btnSetGrade.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSetGrade.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSetGrade.ForeColor = System.Drawing.Color.White;
            this.btnSetGrade.IsCustomBackImg = false;
            this.btnSetGrade.IsShowText = true;
            this.btnSetGrade.Location = new System.Drawing.Point(959, 131);
            this.btnSetGrade.Name = "btnSetGrade";
            this.btnSetGrade.Size = new System.Drawing.Size(39, 26);
            this.btnSetGrade.TabIndex = 261;
            this.btnSetGrade.Text = "设置";
            this.btnSetGrade.UseVisualStyleBackColor = false;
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
            this.cmbCus_Grade.Location = new System.Drawing.Point(802, 134);
            this.cmbCus_Grade.Name = "cmbCus_Grade";
            this.cmbCus_Grade.ReadOnly = false;
            this.cmbCus_Grade.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Grade.TabIndex = 13;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx20.Location = new System.Drawing.Point(731, 136);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(68, 17);
            this.labelEx20.TabIndex = 259;
            this.labelEx20.Text = "客户等级：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(498, 137);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(68, 17);
            this.labelEx19.TabIndex = 257;
            this.labelEx19.Text = "工作单位：";
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_WorkUnit.EmptyTextTip = null;
            this.txtCus_WorkUnit.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_WorkUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(568, 134);
            this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
            this.txtCus_WorkUnit.Size = new System.Drawing.Size(151, 23);
            this.txtCus_WorkUnit.TabIndex = 12;
            // 
            // radCus_DayForMarriageLunar1
            // 
            this.radCus_DayForMarriageLunar1.AutoSize = true;
            this.radCus_DayForMarriageLunar1.BackColor = System.Drawing.Color.Transparent;
            this.radCus_DayForMarriageLunar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_DayForMarriageLunar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_DayForMarriageLunar1.Location = new System.Drawing.Point(398, 136);
            this.radCus_DayForMarriageLunar1.Name = "radCus_DayForMarriageLunar1";
            this.radCus_DayForMarriageLunar1.Size = new System.Drawing.Size(50, 21);
            this.radCus_DayForMarriageLunar1.TabIndex = 256;
            this.radCus_DayForMarriageLunar1.Text = "农历";
            this.radCus_DayForMarriageLunar1.UseVisualStyleBackColor = false;
            // 
            // radCus_DayForMarriageLunar0
            // 
            this.radCus_DayForMarriageLunar0.AutoSize = true;
            this.radCus_DayForMarriageLunar0.BackColor = System.Drawing.Color.Transparent;
            this.radCus_DayForMarriageLunar0.Checked = true;
            this.radCus_DayForMarriageLunar0.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_DayForMarriageLunar0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_DayForMarriageLunar0.Location = new System.Drawing.Point(341, 136);
            this.radCus_DayForMarriageLunar0.Name = "radCus_DayForMarriageLunar0";
            this.radCus_DayForMarriageLunar0.Size = new System.Drawing.Size(50, 21);
            this.radCus_DayForMarriageLunar0.TabIndex = 255;
            this.radCus_DayForMarriageLunar0.TabStop = true;
            this.radCus_DayForMarriageLunar0.Text = "公历";
            this.radCus_DayForMarriageLunar0.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(272, 139);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(68, 17);
            this.labelEx2.TabIndex = 254;
            this.labelEx2.Text = "婚期历类：";
            // 
            // txtCus_DayForMarriage
            // 
            this.txtCus_DayForMarriage.Checked = false;
            this.txtCus_DayForMarriage.CustomFormat = "yyyy-MM-dd";
            this.txtCus_DayForMarriage.DateValue = "2014-08-21";
            this.txtCus_DayForMarriage.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_DayForMarriage.IsShowTime = false;
            this.txtCus_DayForMarriage.Location = new System.Drawing.Point(116, 135);
            this.txtCus_DayForMarriage.Name = "txtCus_DayForMarriage";
            this.txtCus_DayForMarriage.ShowCheckBox = true;
            this.txtCus_DayForMarriage.Size = new System.Drawing.Size(151, 21);
            this.txtCus_DayForMarriage.TabIndex = 11;
            this.txtCus_DayForMarriage.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(46, 137);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(68, 17);
            this.labelEx12.TabIndex = 252;
            this.labelEx12.Text = "客户婚期：";
            // 
            // btnRegion
            // 
            this.btnRegion.BackColor = System.Drawing.Color.Transparent;
            this.btnRegion.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnRegion.BackImg")));
            this.btnRegion.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnRegion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnRegion.ForeColor = System.Drawing.Color.White;
            this.btnRegion.IsCustomBackImg = false;
            this.btnRegion.IsShowText = true;
            this.btnRegion.Location = new System.Drawing.Point(959, 99);
            this.btnRegion.Name = "btnRegion";
            this.btnRegion.Size = new System.Drawing.Size(39, 26);
            this.btnRegion.TabIndex = 251;
            this.btnRegion.Text = "设置";
            this.btnRegion.UseVisualStyleBackColor = false;
            // 
            // cmbtxtCus_Region
            // 
            this.cmbtxtCus_Region.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbtxtCus_Region.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbtxtCus_Region.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbtxtCus_Region.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtxtCus_Region.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbtxtCus_Region.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbtxtCus_Region.FormattingEnabled = true;
            this.cmbtxtCus_Region.IsCustomColor = false;
            this.cmbtxtCus_Region.Location = new System.Drawing.Point(802, 101);
            this.cmbtxtCus_Region.Name = "cmbtxtCus_Region";
            this.cmbtxtCus_Region.ReadOnly = false;
            this.cmbtxtCus_Region.Size = new System.Drawing.Size(151, 22);
            this.cmbtxtCus_Region.TabIndex = 10;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(732, 103);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(68, 17);
            this.labelEx10.TabIndex = 249;
            this.labelEx10.Text = "客户区域：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(295, 103);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(44, 17);
            this.labelEx11.TabIndex = 247;
            this.labelEx11.Text = "地址：";
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Address.EmptyTextTip = null;
            this.txtCus_Address.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Address.Location = new System.Drawing.Point(341, 100);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Address.TabIndex = 8;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(499, 103);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 245;
            this.labelEx9.Text = "固定电话：";
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_FixedPhone.EmptyTextTip = null;
            this.txtCus_FixedPhone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_FixedPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(568, 99);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(151, 23);
            this.txtCus_FixedPhone.TabIndex = 9;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(72, 102);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(40, 17);
            this.labelEx6.TabIndex = 243;
            this.labelEx6.Text = "QQ：";
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_QQ.EmptyTextTip = null;
            this.txtCus_QQ.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_QQ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_QQ.Location = new System.Drawing.Point(114, 99);
            this.txtCus_QQ.Name = "txtCus_QQ";
            this.txtCus_QQ.Size = new System.Drawing.Size(151, 23);
            this.txtCus_QQ.TabIndex = 7;
            // 
            // btnCustomerSource
            // 
            this.btnCustomerSource.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomerSource.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCustomerSource.BackImg")));
            this.btnCustomerSource.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCustomerSource.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCustomerSource.ForeColor = System.Drawing.Color.White;
            this.btnCustomerSource.IsCustomBackImg = false;
            this.btnCustomerSource.IsShowText = true;
            this.btnCustomerSource.Location = new System.Drawing.Point(959, 65);
            this.btnCustomerSource.Name = "btnCustomerSource";
            this.btnCustomerSource.Size = new System.Drawing.Size(39, 26);
            this.btnCustomerSource.TabIndex = 242;
            this.btnCustomerSource.Text = "设置";
            this.btnCustomerSource.UseVisualStyleBackColor = false;
            // 
            // cmbCus_CustomerSource
            // 
            this.cmbCus_CustomerSource.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_CustomerSource.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_CustomerSource.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_CustomerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCus_CustomerSource.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCus_CustomerSource.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_CustomerSource.FormattingEnabled = true;
            this.cmbCus_CustomerSource.IsCustomColor = false;
            this.cmbCus_CustomerSource.Location = new System.Drawing.Point(801, 68);
            this.cmbCus_CustomerSource.Name = "cmbCus_CustomerSource";
            this.cmbCus_CustomerSource.ReadOnly = false;
            this.cmbCus_CustomerSource.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_CustomerSource.TabIndex = 6;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx18.Location = new System.Drawing.Point(731, 71);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(68, 17);
            this.labelEx18.TabIndex = 240;
            this.labelEx18.Text = "客户来源：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(510, 72);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 238;
            this.labelEx7.Text = "微信号：";
            // 
            // txtCus_MicroSignal
            // 
            this.txtCus_MicroSignal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_MicroSignal.EmptyTextTip = null;
            this.txtCus_MicroSignal.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_MicroSignal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_MicroSignal.Location = new System.Drawing.Point(568, 69);
            this.txtCus_MicroSignal.Name = "txtCus_MicroSignal";
            this.txtCus_MicroSignal.Size = new System.Drawing.Size(151, 23);
            this.txtCus_MicroSignal.TabIndex = 5;
            // 
            // panelEx4
            // 
            this.panelEx4.BorderColor = System.Drawing.Color.Black;
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Controls.Add(this.radCus_BirthdayLunar0);
            this.panelEx4.Controls.Add(this.radCus_BirthdayLunar1);
            this.panelEx4.Location = new System.Drawing.Point(342, 61);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(150, 35);
            this.panelEx4.TabIndex = 237;
            // 
            // radCus_BirthdayLunar0
            // 
            this.radCus_BirthdayLunar0.AutoSize = true;
            this.radCus_BirthdayLunar0.BackColor = System.Drawing.Color.Transparent;
            this.radCus_BirthdayLunar0.Checked = true;
            this.radCus_BirthdayLunar0.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_BirthdayLunar0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_BirthdayLunar0.Location = new System.Drawing.Point(4, 7);
            this.radCus_BirthdayLunar0.Name = "radCus_BirthdayLunar0";
            this.radCus_BirthdayLunar0.Size = new System.Drawing.Size(50, 21);
            this.radCus_BirthdayLunar0.TabIndex = 101;
            this.radCus_BirthdayLunar0.TabStop = true;
            this.radCus_BirthdayLunar0.Text = "公历";
            this.radCus_BirthdayLunar0.UseVisualStyleBackColor = false;
            // 
            // radCus_BirthdayLunar1
            // 
            this.radCus_BirthdayLunar1.AutoSize = true;
            this.radCus_BirthdayLunar1.BackColor = System.Drawing.Color.Transparent;
            this.radCus_BirthdayLunar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_BirthdayLunar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_BirthdayLunar1.Location = new System.Drawing.Point(61, 8);
            this.radCus_BirthdayLunar1.Name = "radCus_BirthdayLunar1";
            this.radCus_BirthdayLunar1.Size = new System.Drawing.Size(50, 21);
            this.radCus_BirthdayLunar1.TabIndex = 102;
            this.radCus_BirthdayLunar1.Text = "农历";
            this.radCus_BirthdayLunar1.UseVisualStyleBackColor = false;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx17.Location = new System.Drawing.Point(275, 70);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(68, 17);
            this.labelEx17.TabIndex = 236;
            this.labelEx17.Text = "生日历类：";
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.Checked = false;
            this.txtCus_Birthday.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday.DateValue = "2014-08-21";
            this.txtCus_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday.IsShowTime = false;
            this.txtCus_Birthday.Location = new System.Drawing.Point(116, 70);
            this.txtCus_Birthday.Name = "txtCus_Birthday";
            this.txtCus_Birthday.ShowCheckBox = true;
            this.txtCus_Birthday.Size = new System.Drawing.Size(151, 21);
            this.txtCus_Birthday.TabIndex = 4;
            this.txtCus_Birthday.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx26.Location = new System.Drawing.Point(46, 73);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(68, 17);
            this.labelEx26.TabIndex = 234;
            this.labelEx26.Text = "客户生日：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(726, 33);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(73, 17);
            this.labelEx8.TabIndex = 232;
            this.labelEx8.Text = "*客户手机：";
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Telephone.EmptyTextTip = null;
            this.txtCus_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Telephone.Location = new System.Drawing.Point(801, 30);
            this.txtCus_Telephone.MaxLength = 11;
            this.txtCus_Telephone.Name = "txtCus_Telephone";
            this.txtCus_Telephone.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Telephone.TabIndex = 3;
            // 
            // labelEx39
            // 
            this.labelEx39.AutoSize = true;
            this.labelEx39.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx39.Location = new System.Drawing.Point(10, 35);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(104, 17);
            this.labelEx39.TabIndex = 230;
            this.labelEx39.Text = "客户自定义编号：";
            // 
            // txtCus_CustomizeNumber1
            // 
            this.txtCus_CustomizeNumber1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_CustomizeNumber1.EmptyTextTip = null;
            this.txtCus_CustomizeNumber1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_CustomizeNumber1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_CustomizeNumber1.Location = new System.Drawing.Point(116, 33);
            this.txtCus_CustomizeNumber1.Name = "txtCus_CustomizeNumber1";
            this.txtCus_CustomizeNumber1.Size = new System.Drawing.Size(151, 23);
            this.txtCus_CustomizeNumber1.TabIndex = 0;
            // 
            // cmbCus_Sex
            // 
            this.cmbCus_Sex.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_Sex.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_Sex.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCus_Sex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCus_Sex.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_Sex.FormattingEnabled = true;
            this.cmbCus_Sex.IsCustomColor = false;
            this.cmbCus_Sex.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.cmbCus_Sex.Location = new System.Drawing.Point(568, 33);
            this.cmbCus_Sex.Name = "cmbCus_Sex";
            this.cmbCus_Sex.ReadOnly = false;
            this.cmbCus_Sex.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Sex.TabIndex = 2;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(516, 35);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 228;
            this.labelEx4.Text = "*性别：";
            // 
            // labelEx41
            // 
            this.labelEx41.AutoSize = true;
            this.labelEx41.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx41.Location = new System.Drawing.Point(293, 35);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(49, 17);
            this.labelEx41.TabIndex = 226;
            this.labelEx41.Text = "*姓名：";
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Name.EmptyTextTip = null;
            this.txtCus_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Name.Location = new System.Drawing.Point(342, 33);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Name.TabIndex = 1;
            // 
            // btnClear2
            // 
            this.btnClear2.BackColor = System.Drawing.Color.Transparent;
            this.btnClear2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClear2.BackImg")));
            this.btnClear2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClear2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear2.ForeColor = System.Drawing.Color.White;
            this.btnClear2.IsCustomBackImg = false;
            this.btnClear2.IsShowText = true;
            this.btnClear2.Location = new System.Drawing.Point(465, 196);
            this.btnClear2.Name = "btnClear2";
            this.btnClear2.Size = new System.Drawing.Size(87, 26);
            this.btnClear2.TabIndex = 225;
            this.btnClear2.Text = "清空";
            this.btnClear2.UseVisualStyleBackColor = false;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.Red;
            this.labelEx3.Location = new System.Drawing.Point(163, 201);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(188, 17);
            this.labelEx3.TabIndex = 198;
            this.labelEx3.Text = "注：如宝贝资料不填，点直接保存";
            // 
            // btnSave2
            // 
            this.btnSave2.BackColor = System.Drawing.Color.Transparent;
            this.btnSave2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave2.BackImg")));
            this.btnSave2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave2.ForeColor = System.Drawing.Color.White;
            this.btnSave2.IsCustomBackImg = false;
            this.btnSave2.IsShowText = true;
            this.btnSave2.Location = new System.Drawing.Point(357, 196);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(87, 26);
            this.btnSave2.TabIndex = 223;
            this.btnSave2.Text = "直接保存";
            this.btnSave2.UseVisualStyleBackColor = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(7, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 53;
            this.labelEx1.Text = "客户资料";
            // 
            // FrmIntentionCustomerAddBaby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1044, 666);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmIntentionCustomerAddBaby";
            this.Text = "增加儿童版意向客户";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.panelEx2, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomizeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_BirthdayLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_MicroSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomerSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_FixedPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Region;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_DayForMarriageLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_WorkUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Relations;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCusSelect2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCusSelect2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCusSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCusSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Relations;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAdd;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx38;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_CustomizeNumber2;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Zodiac;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        private OBLERIX.ComponentLibrary.PanelEx panelEx5;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_BirthdayLunar02;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_BirthdayLunar12;
        private OBLERIX.ComponentLibrary.LabelEx labelEx32;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx33;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Sex2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Name2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx36;
        private OBLERIX.ComponentLibrary.LabelEx labelEx35;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx21;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Remark;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSetGrade;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Grade;
        private OBLERIX.ComponentLibrary.LabelEx labelEx20;
        private OBLERIX.ComponentLibrary.LabelEx labelEx19;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_WorkUnit;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_DayForMarriageLunar1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_DayForMarriageLunar0;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_DayForMarriage;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        protected OBLERIX.ComponentLibrary.ButtonForm btnRegion;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbtxtCus_Region;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Address;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_FixedPhone;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_QQ;
        protected OBLERIX.ComponentLibrary.ButtonForm btnCustomerSource;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_CustomerSource;
        private OBLERIX.ComponentLibrary.LabelEx labelEx18;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_MicroSignal;
        private OBLERIX.ComponentLibrary.PanelEx panelEx4;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_BirthdayLunar0;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_BirthdayLunar1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx17;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday;
        private OBLERIX.ComponentLibrary.LabelEx labelEx26;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Telephone;
        private OBLERIX.ComponentLibrary.LabelEx labelEx39;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_CustomizeNumber1;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Sex;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx41;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Name;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
    }
}
