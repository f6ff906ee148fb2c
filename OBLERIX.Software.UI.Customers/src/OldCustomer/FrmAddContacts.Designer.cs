namespace OBLERIX.Software.UI.Customers.OldCustomer
{
    partial class FrmAddContacts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddContacts));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.cmbCus_Relations = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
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
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(650, 438);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(650, 438);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(618, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(591, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.cmbCus_Relations);
            this.panelEx1.Controls.Add(this.labelEx15);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnSave);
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
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(20, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(611, 403);
            this.panelEx1.TabIndex = 3;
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
            this.cmbCus_Relations.Location = new System.Drawing.Point(132, 316);
            this.cmbCus_Relations.Name = "cmbCus_Relations";
            this.cmbCus_Relations.ReadOnly = false;
            this.cmbCus_Relations.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Relations.TabIndex = 14;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx15.Location = new System.Drawing.Point(20, 318);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(110, 17);
            this.labelEx15.TabIndex = 271;
            this.labelEx15.Text = "*与主客户的关系：";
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
            this.btnClose.Location = new System.Drawing.Point(320, 358);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 269;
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
            this.btnSave.Location = new System.Drawing.Point(198, 358);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 268;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx21.Location = new System.Drawing.Point(344, 319);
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
            this.txtCus_Remark.Location = new System.Drawing.Point(391, 316);
            this.txtCus_Remark.Name = "txtCus_Remark";
            this.txtCus_Remark.Size = new System.Drawing.Size(152, 23);
            this.txtCus_Remark.TabIndex = 15;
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
            this.btnSetGrade.Location = new System.Drawing.Point(552, 282);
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
            this.cmbCus_Grade.Location = new System.Drawing.Point(391, 284);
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
            this.labelEx20.Location = new System.Drawing.Point(320, 286);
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
            this.labelEx19.Location = new System.Drawing.Point(62, 285);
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
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(132, 282);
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
            this.radCus_DayForMarriageLunar1.Location = new System.Drawing.Point(452, 247);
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
            this.radCus_DayForMarriageLunar0.Location = new System.Drawing.Point(395, 247);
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
            this.labelEx2.Location = new System.Drawing.Point(324, 249);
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
            this.txtCus_DayForMarriage.Location = new System.Drawing.Point(132, 249);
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
            this.labelEx12.Location = new System.Drawing.Point(62, 251);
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
            this.btnRegion.Location = new System.Drawing.Point(552, 212);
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
            this.cmbtxtCus_Region.Location = new System.Drawing.Point(395, 213);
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
            this.labelEx10.Location = new System.Drawing.Point(324, 215);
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
            this.labelEx11.Location = new System.Drawing.Point(347, 182);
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
            this.txtCus_Address.Location = new System.Drawing.Point(394, 179);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Address.TabIndex = 8;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(63, 219);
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
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(132, 215);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(151, 23);
            this.txtCus_FixedPhone.TabIndex = 9;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(92, 184);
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
            this.txtCus_QQ.Location = new System.Drawing.Point(134, 181);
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
            this.btnCustomerSource.Location = new System.Drawing.Point(553, 144);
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
            this.cmbCus_CustomerSource.Location = new System.Drawing.Point(394, 146);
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
            this.labelEx18.Location = new System.Drawing.Point(323, 148);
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
            this.labelEx7.Location = new System.Drawing.Point(76, 149);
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
            this.txtCus_MicroSignal.Location = new System.Drawing.Point(134, 146);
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
            this.panelEx4.Location = new System.Drawing.Point(392, 101);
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
            this.labelEx17.Location = new System.Drawing.Point(322, 110);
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
            this.txtCus_Birthday.Location = new System.Drawing.Point(134, 110);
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
            this.labelEx26.Location = new System.Drawing.Point(64, 113);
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
            this.labelEx8.Location = new System.Drawing.Point(317, 70);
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
            this.txtCus_Telephone.Location = new System.Drawing.Point(392, 67);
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
            this.labelEx39.Location = new System.Drawing.Point(28, 35);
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
            this.txtCus_CustomizeNumber1.Location = new System.Drawing.Point(134, 33);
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
            this.cmbCus_Sex.Location = new System.Drawing.Point(134, 71);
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
            this.labelEx4.Location = new System.Drawing.Point(84, 73);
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
            this.labelEx41.Location = new System.Drawing.Point(340, 35);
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
            this.txtCus_Name.Location = new System.Drawing.Point(392, 32);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Name.TabIndex = 1;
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
            // FrmAddContacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(650, 503);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmAddContacts";
            this.Text = "添加联系人";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
