namespace OBLERIX.Software.UI.InitialSet
{
    partial class FrmEmployeesSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmployeesSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbSelectZz = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtSelect = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx42 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkUser_BirthdayLunar = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.btnUpload = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtUser_EmployeeID = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgvUser = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.User_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dt_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_JobNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_NowAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPicDelete3 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpload3 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.picUser_IDNegative = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.labelEx39 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnPicDelete2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpload2 = new OBLERIX.ComponentLibrary.ButtonEx();
            this.picUser_PositiveID = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.labelEx38 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnPicDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.picUser_HeadImgePath = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnDep = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtUser_JobNumber = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx41 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radUser_IsDisable2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radUser_IsDisable1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbUser_Status = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbUser_Department = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtUser_DateOfBirth = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtUser_ReEntryTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtUser_PositiveTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtUser_ProbationTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtUser_EntryTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx40 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_ContractPeriod = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx37 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_EmergencyContactsTelephoneTwo = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx36 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_EmergencyContactsTwo = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx35 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_EmergencyContactsTelephoneOne = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx34 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_EmergencyContactsOne = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx33 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_InsuranceCategory = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx32 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx31 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Education = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx30 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_ProfessionalLearning = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx29 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Graduated = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx28 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx27 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx26 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_TryWages = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx25 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx24 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx23 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_MicroSignal = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx22 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Email = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx21 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_ICQAccount = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx20 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Hometown = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Ethnic = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtUser_Password = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Account = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbUser_IsMarried = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbUser_Sex = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtUser_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtUser_IdentityCardID = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_NowAddress = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtUser_FirstFingerprintID = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtUser_SecondaryFingerprintID = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtUser_HometownAddress = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_IDNegative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_PositiveID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_HeadImgePath)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(1072, 685);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1072, 685);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1040, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(1013, 0);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog1";
            // 
            // openFileDialog3
            // 
            this.openFileDialog3.FileName = "openFileDialog1";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnSelect);
            this.panelEx1.Controls.Add(this.cmbSelectZz);
            this.panelEx1.Controls.Add(this.txtSelect);
            this.panelEx1.Controls.Add(this.labelEx42);
            this.panelEx1.Controls.Add(this.chkUser_BirthdayLunar);
            this.panelEx1.Controls.Add(this.btnUpload);
            this.panelEx1.Controls.Add(this.txtUser_EmployeeID);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.dgvUser);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnPicDelete3);
            this.panelEx1.Controls.Add(this.btnUpload3);
            this.panelEx1.Controls.Add(this.picUser_IDNegative);
            this.panelEx1.Controls.Add(this.labelEx39);
            this.panelEx1.Controls.Add(this.btnPicDelete2);
            this.panelEx1.Controls.Add(this.btnUpload2);
            this.panelEx1.Controls.Add(this.picUser_PositiveID);
            this.panelEx1.Controls.Add(this.labelEx38);
            this.panelEx1.Controls.Add(this.btnPicDelete);
            this.panelEx1.Controls.Add(this.picUser_HeadImgePath);
            this.panelEx1.Controls.Add(this.labelEx14);
            this.panelEx1.Controls.Add(this.txtUser_Remark);
            this.panelEx1.Controls.Add(this.labelEx13);
            this.panelEx1.Controls.Add(this.btnAdd);
            this.panelEx1.Controls.Add(this.btnDep);
            this.panelEx1.Controls.Add(this.txtUser_JobNumber);
            this.panelEx1.Controls.Add(this.labelEx41);
            this.panelEx1.Controls.Add(this.radUser_IsDisable2);
            this.panelEx1.Controls.Add(this.radUser_IsDisable1);
            this.panelEx1.Controls.Add(this.labelEx17);
            this.panelEx1.Controls.Add(this.cmbUser_Status);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.cmbUser_Department);
            this.panelEx1.Controls.Add(this.txtUser_DateOfBirth);
            this.panelEx1.Controls.Add(this.txtUser_ReEntryTime);
            this.panelEx1.Controls.Add(this.txtUser_PositiveTime);
            this.panelEx1.Controls.Add(this.txtUser_ProbationTime);
            this.panelEx1.Controls.Add(this.txtUser_EntryTime);
            this.panelEx1.Controls.Add(this.labelEx40);
            this.panelEx1.Controls.Add(this.txtUser_ContractPeriod);
            this.panelEx1.Controls.Add(this.labelEx37);
            this.panelEx1.Controls.Add(this.txtUser_EmergencyContactsTelephoneTwo);
            this.panelEx1.Controls.Add(this.labelEx36);
            this.panelEx1.Controls.Add(this.txtUser_EmergencyContactsTwo);
            this.panelEx1.Controls.Add(this.labelEx35);
            this.panelEx1.Controls.Add(this.txtUser_EmergencyContactsTelephoneOne);
            this.panelEx1.Controls.Add(this.labelEx34);
            this.panelEx1.Controls.Add(this.txtUser_EmergencyContactsOne);
            this.panelEx1.Controls.Add(this.labelEx33);
            this.panelEx1.Controls.Add(this.txtUser_InsuranceCategory);
            this.panelEx1.Controls.Add(this.labelEx32);
            this.panelEx1.Controls.Add(this.labelEx31);
            this.panelEx1.Controls.Add(this.txtUser_Education);
            this.panelEx1.Controls.Add(this.labelEx30);
            this.panelEx1.Controls.Add(this.txtUser_ProfessionalLearning);
            this.panelEx1.Controls.Add(this.labelEx29);
            this.panelEx1.Controls.Add(this.txtUser_Graduated);
            this.panelEx1.Controls.Add(this.labelEx28);
            this.panelEx1.Controls.Add(this.labelEx27);
            this.panelEx1.Controls.Add(this.labelEx26);
            this.panelEx1.Controls.Add(this.txtUser_TryWages);
            this.panelEx1.Controls.Add(this.labelEx25);
            this.panelEx1.Controls.Add(this.labelEx24);
            this.panelEx1.Controls.Add(this.labelEx23);
            this.panelEx1.Controls.Add(this.txtUser_MicroSignal);
            this.panelEx1.Controls.Add(this.labelEx22);
            this.panelEx1.Controls.Add(this.txtUser_Email);
            this.panelEx1.Controls.Add(this.labelEx21);
            this.panelEx1.Controls.Add(this.txtUser_ICQAccount);
            this.panelEx1.Controls.Add(this.labelEx20);
            this.panelEx1.Controls.Add(this.labelEx19);
            this.panelEx1.Controls.Add(this.txtUser_Hometown);
            this.panelEx1.Controls.Add(this.labelEx18);
            this.panelEx1.Controls.Add(this.txtUser_Ethnic);
            this.panelEx1.Controls.Add(this.txtUser_Password);
            this.panelEx1.Controls.Add(this.labelEx16);
            this.panelEx1.Controls.Add(this.txtUser_Account);
            this.panelEx1.Controls.Add(this.labelEx15);
            this.panelEx1.Controls.Add(this.cmbUser_IsMarried);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.cmbUser_Sex);
            this.panelEx1.Controls.Add(this.txtUser_Name);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.labelEx9);
            this.panelEx1.Controls.Add(this.txtUser_Telephone);
            this.panelEx1.Controls.Add(this.txtUser_IdentityCardID);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.labelEx11);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.txtUser_NowAddress);
            this.panelEx1.Controls.Add(this.txtUser_FirstFingerprintID);
            this.panelEx1.Controls.Add(this.txtUser_SecondaryFingerprintID);
            this.panelEx1.Controls.Add(this.txtUser_HometownAddress);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.labelEx12);
            this.panelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panelEx1.Location = new System.Drawing.Point(12, 15);
            this.panelEx1.MinimumSize = new System.Drawing.Size(885, 2);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1048, 653);
            this.panelEx1.TabIndex = 4;
            this.panelEx1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelEx1_Paint);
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
            this.btnSelect.Location = new System.Drawing.Point(959, 10);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 25);
            this.btnSelect.TabIndex = 288;
            this.btnSelect.Text = "查询";
            this.btnSelect.UseVisualStyleBackColor = false;
            // 
            // cmbSelectZz
            // 
            this.cmbSelectZz.ArrowColor = System.Drawing.Color.FromArgb(221, 66, 80);
            this.cmbSelectZz.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.cmbSelectZz.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.cmbSelectZz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectZz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbSelectZz.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbSelectZz.FormattingEnabled = true;
            this.cmbSelectZz.IsCustomColor = false;
            this.cmbSelectZz.Items.AddRange(new object[] {
            "",
            "在职",
            "离职"});
            this.cmbSelectZz.Location = new System.Drawing.Point(825, 12);
            this.cmbSelectZz.Name = "cmbSelectZz";
            this.cmbSelectZz.ReadOnly = false;
            this.cmbSelectZz.Size = new System.Drawing.Size(104, 22);
            this.cmbSelectZz.TabIndex = 287;
            // 
            // txtSelect
            // 
            this.txtSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelect.EmptyTextTip = null;
            this.txtSelect.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtSelect.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSelect.Location = new System.Drawing.Point(704, 12);
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.Size = new System.Drawing.Size(114, 23);
            this.txtSelect.TabIndex = 286;
            // 
            // labelEx42
            // 
            this.labelEx42.AutoSize = true;
            this.labelEx42.BackColor = System.Drawing.Color.Transparent;
            this.labelEx42.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx42.Location = new System.Drawing.Point(640, 15);
            this.labelEx42.Name = "labelEx42";
            this.labelEx42.Size = new System.Drawing.Size(56, 17);
            this.labelEx42.TabIndex = 285;
            this.labelEx42.Text = "关键字：";
            // 
            // chkUser_BirthdayLunar
            // 
            this.chkUser_BirthdayLunar.AutoSize = true;
            this.chkUser_BirthdayLunar.BackColor = System.Drawing.Color.Transparent;
            this.chkUser_BirthdayLunar.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkUser_BirthdayLunar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkUser_BirthdayLunar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkUser_BirthdayLunar.Fourstates = false;
            this.chkUser_BirthdayLunar.IsGreenTick = false;
            this.chkUser_BirthdayLunar.Location = new System.Drawing.Point(577, 78);
            this.chkUser_BirthdayLunar.Name = "chkUser_BirthdayLunar";
            this.chkUser_BirthdayLunar.Size = new System.Drawing.Size(51, 21);
            this.chkUser_BirthdayLunar.TabIndex = 284;
            this.chkUser_BirthdayLunar.Text = "农历";
            this.chkUser_BirthdayLunar.UseVisualStyleBackColor = false;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpload.BackImg")));
            this.btnUpload.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpload.Enabled = false;
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.IsCustomBackImg = false;
            this.btnUpload.IsShowText = true;
            this.btnUpload.Location = new System.Drawing.Point(23, 577);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(70, 25);
            this.btnUpload.TabIndex = 283;
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = false;
            // 
            // txtUser_EmployeeID
            // 
            this.txtUser_EmployeeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_EmployeeID.EmptyTextTip = null;
            this.txtUser_EmployeeID.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_EmployeeID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_EmployeeID.Location = new System.Drawing.Point(446, 384);
            this.txtUser_EmployeeID.Name = "txtUser_EmployeeID";
            this.txtUser_EmployeeID.ReadOnly = true;
            this.txtUser_EmployeeID.Size = new System.Drawing.Size(125, 23);
            this.txtUser_EmployeeID.TabIndex = 281;
            this.txtUser_EmployeeID.Visible = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx2.Location = new System.Drawing.Point(360, 388);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 17);
            this.labelEx2.TabIndex = 280;
            this.labelEx2.Text = "*自定义编号：";
            this.labelEx2.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Location = new System.Drawing.Point(629, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1, 653);
            this.panelEx2.TabIndex = 279;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.User_Name,
            this.User_Account,
            this.Dt_Name,
            this.User_JobNumber,
            this.User_Sex,
            this.User_Telephone,
            this.User_NowAddress,
            this.User_Status});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUser.EnableHeadersVisualStyles = false;
            this.dgvUser.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvUser.GridViewUniquelyIdentify = resources.GetString("dgvUser.GridViewUniquelyIdentify");
            this.dgvUser.IsCompleteBonding = false;
            this.dgvUser.Location = new System.Drawing.Point(639, 44);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 23;
            this.dgvUser.RowTemplate.ReadOnly = true;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(376, 571);
            this.dgvUser.TabIndex = 278;
            // 
            // User_Name
            // 
            this.User_Name.DataPropertyName = "User_Name";
            this.User_Name.HeaderText = "姓名";
            this.User_Name.Name = "User_Name";
            this.User_Name.ReadOnly = true;
            this.User_Name.Width = 56;
            // 
            // User_Account
            // 
            this.User_Account.DataPropertyName = "User_Account";
            this.User_Account.HeaderText = "用户帐号";
            this.User_Account.Name = "User_Account";
            this.User_Account.ReadOnly = true;
            this.User_Account.Width = 80;
            // 
            // Dt_Name
            // 
            this.Dt_Name.DataPropertyName = "Dt_Name";
            this.Dt_Name.HeaderText = "部门";
            this.Dt_Name.Name = "Dt_Name";
            this.Dt_Name.ReadOnly = true;
            this.Dt_Name.Width = 56;
            // 
            // User_JobNumber
            // 
            this.User_JobNumber.DataPropertyName = "User_JobNumber";
            this.User_JobNumber.HeaderText = "工号";
            this.User_JobNumber.Name = "User_JobNumber";
            this.User_JobNumber.ReadOnly = true;
            this.User_JobNumber.Width = 56;
            // 
            // User_Sex
            // 
            this.User_Sex.DataPropertyName = "User_Sex";
            this.User_Sex.HeaderText = "性别";
            this.User_Sex.Name = "User_Sex";
            this.User_Sex.ReadOnly = true;
            this.User_Sex.Width = 56;
            // 
            // User_Telephone
            // 
            this.User_Telephone.DataPropertyName = "User_Telephone";
            this.User_Telephone.HeaderText = "电话";
            this.User_Telephone.Name = "User_Telephone";
            this.User_Telephone.ReadOnly = true;
            this.User_Telephone.Width = 56;
            // 
            // User_NowAddress
            // 
            this.User_NowAddress.DataPropertyName = "User_NowAddress";
            this.User_NowAddress.HeaderText = "地址";
            this.User_NowAddress.Name = "User_NowAddress";
            this.User_NowAddress.ReadOnly = true;
            this.User_NowAddress.Width = 56;
            // 
            // User_Status
            // 
            this.User_Status.DataPropertyName = "User_Status";
            this.User_Status.HeaderText = "在职状态";
            this.User_Status.Name = "User_Status";
            this.User_Status.ReadOnly = true;
            this.User_Status.Width = 80;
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
            this.btnClose.Location = new System.Drawing.Point(328, 618);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 276;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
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
            this.btnDelete.Location = new System.Drawing.Point(231, 619);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 277;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(132, 619);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 275;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // btnPicDelete3
            // 
            this.btnPicDelete3.BackColor = System.Drawing.Color.Transparent;
            this.btnPicDelete3.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPicDelete3.BackImg")));
            this.btnPicDelete3.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPicDelete3.Enabled = false;
            this.btnPicDelete3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPicDelete3.ForeColor = System.Drawing.Color.White;
            this.btnPicDelete3.IsCustomBackImg = false;
            this.btnPicDelete3.IsShowText = true;
            this.btnPicDelete3.Location = new System.Drawing.Point(433, 577);
            this.btnPicDelete3.Name = "btnPicDelete3";
            this.btnPicDelete3.Size = new System.Drawing.Size(70, 25);
            this.btnPicDelete3.TabIndex = 274;
            this.btnPicDelete3.Text = "删除";
            this.btnPicDelete3.UseVisualStyleBackColor = false;
            // 
            // btnUpload3
            // 
            this.btnUpload3.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload3.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpload3.BackImg")));
            this.btnUpload3.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpload3.Enabled = false;
            this.btnUpload3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpload3.ForeColor = System.Drawing.Color.White;
            this.btnUpload3.IsCustomBackImg = false;
            this.btnUpload3.IsShowText = true;
            this.btnUpload3.Location = new System.Drawing.Point(357, 577);
            this.btnUpload3.Name = "btnUpload3";
            this.btnUpload3.Size = new System.Drawing.Size(70, 25);
            this.btnUpload3.TabIndex = 273;
            this.btnUpload3.Text = "上传";
            this.btnUpload3.UseVisualStyleBackColor = false;
            // 
            // picUser_IDNegative
            // 
            this.picUser_IDNegative.BackColor = System.Drawing.Color.Silver;
            this.picUser_IDNegative.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser_IDNegative.Enabled = false;
            this.picUser_IDNegative.Location = new System.Drawing.Point(374, 446);
            this.picUser_IDNegative.Name = "picUser_IDNegative";
            this.picUser_IDNegative.Size = new System.Drawing.Size(109, 125);
            this.picUser_IDNegative.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUser_IDNegative.TabIndex = 272;
            this.picUser_IDNegative.TabStop = false;
            // 
            // labelEx39
            // 
            this.labelEx39.AutoSize = true;
            this.labelEx39.BackColor = System.Drawing.Color.Transparent;
            this.labelEx39.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx39.Location = new System.Drawing.Point(385, 424);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(92, 17);
            this.labelEx39.TabIndex = 271;
            this.labelEx39.Text = "身份证反面照：";
            // 
            // btnPicDelete2
            // 
            this.btnPicDelete2.BackColor = System.Drawing.Color.Transparent;
            this.btnPicDelete2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPicDelete2.BackImg")));
            this.btnPicDelete2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPicDelete2.Enabled = false;
            this.btnPicDelete2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPicDelete2.ForeColor = System.Drawing.Color.White;
            this.btnPicDelete2.IsCustomBackImg = false;
            this.btnPicDelete2.IsShowText = true;
            this.btnPicDelete2.Location = new System.Drawing.Point(264, 576);
            this.btnPicDelete2.Name = "btnPicDelete2";
            this.btnPicDelete2.Size = new System.Drawing.Size(70, 25);
            this.btnPicDelete2.TabIndex = 270;
            this.btnPicDelete2.Text = "删除";
            this.btnPicDelete2.UseVisualStyleBackColor = false;
            // 
            // btnUpload2
            // 
            this.btnUpload2.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpload2.BackImg")));
            this.btnUpload2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpload2.Enabled = false;
            this.btnUpload2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpload2.ForeColor = System.Drawing.Color.White;
            this.btnUpload2.IsCustomBackImg = false;
            this.btnUpload2.IsShowText = true;
            this.btnUpload2.Location = new System.Drawing.Point(190, 576);
            this.btnUpload2.Name = "btnUpload2";
            this.btnUpload2.Size = new System.Drawing.Size(70, 25);
            this.btnUpload2.TabIndex = 269;
            this.btnUpload2.Text = "上传";
            this.btnUpload2.UseVisualStyleBackColor = false;
            // 
            // picUser_PositiveID
            // 
            this.picUser_PositiveID.BackColor = System.Drawing.Color.Silver;
            this.picUser_PositiveID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser_PositiveID.Enabled = false;
            this.picUser_PositiveID.Location = new System.Drawing.Point(210, 447);
            this.picUser_PositiveID.Name = "picUser_PositiveID";
            this.picUser_PositiveID.Size = new System.Drawing.Size(109, 125);
            this.picUser_PositiveID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUser_PositiveID.TabIndex = 268;
            this.picUser_PositiveID.TabStop = false;
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.BackColor = System.Drawing.Color.Transparent;
            this.labelEx38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx38.Location = new System.Drawing.Point(220, 421);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(92, 17);
            this.labelEx38.TabIndex = 267;
            this.labelEx38.Text = "身份证正面照：";
            // 
            // btnPicDelete
            // 
            this.btnPicDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnPicDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPicDelete.BackImg")));
            this.btnPicDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPicDelete.Enabled = false;
            this.btnPicDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPicDelete.ForeColor = System.Drawing.Color.White;
            this.btnPicDelete.IsCustomBackImg = false;
            this.btnPicDelete.IsShowText = true;
            this.btnPicDelete.Location = new System.Drawing.Point(100, 577);
            this.btnPicDelete.Name = "btnPicDelete";
            this.btnPicDelete.Size = new System.Drawing.Size(70, 25);
            this.btnPicDelete.TabIndex = 266;
            this.btnPicDelete.Text = "删除";
            this.btnPicDelete.UseVisualStyleBackColor = false;
            // 
            // picUser_HeadImgePath
            // 
            this.picUser_HeadImgePath.BackColor = System.Drawing.Color.Silver;
            this.picUser_HeadImgePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser_HeadImgePath.Enabled = false;
            this.picUser_HeadImgePath.Location = new System.Drawing.Point(40, 448);
            this.picUser_HeadImgePath.Name = "picUser_HeadImgePath";
            this.picUser_HeadImgePath.Size = new System.Drawing.Size(111, 125);
            this.picUser_HeadImgePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUser_HeadImgePath.TabIndex = 264;
            this.picUser_HeadImgePath.TabStop = false;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.BackColor = System.Drawing.Color.Transparent;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx14.Location = new System.Drawing.Point(43, 424);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(75, 17);
            this.labelEx14.TabIndex = 263;
            this.labelEx14.Text = "2寸工作照：";
            // 
            // txtUser_Remark
            // 
            this.txtUser_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Remark.EmptyTextTip = null;
            this.txtUser_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Remark.Location = new System.Drawing.Point(445, 347);
            this.txtUser_Remark.Name = "txtUser_Remark";
            this.txtUser_Remark.Size = new System.Drawing.Size(126, 23);
            this.txtUser_Remark.TabIndex = 18;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.BackColor = System.Drawing.Color.Transparent;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx13.Location = new System.Drawing.Point(397, 351);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(44, 17);
            this.labelEx13.TabIndex = 261;
            this.labelEx13.Text = "备注：";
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
            this.btnAdd.Location = new System.Drawing.Point(289, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(82, 25);
            this.btnAdd.TabIndex = 260;
            this.btnAdd.Text = "增加新员工";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // btnDep
            // 
            this.btnDep.BackColor = System.Drawing.Color.Transparent;
            this.btnDep.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDep.BackImg")));
            this.btnDep.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDep.ForeColor = System.Drawing.Color.White;
            this.btnDep.IsCustomBackImg = false;
            this.btnDep.IsShowText = true;
            this.btnDep.Location = new System.Drawing.Point(214, 11);
            this.btnDep.Name = "btnDep";
            this.btnDep.Size = new System.Drawing.Size(67, 25);
            this.btnDep.TabIndex = 259;
            this.btnDep.Text = "设置";
            this.btnDep.UseVisualStyleBackColor = false;
            // 
            // txtUser_JobNumber
            // 
            this.txtUser_JobNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_JobNumber.EmptyTextTip = null;
            this.txtUser_JobNumber.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_JobNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_JobNumber.Location = new System.Drawing.Point(260, 44);
            this.txtUser_JobNumber.Name = "txtUser_JobNumber";
            this.txtUser_JobNumber.Size = new System.Drawing.Size(90, 23);
            this.txtUser_JobNumber.TabIndex = 19;
            // 
            // labelEx41
            // 
            this.labelEx41.AutoSize = true;
            this.labelEx41.BackColor = System.Drawing.Color.Transparent;
            this.labelEx41.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx41.Location = new System.Drawing.Point(188, 47);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(68, 17);
            this.labelEx41.TabIndex = 257;
            this.labelEx41.Text = "员工工号：";
            // 
            // radUser_IsDisable2
            // 
            this.radUser_IsDisable2.AutoSize = true;
            this.radUser_IsDisable2.BackColor = System.Drawing.Color.Transparent;
            this.radUser_IsDisable2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radUser_IsDisable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radUser_IsDisable2.Location = new System.Drawing.Point(128, 227);
            this.radUser_IsDisable2.Name = "radUser_IsDisable2";
            this.radUser_IsDisable2.Size = new System.Drawing.Size(50, 21);
            this.radUser_IsDisable2.TabIndex = 256;
            this.radUser_IsDisable2.Text = "禁用";
            this.radUser_IsDisable2.UseVisualStyleBackColor = false;
            // 
            // radUser_IsDisable1
            // 
            this.radUser_IsDisable1.AutoSize = true;
            this.radUser_IsDisable1.BackColor = System.Drawing.Color.Transparent;
            this.radUser_IsDisable1.Checked = true;
            this.radUser_IsDisable1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radUser_IsDisable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radUser_IsDisable1.Location = new System.Drawing.Point(77, 227);
            this.radUser_IsDisable1.Name = "radUser_IsDisable1";
            this.radUser_IsDisable1.Size = new System.Drawing.Size(50, 21);
            this.radUser_IsDisable1.TabIndex = 255;
            this.radUser_IsDisable1.TabStop = true;
            this.radUser_IsDisable1.Text = "启用";
            this.radUser_IsDisable1.UseVisualStyleBackColor = false;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.BackColor = System.Drawing.Color.Transparent;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx17.Location = new System.Drawing.Point(27, 230);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(49, 17);
            this.labelEx17.TabIndex = 254;
            this.labelEx17.Text = "*状态：";
            // 
            // cmbUser_Status
            // 
            this.cmbUser_Status.ArrowColor = System.Drawing.Color.FromArgb(221, 66, 80);
            this.cmbUser_Status.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.cmbUser_Status.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.cmbUser_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser_Status.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbUser_Status.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbUser_Status.FormattingEnabled = true;
            this.cmbUser_Status.IsCustomColor = false;
            this.cmbUser_Status.Items.AddRange(new object[] {
            "",
            "在职",
            "离职"});
            this.cmbUser_Status.Location = new System.Drawing.Point(82, 196);
            this.cmbUser_Status.Name = "cmbUser_Status";
            this.cmbUser_Status.ReadOnly = false;
            this.cmbUser_Status.Size = new System.Drawing.Size(88, 22);
            this.cmbUser_Status.TabIndex = 7;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.BackColor = System.Drawing.Color.Transparent;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx10.Location = new System.Drawing.Point(7, 201);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(73, 17);
            this.labelEx10.TabIndex = 252;
            this.labelEx10.Text = "*是否在职：";
            // 
            // cmbUser_Department
            // 
            this.cmbUser_Department.ArrowColor = System.Drawing.Color.FromArgb(221, 66, 80);
            this.cmbUser_Department.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.cmbUser_Department.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.cmbUser_Department.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser_Department.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbUser_Department.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbUser_Department.FormattingEnabled = true;
            this.cmbUser_Department.IsCustomColor = false;
            this.cmbUser_Department.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.cmbUser_Department.Location = new System.Drawing.Point(81, 14);
            this.cmbUser_Department.Name = "cmbUser_Department";
            this.cmbUser_Department.ReadOnly = false;
            this.cmbUser_Department.Size = new System.Drawing.Size(89, 22);
            this.cmbUser_Department.TabIndex = 0;
            // 
            // txtUser_DateOfBirth
            // 
            this.txtUser_DateOfBirth.Checked = false;
            this.txtUser_DateOfBirth.CustomFormat = "yyyy-MM-dd";
            this.txtUser_DateOfBirth.DateValue = "2014-08-21";
            this.txtUser_DateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtUser_DateOfBirth.IsShowTime = false;
            this.txtUser_DateOfBirth.Location = new System.Drawing.Point(446, 76);
            this.txtUser_DateOfBirth.Name = "txtUser_DateOfBirth";
            this.txtUser_DateOfBirth.ShowCheckBox = true;
            this.txtUser_DateOfBirth.Size = new System.Drawing.Size(125, 23);
            this.txtUser_DateOfBirth.TabIndex = 28;
            this.txtUser_DateOfBirth.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // txtUser_ReEntryTime
            // 
            this.txtUser_ReEntryTime.Checked = false;
            this.txtUser_ReEntryTime.CustomFormat = "yyyy-MM-dd";
            this.txtUser_ReEntryTime.DateValue = "2014-08-21";
            this.txtUser_ReEntryTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtUser_ReEntryTime.IsShowTime = false;
            this.txtUser_ReEntryTime.Location = new System.Drawing.Point(446, 189);
            this.txtUser_ReEntryTime.Name = "txtUser_ReEntryTime";
            this.txtUser_ReEntryTime.ShowCheckBox = true;
            this.txtUser_ReEntryTime.Size = new System.Drawing.Size(125, 23);
            this.txtUser_ReEntryTime.TabIndex = 24;
            this.txtUser_ReEntryTime.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // txtUser_PositiveTime
            // 
            this.txtUser_PositiveTime.Checked = false;
            this.txtUser_PositiveTime.CustomFormat = "yyyy-MM-dd";
            this.txtUser_PositiveTime.DateValue = "2014-08-21";
            this.txtUser_PositiveTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtUser_PositiveTime.IsShowTime = false;
            this.txtUser_PositiveTime.Location = new System.Drawing.Point(446, 160);
            this.txtUser_PositiveTime.Name = "txtUser_PositiveTime";
            this.txtUser_PositiveTime.ShowCheckBox = true;
            this.txtUser_PositiveTime.Size = new System.Drawing.Size(125, 23);
            this.txtUser_PositiveTime.TabIndex = 23;
            this.txtUser_PositiveTime.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // txtUser_ProbationTime
            // 
            this.txtUser_ProbationTime.Checked = false;
            this.txtUser_ProbationTime.CustomFormat = "yyyy-MM-dd";
            this.txtUser_ProbationTime.DateValue = "2014-08-21";
            this.txtUser_ProbationTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtUser_ProbationTime.IsShowTime = false;
            this.txtUser_ProbationTime.Location = new System.Drawing.Point(446, 132);
            this.txtUser_ProbationTime.Name = "txtUser_ProbationTime";
            this.txtUser_ProbationTime.ShowCheckBox = true;
            this.txtUser_ProbationTime.Size = new System.Drawing.Size(125, 23);
            this.txtUser_ProbationTime.TabIndex = 21;
            this.txtUser_ProbationTime.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // txtUser_EntryTime
            // 
            this.txtUser_EntryTime.Checked = false;
            this.txtUser_EntryTime.CustomFormat = "yyyy-MM-dd";
            this.txtUser_EntryTime.DateValue = "2014-08-21";
            this.txtUser_EntryTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtUser_EntryTime.IsShowTime = false;
            this.txtUser_EntryTime.Location = new System.Drawing.Point(446, 103);
            this.txtUser_EntryTime.Name = "txtUser_EntryTime";
            this.txtUser_EntryTime.ShowCheckBox = true;
            this.txtUser_EntryTime.Size = new System.Drawing.Size(125, 23);
            this.txtUser_EntryTime.TabIndex = 20;
            this.txtUser_EntryTime.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx40
            // 
            this.labelEx40.AutoSize = true;
            this.labelEx40.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx40.Location = new System.Drawing.Point(327, 291);
            this.labelEx40.Name = "labelEx40";
            this.labelEx40.Size = new System.Drawing.Size(20, 17);
            this.labelEx40.TabIndex = 245;
            this.labelEx40.Text = "年";
            // 
            // txtUser_ContractPeriod
            // 
            this.txtUser_ContractPeriod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_ContractPeriod.EmptyTextTip = null;
            this.txtUser_ContractPeriod.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_ContractPeriod.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_ContractPeriod.Location = new System.Drawing.Point(259, 286);
            this.txtUser_ContractPeriod.Name = "txtUser_ContractPeriod";
            this.txtUser_ContractPeriod.Size = new System.Drawing.Size(64, 23);
            this.txtUser_ContractPeriod.TabIndex = 33;
            // 
            // labelEx37
            // 
            this.labelEx37.AutoSize = true;
            this.labelEx37.BackColor = System.Drawing.Color.Transparent;
            this.labelEx37.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx37.Location = new System.Drawing.Point(189, 289);
            this.labelEx37.Name = "labelEx37";
            this.labelEx37.Size = new System.Drawing.Size(68, 17);
            this.labelEx37.TabIndex = 243;
            this.labelEx37.Text = "合同年限：";
            // 
            // txtUser_EmergencyContactsTelephoneTwo
            // 
            this.txtUser_EmergencyContactsTelephoneTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_EmergencyContactsTelephoneTwo.EmptyTextTip = null;
            this.txtUser_EmergencyContactsTelephoneTwo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_EmergencyContactsTelephoneTwo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_EmergencyContactsTelephoneTwo.Location = new System.Drawing.Point(445, 317);
            this.txtUser_EmergencyContactsTelephoneTwo.MaxLength = 11;
            this.txtUser_EmergencyContactsTelephoneTwo.Name = "txtUser_EmergencyContactsTelephoneTwo";
            this.txtUser_EmergencyContactsTelephoneTwo.Size = new System.Drawing.Size(125, 23);
            this.txtUser_EmergencyContactsTelephoneTwo.TabIndex = 33;
            // 
            // labelEx36
            // 
            this.labelEx36.AutoSize = true;
            this.labelEx36.BackColor = System.Drawing.Color.Transparent;
            this.labelEx36.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx36.Location = new System.Drawing.Point(367, 320);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(75, 17);
            this.labelEx36.TabIndex = 241;
            this.labelEx36.Text = "紧急电话2：";
            // 
            // txtUser_EmergencyContactsTwo
            // 
            this.txtUser_EmergencyContactsTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_EmergencyContactsTwo.EmptyTextTip = null;
            this.txtUser_EmergencyContactsTwo.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_EmergencyContactsTwo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_EmergencyContactsTwo.Location = new System.Drawing.Point(446, 286);
            this.txtUser_EmergencyContactsTwo.Name = "txtUser_EmergencyContactsTwo";
            this.txtUser_EmergencyContactsTwo.Size = new System.Drawing.Size(125, 23);
            this.txtUser_EmergencyContactsTwo.TabIndex = 32;
            // 
            // labelEx35
            // 
            this.labelEx35.AutoSize = true;
            this.labelEx35.BackColor = System.Drawing.Color.Transparent;
            this.labelEx35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx35.Location = new System.Drawing.Point(356, 289);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.Size = new System.Drawing.Size(87, 17);
            this.labelEx35.TabIndex = 239;
            this.labelEx35.Text = "紧急联系人2：";
            // 
            // txtUser_EmergencyContactsTelephoneOne
            // 
            this.txtUser_EmergencyContactsTelephoneOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_EmergencyContactsTelephoneOne.EmptyTextTip = null;
            this.txtUser_EmergencyContactsTelephoneOne.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_EmergencyContactsTelephoneOne.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_EmergencyContactsTelephoneOne.Location = new System.Drawing.Point(446, 253);
            this.txtUser_EmergencyContactsTelephoneOne.MaxLength = 11;
            this.txtUser_EmergencyContactsTelephoneOne.Name = "txtUser_EmergencyContactsTelephoneOne";
            this.txtUser_EmergencyContactsTelephoneOne.Size = new System.Drawing.Size(125, 23);
            this.txtUser_EmergencyContactsTelephoneOne.TabIndex = 31;
            // 
            // labelEx34
            // 
            this.labelEx34.AutoSize = true;
            this.labelEx34.BackColor = System.Drawing.Color.Transparent;
            this.labelEx34.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx34.Location = new System.Drawing.Point(368, 256);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.Size = new System.Drawing.Size(75, 17);
            this.labelEx34.TabIndex = 237;
            this.labelEx34.Text = "紧急电话1：";
            // 
            // txtUser_EmergencyContactsOne
            // 
            this.txtUser_EmergencyContactsOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_EmergencyContactsOne.EmptyTextTip = null;
            this.txtUser_EmergencyContactsOne.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_EmergencyContactsOne.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_EmergencyContactsOne.Location = new System.Drawing.Point(446, 221);
            this.txtUser_EmergencyContactsOne.Name = "txtUser_EmergencyContactsOne";
            this.txtUser_EmergencyContactsOne.Size = new System.Drawing.Size(125, 23);
            this.txtUser_EmergencyContactsOne.TabIndex = 30;
            // 
            // labelEx33
            // 
            this.labelEx33.AutoSize = true;
            this.labelEx33.BackColor = System.Drawing.Color.Transparent;
            this.labelEx33.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx33.Location = new System.Drawing.Point(357, 226);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(87, 17);
            this.labelEx33.TabIndex = 235;
            this.labelEx33.Text = "紧急联系人1：";
            // 
            // txtUser_InsuranceCategory
            // 
            this.txtUser_InsuranceCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_InsuranceCategory.EmptyTextTip = null;
            this.txtUser_InsuranceCategory.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_InsuranceCategory.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_InsuranceCategory.Location = new System.Drawing.Point(259, 192);
            this.txtUser_InsuranceCategory.Name = "txtUser_InsuranceCategory";
            this.txtUser_InsuranceCategory.Size = new System.Drawing.Size(91, 23);
            this.txtUser_InsuranceCategory.TabIndex = 29;
            // 
            // labelEx32
            // 
            this.labelEx32.AutoSize = true;
            this.labelEx32.BackColor = System.Drawing.Color.Transparent;
            this.labelEx32.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx32.Location = new System.Drawing.Point(188, 195);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(68, 17);
            this.labelEx32.TabIndex = 233;
            this.labelEx32.Text = "保险类型：";
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.BackColor = System.Drawing.Color.Transparent;
            this.labelEx31.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx31.Location = new System.Drawing.Point(376, 79);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(68, 17);
            this.labelEx31.TabIndex = 232;
            this.labelEx31.Text = "出生日期：";
            // 
            // txtUser_Education
            // 
            this.txtUser_Education.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Education.EmptyTextTip = null;
            this.txtUser_Education.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Education.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Education.Location = new System.Drawing.Point(260, 163);
            this.txtUser_Education.Name = "txtUser_Education";
            this.txtUser_Education.Size = new System.Drawing.Size(90, 23);
            this.txtUser_Education.TabIndex = 27;
            // 
            // labelEx30
            // 
            this.labelEx30.AutoSize = true;
            this.labelEx30.BackColor = System.Drawing.Color.Transparent;
            this.labelEx30.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx30.Location = new System.Drawing.Point(212, 166);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(44, 17);
            this.labelEx30.TabIndex = 230;
            this.labelEx30.Text = "学历：";
            // 
            // txtUser_ProfessionalLearning
            // 
            this.txtUser_ProfessionalLearning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_ProfessionalLearning.EmptyTextTip = null;
            this.txtUser_ProfessionalLearning.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_ProfessionalLearning.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_ProfessionalLearning.Location = new System.Drawing.Point(260, 134);
            this.txtUser_ProfessionalLearning.Name = "txtUser_ProfessionalLearning";
            this.txtUser_ProfessionalLearning.Size = new System.Drawing.Size(90, 23);
            this.txtUser_ProfessionalLearning.TabIndex = 26;
            // 
            // labelEx29
            // 
            this.labelEx29.AutoSize = true;
            this.labelEx29.BackColor = System.Drawing.Color.Transparent;
            this.labelEx29.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx29.Location = new System.Drawing.Point(188, 137);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(68, 17);
            this.labelEx29.TabIndex = 228;
            this.labelEx29.Text = "学习专业：";
            // 
            // txtUser_Graduated
            // 
            this.txtUser_Graduated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Graduated.EmptyTextTip = null;
            this.txtUser_Graduated.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Graduated.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Graduated.Location = new System.Drawing.Point(260, 105);
            this.txtUser_Graduated.Name = "txtUser_Graduated";
            this.txtUser_Graduated.Size = new System.Drawing.Size(90, 23);
            this.txtUser_Graduated.TabIndex = 25;
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.BackColor = System.Drawing.Color.Transparent;
            this.labelEx28.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx28.Location = new System.Drawing.Point(189, 108);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(68, 17);
            this.labelEx28.TabIndex = 226;
            this.labelEx28.Text = "毕业院校：";
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.BackColor = System.Drawing.Color.Transparent;
            this.labelEx27.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx27.Location = new System.Drawing.Point(352, 192);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(92, 17);
            this.labelEx27.TabIndex = 225;
            this.labelEx27.Text = "再次入职时间：";
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.BackColor = System.Drawing.Color.Transparent;
            this.labelEx26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx26.Location = new System.Drawing.Point(375, 164);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(68, 17);
            this.labelEx26.TabIndex = 224;
            this.labelEx26.Text = "转正时间：";
            // 
            // txtUser_TryWages
            // 
            this.txtUser_TryWages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_TryWages.EmptyTextTip = null;
            this.txtUser_TryWages.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_TryWages.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_TryWages.Location = new System.Drawing.Point(260, 72);
            this.txtUser_TryWages.Name = "txtUser_TryWages";
            this.txtUser_TryWages.Size = new System.Drawing.Size(90, 23);
            this.txtUser_TryWages.TabIndex = 22;
            this.txtUser_TryWages.Text = "0";

            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.BackColor = System.Drawing.Color.Transparent;
            this.labelEx25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx25.Location = new System.Drawing.Point(179, 76);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(80, 17);
            this.labelEx25.TabIndex = 222;
            this.labelEx25.Text = "试用期工资：";
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.BackColor = System.Drawing.Color.Transparent;
            this.labelEx24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx24.Location = new System.Drawing.Point(365, 136);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(80, 17);
            this.labelEx24.TabIndex = 221;
            this.labelEx24.Text = "试用期时间：";
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.BackColor = System.Drawing.Color.Transparent;
            this.labelEx23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx23.Location = new System.Drawing.Point(377, 106);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(68, 17);
            this.labelEx23.TabIndex = 220;
            this.labelEx23.Text = "入职时间：";
            // 
            // txtUser_MicroSignal
            // 
            this.txtUser_MicroSignal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_MicroSignal.EmptyTextTip = null;
            this.txtUser_MicroSignal.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_MicroSignal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_MicroSignal.Location = new System.Drawing.Point(257, 319);
            this.txtUser_MicroSignal.Name = "txtUser_MicroSignal";
            this.txtUser_MicroSignal.Size = new System.Drawing.Size(91, 23);
            this.txtUser_MicroSignal.TabIndex = 35;
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.BackColor = System.Drawing.Color.Transparent;
            this.labelEx22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx22.Location = new System.Drawing.Point(195, 321);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(60, 17);
            this.labelEx22.TabIndex = 218;
            this.labelEx22.Text = "微信号 ：";
            // 
            // txtUser_Email
            // 
            this.txtUser_Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Email.EmptyTextTip = null;
            this.txtUser_Email.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Email.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Email.Location = new System.Drawing.Point(259, 254);
            this.txtUser_Email.Name = "txtUser_Email";
            this.txtUser_Email.Size = new System.Drawing.Size(90, 23);
            this.txtUser_Email.TabIndex = 15;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.BackColor = System.Drawing.Color.Transparent;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx21.Location = new System.Drawing.Point(181, 257);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(75, 17);
            this.labelEx21.TabIndex = 216;
            this.labelEx21.Text = "Email地址：";
            // 
            // txtUser_ICQAccount
            // 
            this.txtUser_ICQAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_ICQAccount.EmptyTextTip = null;
            this.txtUser_ICQAccount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_ICQAccount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_ICQAccount.Location = new System.Drawing.Point(259, 221);
            this.txtUser_ICQAccount.Name = "txtUser_ICQAccount";
            this.txtUser_ICQAccount.Size = new System.Drawing.Size(91, 23);
            this.txtUser_ICQAccount.TabIndex = 14;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.BackColor = System.Drawing.Color.Transparent;
            this.labelEx20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx20.Location = new System.Drawing.Point(216, 224);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(40, 17);
            this.labelEx20.TabIndex = 214;
            this.labelEx20.Text = "QQ：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.BackColor = System.Drawing.Color.Transparent;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx19.Location = new System.Drawing.Point(33, 323);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(44, 17);
            this.labelEx19.TabIndex = 212;
            this.labelEx19.Text = "籍贯：";
            // 
            // txtUser_Hometown
            // 
            this.txtUser_Hometown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Hometown.EmptyTextTip = null;
            this.txtUser_Hometown.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Hometown.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Hometown.Location = new System.Drawing.Point(79, 320);
            this.txtUser_Hometown.Name = "txtUser_Hometown";
            this.txtUser_Hometown.Size = new System.Drawing.Size(91, 23);
            this.txtUser_Hometown.TabIndex = 13;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.BackColor = System.Drawing.Color.Transparent;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx18.Location = new System.Drawing.Point(11, 290);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(68, 17);
            this.labelEx18.TabIndex = 210;
            this.labelEx18.Text = "用户民族：";
            // 
            // txtUser_Ethnic
            // 
            this.txtUser_Ethnic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Ethnic.EmptyTextTip = null;
            this.txtUser_Ethnic.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Ethnic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Ethnic.Location = new System.Drawing.Point(79, 287);
            this.txtUser_Ethnic.Name = "txtUser_Ethnic";
            this.txtUser_Ethnic.Size = new System.Drawing.Size(91, 23);
            this.txtUser_Ethnic.TabIndex = 12;
            // 
            // txtUser_Password
            // 
            this.txtUser_Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Password.EmptyTextTip = null;
            this.txtUser_Password.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Password.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Password.Location = new System.Drawing.Point(81, 107);
            this.txtUser_Password.Name = "txtUser_Password";
            this.txtUser_Password.PasswordChar = '●';
            this.txtUser_Password.Size = new System.Drawing.Size(89, 23);
            this.txtUser_Password.TabIndex = 4;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.BackColor = System.Drawing.Color.Transparent;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx16.Location = new System.Drawing.Point(6, 111);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(73, 17);
            this.labelEx16.TabIndex = 208;
            this.labelEx16.Text = "*用户密码：";
            // 
            // txtUser_Account
            // 
            this.txtUser_Account.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Account.EmptyTextTip = null;
            this.txtUser_Account.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Account.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Account.Location = new System.Drawing.Point(81, 72);
            this.txtUser_Account.Name = "txtUser_Account";
            this.txtUser_Account.Size = new System.Drawing.Size(89, 23);
            this.txtUser_Account.TabIndex = 3;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.BackColor = System.Drawing.Color.Transparent;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx15.Location = new System.Drawing.Point(6, 76);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(73, 17);
            this.labelEx15.TabIndex = 204;
            this.labelEx15.Text = "*用户账号：";
            // 
            // cmbUser_IsMarried
            // 
            this.cmbUser_IsMarried.ArrowColor = System.Drawing.Color.FromArgb(221, 66, 80);
            this.cmbUser_IsMarried.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.cmbUser_IsMarried.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.cmbUser_IsMarried.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser_IsMarried.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbUser_IsMarried.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbUser_IsMarried.FormattingEnabled = true;
            this.cmbUser_IsMarried.IsCustomColor = false;
            this.cmbUser_IsMarried.Items.AddRange(new object[] {
            "",
            "未婚",
            "已婚"});
            this.cmbUser_IsMarried.Location = new System.Drawing.Point(79, 257);
            this.cmbUser_IsMarried.Name = "cmbUser_IsMarried";
            this.cmbUser_IsMarried.ReadOnly = false;
            this.cmbUser_IsMarried.Size = new System.Drawing.Size(91, 22);
            this.cmbUser_IsMarried.TabIndex = 11;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx1.Location = new System.Drawing.Point(29, 18);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(49, 17);
            this.labelEx1.TabIndex = 185;
            this.labelEx1.Text = "*部门：";
            // 
            // cmbUser_Sex
            // 
            this.cmbUser_Sex.ArrowColor = System.Drawing.Color.FromArgb(221, 66, 80);
            this.cmbUser_Sex.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.cmbUser_Sex.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.cmbUser_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser_Sex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbUser_Sex.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbUser_Sex.FormattingEnabled = true;
            this.cmbUser_Sex.IsCustomColor = false;
            this.cmbUser_Sex.Items.AddRange(new object[] {
            "",
            "男",
            "女"});
            this.cmbUser_Sex.Location = new System.Drawing.Point(81, 137);
            this.cmbUser_Sex.Name = "cmbUser_Sex";
            this.cmbUser_Sex.ReadOnly = false;
            this.cmbUser_Sex.Size = new System.Drawing.Size(89, 22);
            this.cmbUser_Sex.TabIndex = 5;
            // 
            // txtUser_Name
            // 
            this.txtUser_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Name.EmptyTextTip = null;
            this.txtUser_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Name.Location = new System.Drawing.Point(80, 43);
            this.txtUser_Name.Name = "txtUser_Name";
            this.txtUser_Name.Size = new System.Drawing.Size(90, 23);
            this.txtUser_Name.TabIndex = 1;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.BackColor = System.Drawing.Color.Transparent;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx4.Location = new System.Drawing.Point(29, 141);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 190;
            this.labelEx4.Text = "*性别：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = System.Drawing.Color.Transparent;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx3.Location = new System.Drawing.Point(30, 47);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(49, 17);
            this.labelEx3.TabIndex = 188;
            this.labelEx3.Text = "*姓名：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx5.Location = new System.Drawing.Point(5, 171);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(73, 17);
            this.labelEx5.TabIndex = 191;
            this.labelEx5.Text = "*手机电话：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.BackColor = System.Drawing.Color.Transparent;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx9.Location = new System.Drawing.Point(33, 259);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(44, 17);
            this.labelEx9.TabIndex = 199;
            this.labelEx9.Text = "婚否：";
            // 
            // txtUser_Telephone
            // 
            this.txtUser_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_Telephone.EmptyTextTip = null;
            this.txtUser_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_Telephone.Location = new System.Drawing.Point(81, 167);
            this.txtUser_Telephone.MaxLength = 11;
            this.txtUser_Telephone.Name = "txtUser_Telephone";
            this.txtUser_Telephone.Size = new System.Drawing.Size(89, 23);
            this.txtUser_Telephone.TabIndex = 6;
            // 
            // txtUser_IdentityCardID
            // 
            this.txtUser_IdentityCardID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_IdentityCardID.EmptyTextTip = null;
            this.txtUser_IdentityCardID.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_IdentityCardID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_IdentityCardID.Location = new System.Drawing.Point(446, 43);
            this.txtUser_IdentityCardID.Name = "txtUser_IdentityCardID";
            this.txtUser_IdentityCardID.Size = new System.Drawing.Size(125, 23);
            this.txtUser_IdentityCardID.TabIndex = 10;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.BackColor = System.Drawing.Color.Transparent;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx6.Location = new System.Drawing.Point(199, 387);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(56, 17);
            this.labelEx6.TabIndex = 193;
            this.labelEx6.Text = "现居住：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.BackColor = System.Drawing.Color.Transparent;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx11.Location = new System.Drawing.Point(13, 357);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(63, 17);
            this.labelEx11.TabIndex = 200;
            this.labelEx11.Text = "指纹号1：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.BackColor = System.Drawing.Color.Transparent;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx8.Location = new System.Drawing.Point(375, 46);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 197;
            this.labelEx8.Text = "身份证号：";
            // 
            // txtUser_NowAddress
            // 
            this.txtUser_NowAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_NowAddress.EmptyTextTip = null;
            this.txtUser_NowAddress.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_NowAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_NowAddress.Location = new System.Drawing.Point(257, 384);
            this.txtUser_NowAddress.Name = "txtUser_NowAddress";
            this.txtUser_NowAddress.Size = new System.Drawing.Size(93, 23);
            this.txtUser_NowAddress.TabIndex = 8;
            // 
            // txtUser_FirstFingerprintID
            // 
            this.txtUser_FirstFingerprintID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_FirstFingerprintID.EmptyTextTip = null;
            this.txtUser_FirstFingerprintID.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_FirstFingerprintID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_FirstFingerprintID.Location = new System.Drawing.Point(80, 354);
            this.txtUser_FirstFingerprintID.Name = "txtUser_FirstFingerprintID";
            this.txtUser_FirstFingerprintID.Size = new System.Drawing.Size(90, 23);
            this.txtUser_FirstFingerprintID.TabIndex = 16;
            // 
            // txtUser_SecondaryFingerprintID
            // 
            this.txtUser_SecondaryFingerprintID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_SecondaryFingerprintID.EmptyTextTip = null;
            this.txtUser_SecondaryFingerprintID.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_SecondaryFingerprintID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_SecondaryFingerprintID.Location = new System.Drawing.Point(81, 388);
            this.txtUser_SecondaryFingerprintID.Name = "txtUser_SecondaryFingerprintID";
            this.txtUser_SecondaryFingerprintID.Size = new System.Drawing.Size(89, 23);
            this.txtUser_SecondaryFingerprintID.TabIndex = 17;
            // 
            // txtUser_HometownAddress
            // 
            this.txtUser_HometownAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser_HometownAddress.EmptyTextTip = null;
            this.txtUser_HometownAddress.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtUser_HometownAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser_HometownAddress.Location = new System.Drawing.Point(257, 350);
            this.txtUser_HometownAddress.Name = "txtUser_HometownAddress";
            this.txtUser_HometownAddress.Size = new System.Drawing.Size(93, 23);
            this.txtUser_HometownAddress.TabIndex = 9;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.BackColor = System.Drawing.Color.Transparent;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx7.Location = new System.Drawing.Point(186, 353);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 195;
            this.labelEx7.Text = "籍贯地址：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.BackColor = System.Drawing.Color.Transparent;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.labelEx12.Location = new System.Drawing.Point(18, 390);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(63, 17);
            this.labelEx12.TabIndex = 202;
            this.labelEx12.Text = "指纹号2：";
            // 
            // FrmEmployeesSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1072, 750);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmEmployeesSet";
            this.Text = "员工设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmEmployeesSet_Load);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_IDNegative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_PositiveID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_HeadImgePath)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        protected System.Windows.Forms.OpenFileDialog openFileDialog2;
        protected System.Windows.Forms.OpenFileDialog openFileDialog3;
        private ComponentLibrary.PanelEx panelEx1;
        protected ComponentLibrary.ButtonEx btnClose;
        protected ComponentLibrary.ButtonEx btnDelete;
        protected ComponentLibrary.ButtonEx btnSave;
        protected ComponentLibrary.ButtonEx btnPicDelete3;
        protected ComponentLibrary.ButtonEx btnUpload3;
        protected ComponentLibrary.PictureBoxEx picUser_IDNegative;
        private ComponentLibrary.LabelEx labelEx39;
        protected ComponentLibrary.ButtonEx btnPicDelete2;
        protected ComponentLibrary.ButtonEx btnUpload2;
        protected ComponentLibrary.PictureBoxEx picUser_PositiveID;
        private ComponentLibrary.LabelEx labelEx38;
        protected ComponentLibrary.ButtonEx btnPicDelete;
        protected ComponentLibrary.PictureBoxEx picUser_HeadImgePath;
        private ComponentLibrary.LabelEx labelEx14;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Remark;
        private ComponentLibrary.LabelEx labelEx13;
        protected ComponentLibrary.ButtonForm btnAdd;
        protected ComponentLibrary.ButtonForm btnDep;
        protected ComponentLibrary.TextBoxBasicEx txtUser_JobNumber;
        private ComponentLibrary.LabelEx labelEx41;
        protected ComponentLibrary.RadioButtonEx radUser_IsDisable2;
        protected ComponentLibrary.RadioButtonEx radUser_IsDisable1;
        private ComponentLibrary.LabelEx labelEx17;
        protected ComponentLibrary.ComboBoxEx cmbUser_Status;
        private ComponentLibrary.LabelEx labelEx10;
        protected ComponentLibrary.ComboBoxEx cmbUser_Department;
        protected ComponentLibrary.DateTimePickerEx txtUser_DateOfBirth;
        protected ComponentLibrary.DateTimePickerEx txtUser_ReEntryTime;
        protected ComponentLibrary.DateTimePickerEx txtUser_PositiveTime;
        protected ComponentLibrary.DateTimePickerEx txtUser_ProbationTime;
        protected ComponentLibrary.DateTimePickerEx txtUser_EntryTime;
        private ComponentLibrary.LabelEx labelEx40;
        protected ComponentLibrary.TextBoxBasicEx txtUser_ContractPeriod;
        private ComponentLibrary.LabelEx labelEx37;
        protected ComponentLibrary.TextBoxBasicEx txtUser_EmergencyContactsTelephoneTwo;
        private ComponentLibrary.LabelEx labelEx36;
        protected ComponentLibrary.TextBoxBasicEx txtUser_EmergencyContactsTwo;
        private ComponentLibrary.LabelEx labelEx35;
        protected ComponentLibrary.TextBoxBasicEx txtUser_EmergencyContactsTelephoneOne;
        private ComponentLibrary.LabelEx labelEx34;
        protected ComponentLibrary.TextBoxBasicEx txtUser_EmergencyContactsOne;
        private ComponentLibrary.LabelEx labelEx33;
        protected ComponentLibrary.TextBoxBasicEx txtUser_InsuranceCategory;
        private ComponentLibrary.LabelEx labelEx32;
        private ComponentLibrary.LabelEx labelEx31;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Education;
        private ComponentLibrary.LabelEx labelEx30;
        protected ComponentLibrary.TextBoxBasicEx txtUser_ProfessionalLearning;
        private ComponentLibrary.LabelEx labelEx29;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Graduated;
        private ComponentLibrary.LabelEx labelEx28;
        private ComponentLibrary.LabelEx labelEx27;
        private ComponentLibrary.LabelEx labelEx26;
        protected ComponentLibrary.TextBoxBasicEx txtUser_TryWages;
        private ComponentLibrary.LabelEx labelEx25;
        private ComponentLibrary.LabelEx labelEx24;
        private ComponentLibrary.LabelEx labelEx23;

        protected ComponentLibrary.TextBoxBasicEx txtUser_MicroSignal;
        private ComponentLibrary.LabelEx labelEx22;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Email;
        private ComponentLibrary.LabelEx labelEx21;
        protected ComponentLibrary.TextBoxBasicEx txtUser_ICQAccount;
        private ComponentLibrary.LabelEx labelEx20;
        private ComponentLibrary.LabelEx labelEx19;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Hometown;
        private ComponentLibrary.LabelEx labelEx18;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Ethnic;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Password;
        private ComponentLibrary.LabelEx labelEx16;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Account;
        private ComponentLibrary.LabelEx labelEx15;
        protected ComponentLibrary.ComboBoxEx cmbUser_IsMarried;
        private ComponentLibrary.LabelEx labelEx1;
        protected ComponentLibrary.ComboBoxEx cmbUser_Sex;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Name;
        private ComponentLibrary.LabelEx labelEx4;
        private ComponentLibrary.LabelEx labelEx3;
        private ComponentLibrary.LabelEx labelEx5;
        private ComponentLibrary.LabelEx labelEx9;
        protected ComponentLibrary.TextBoxBasicEx txtUser_Telephone;
        protected ComponentLibrary.TextBoxBasicEx txtUser_IdentityCardID;
        private ComponentLibrary.LabelEx labelEx6;
        private ComponentLibrary.LabelEx labelEx11;

        private ComponentLibrary.LabelEx labelEx8;
        protected ComponentLibrary.TextBoxBasicEx txtUser_NowAddress;
        protected ComponentLibrary.TextBoxBasicEx txtUser_FirstFingerprintID;
        protected ComponentLibrary.TextBoxBasicEx txtUser_SecondaryFingerprintID;
        protected ComponentLibrary.TextBoxBasicEx txtUser_HometownAddress;
        private ComponentLibrary.LabelEx labelEx7;
        private ComponentLibrary.LabelEx labelEx12;
        
        private ComponentLibrary.PanelEx panelEx2;
        protected ComponentLibrary.DataGridViewEx dgvUser;
        
        protected ComponentLibrary.TextBoxBasicEx txtUser_EmployeeID;
        private ComponentLibrary.LabelEx labelEx2;
        protected ComponentLibrary.ButtonEx btnUpload;
        protected ComponentLibrary.CheckBoxEx chkUser_BirthdayLunar;
        protected ComponentLibrary.ButtonEx btnSelect;
        protected ComponentLibrary.ComboBoxEx cmbSelectZz;
        protected ComponentLibrary.TextBoxBasicEx txtSelect;
        private ComponentLibrary.LabelEx labelEx42;

        private System.Windows.Forms.DataGridViewTextBoxColumn User_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dt_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_JobNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_NowAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_Status;
    }
}
