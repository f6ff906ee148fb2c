namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    partial class OpenServiceOrderSmallForm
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenServiceOrderSmallForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtCus_Telephone = new OBLERIX.ComponentLibrary.MaskedTextBoxEx(this.components);
            this.labelEx31 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx6 = new OBLERIX.ComponentLibrary.PanelEx();
            this.rdoCus_Sex1_1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoCus_Sex1_2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx66 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Marriage = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_Birthday = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx67 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnTips = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtTips = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx30 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnOrdersPersonnelSelection = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtOrdPerson = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx38 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrdNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrdAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnDial = new OBLERIX.ComponentLibrary.ButtonTel();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_WorkUnit = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx25 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx21 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnQQCall1 = new OBLERIX.ComponentLibrary.ButtonQQ();
            this.labelEx23 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtMicroSignal = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx27 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx79 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkCus_Lunar = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkCus_Marriage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx74 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Name = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_QQ = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Address = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.cmbCus_Region = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnIntSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(910, 505);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Controls.Add(this.btnSave);
            this.plFormMainContent.Controls.Add(this.btnIntSave);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnIntSave, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnSave, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.txtCus_Telephone);
            this.panelEx2.Controls.Add(this.labelEx31);
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Controls.Add(this.labelEx66);
            this.panelEx2.Controls.Add(this.txtCus_Marriage);
            this.panelEx2.Controls.Add(this.txtCus_Birthday);
            this.panelEx2.Controls.Add(this.txtCus_FixedPhone);
            this.panelEx2.Controls.Add(this.labelEx67);
            this.panelEx2.Controls.Add(this.btnAdd);
            this.panelEx2.Controls.Add(this.btnDelete);
            this.panelEx2.Controls.Add(this.btnTips);
            this.panelEx2.Controls.Add(this.txtTips);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.labelEx30);
            this.panelEx2.Controls.Add(this.btnOrdersPersonnelSelection);
            this.panelEx2.Controls.Add(this.txtOrdPerson);
            this.panelEx2.Controls.Add(this.labelEx38);
            this.panelEx2.Controls.Add(this.txtOrdNumber);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtOrdAmount);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.dgvData);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.btnDial);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.labelEx17);
            this.panelEx2.Controls.Add(this.txtCus_WorkUnit);
            this.panelEx2.Controls.Add(this.labelEx19);
            this.panelEx2.Controls.Add(this.labelEx25);
            this.panelEx2.Controls.Add(this.labelEx21);
            this.panelEx2.Controls.Add(this.btnQQCall1);
            this.panelEx2.Controls.Add(this.labelEx23);
            this.panelEx2.Controls.Add(this.txtMicroSignal);
            this.panelEx2.Controls.Add(this.labelEx27);
            this.panelEx2.Controls.Add(this.labelEx79);
            this.panelEx2.Controls.Add(this.chkCus_Lunar);
            this.panelEx2.Controls.Add(this.chkCus_Marriage);
            this.panelEx2.Controls.Add(this.labelEx74);
            this.panelEx2.Controls.Add(this.txtCus_Name);
            this.panelEx2.Controls.Add(this.txtCus_QQ);
            this.panelEx2.Controls.Add(this.txtCus_Address);
            this.panelEx2.Controls.Add(this.cmbCus_Region);
            this.panelEx2.Location = new System.Drawing.Point(10, 10);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(890, 485);
            this.panelEx2.TabIndex = 13;
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.Location = new System.Drawing.Point(327, 79);
            this.txtCus_Telephone.Mask = "000 0000 0000";
            this.txtCus_Telephone.Name = "txtCus_Telephone";
            this.txtCus_Telephone.PromptChar = ' ';
            this.txtCus_Telephone.Size = new System.Drawing.Size(90, 21);
            this.txtCus_Telephone.TabIndex = 5;
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.BackColor = System.Drawing.Color.Transparent;
            this.labelEx31.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx31.ForeColor = System.Drawing.Color.Red;
            this.labelEx31.Location = new System.Drawing.Point(37, 116);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(13, 17);
            this.labelEx31.TabIndex = 317;
            this.labelEx31.Text = "*";
            // 
            // panelEx6
            // 
            this.panelEx6.BorderColor = System.Drawing.Color.Black;
            this.panelEx6.BorderWidth = 1;
            this.panelEx6.Controls.Add(this.rdoCus_Sex1_1);
            this.panelEx6.Controls.Add(this.rdoCus_Sex1_2);
            this.panelEx6.Location = new System.Drawing.Point(96, 109);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(120, 24);
            this.panelEx6.TabIndex = 316;
            // 
            // rdoCus_Sex1_1
            // 
            this.rdoCus_Sex1_1.AutoSize = true;
            this.rdoCus_Sex1_1.BackColor = System.Drawing.Color.Transparent;
            this.rdoCus_Sex1_1.Checked = true;
            this.rdoCus_Sex1_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoCus_Sex1_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoCus_Sex1_1.Location = new System.Drawing.Point(3, 2);
            this.rdoCus_Sex1_1.Name = "rdoCus_Sex1_1";
            this.rdoCus_Sex1_1.Size = new System.Drawing.Size(38, 21);
            this.rdoCus_Sex1_1.TabIndex = 9;
            this.rdoCus_Sex1_1.TabStop = true;
            this.rdoCus_Sex1_1.Text = "男";
            this.rdoCus_Sex1_1.UseVisualStyleBackColor = false;
            // 
            // rdoCus_Sex1_2
            // 
            this.rdoCus_Sex1_2.AutoSize = true;
            this.rdoCus_Sex1_2.BackColor = System.Drawing.Color.Transparent;
            this.rdoCus_Sex1_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoCus_Sex1_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoCus_Sex1_2.Location = new System.Drawing.Point(65, 2);
            this.rdoCus_Sex1_2.Name = "rdoCus_Sex1_2";
            this.rdoCus_Sex1_2.Size = new System.Drawing.Size(38, 21);
            this.rdoCus_Sex1_2.TabIndex = 10;
            this.rdoCus_Sex1_2.Text = "女";
            this.rdoCus_Sex1_2.UseVisualStyleBackColor = false;
            // 
            // labelEx66
            // 
            this.labelEx66.AutoSize = true;
            this.labelEx66.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx66.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx66.Location = new System.Drawing.Point(49, 113);
            this.labelEx66.Name = "labelEx66";
            this.labelEx66.Size = new System.Drawing.Size(44, 17);
            this.labelEx66.TabIndex = 315;
            this.labelEx66.Text = "性别：";
            // 
            // txtCus_Marriage
            // 
            this.txtCus_Marriage.CustomFormat = " ";
            this.txtCus_Marriage.DateValue = "";
            this.txtCus_Marriage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Marriage.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Marriage.IsShowTime = false;
            this.txtCus_Marriage.Location = new System.Drawing.Point(721, 110);
            this.txtCus_Marriage.Name = "txtCus_Marriage";
            this.txtCus_Marriage.Size = new System.Drawing.Size(90, 23);
            this.txtCus_Marriage.TabIndex = 13;
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.CustomFormat = " ";
            this.txtCus_Birthday.DateValue = "";
            this.txtCus_Birthday.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday.IsShowTime = false;
            this.txtCus_Birthday.Location = new System.Drawing.Point(721, 78);
            this.txtCus_Birthday.Name = "txtCus_Birthday";
            this.txtCus_Birthday.Size = new System.Drawing.Size(90, 23);
            this.txtCus_Birthday.TabIndex = 7;
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_FixedPhone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_FixedPhone.Icon = null;
            this.txtCus_FixedPhone.IconIsButton = false;
            this.txtCus_FixedPhone.IsPasswordChat = '\0';
            this.txtCus_FixedPhone.IsSystemPasswordChar = false;
            this.txtCus_FixedPhone.Lines = new string[0];
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(552, 77);
            this.txtCus_FixedPhone.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_FixedPhone.MaxLength = 13;
            this.txtCus_FixedPhone.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_FixedPhone.MouseBack = null;
            this.txtCus_FixedPhone.Multiline = false;
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.NormlBack = null;
            this.txtCus_FixedPhone.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_FixedPhone.ReadOnly = false;
            this.txtCus_FixedPhone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(90, 25);
            this.txtCus_FixedPhone.TabIndex = 6;
            this.txtCus_FixedPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_FixedPhone.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtCus_FixedPhone.WaterText = "";
            this.txtCus_FixedPhone.WordWrap = true;
            // 
            // labelEx67
            // 
            this.labelEx67.AutoSize = true;
            this.labelEx67.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx67.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx67.Location = new System.Drawing.Point(482, 81);
            this.labelEx67.Name = "labelEx67";
            this.labelEx67.Size = new System.Drawing.Size(68, 17);
            this.labelEx67.TabIndex = 288;
            this.labelEx67.Text = "固定电话：";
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
            this.btnAdd.Location = new System.Drawing.Point(781, 220);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 28);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "  添加服务";
            this.btnAdd.UseVisualStyleBackColor = false;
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
            this.btnDelete.Location = new System.Drawing.Point(690, 220);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "  删除服务";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnTips
            // 
            this.btnTips.BackColor = System.Drawing.Color.Transparent;
            this.btnTips.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnTips.BackImg")));
            this.btnTips.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnTips.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnTips.ForeColor = System.Drawing.Color.White;
            this.btnTips.IsCustomBackImg = false;
            this.btnTips.IsShowText = true;
            this.btnTips.Location = new System.Drawing.Point(781, 170);
            this.btnTips.Name = "btnTips";
            this.btnTips.Size = new System.Drawing.Size(85, 25);
            this.btnTips.TabIndex = 284;
            this.btnTips.Text = "  查看详情";
            this.btnTips.UseVisualStyleBackColor = false;
            this.btnTips.Visible = false;
            // 
            // txtTips
            // 
            this.txtTips.BackColor = System.Drawing.Color.Transparent;
            this.txtTips.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTips.Icon = null;
            this.txtTips.IconIsButton = false;
            this.txtTips.IsPasswordChat = '\0';
            this.txtTips.IsSystemPasswordChar = false;
            this.txtTips.Lines = new string[0];
            this.txtTips.Location = new System.Drawing.Point(485, 170);
            this.txtTips.Margin = new System.Windows.Forms.Padding(0);
            this.txtTips.MaxLength = 32767;
            this.txtTips.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtTips.MouseBack = null;
            this.txtTips.Multiline = false;
            this.txtTips.Name = "txtTips";
            this.txtTips.NormlBack = null;
            this.txtTips.Padding = new System.Windows.Forms.Padding(5);
            this.txtTips.ReadOnly = true;
            this.txtTips.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTips.Size = new System.Drawing.Size(291, 25);
            this.txtTips.TabIndex = 283;
            this.txtTips.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTips.Visible = false;
            this.txtTips.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtTips.WaterText = "";
            this.txtTips.WordWrap = true;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.BackColor = System.Drawing.Color.Transparent;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx7.ForeColor = System.Drawing.Color.Red;
            this.labelEx7.Location = new System.Drawing.Point(14, 83);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(13, 17);
            this.labelEx7.TabIndex = 282;
            this.labelEx7.Text = "*";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.BackColor = System.Drawing.Color.Transparent;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx6.ForeColor = System.Drawing.Color.Red;
            this.labelEx6.Location = new System.Drawing.Point(244, 83);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(13, 17);
            this.labelEx6.TabIndex = 281;
            this.labelEx6.Text = "*";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.Red;
            this.labelEx5.Location = new System.Drawing.Point(244, 54);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(13, 17);
            this.labelEx5.TabIndex = 280;
            this.labelEx5.Text = "*";
            // 
            // labelEx30
            // 
            this.labelEx30.AutoSize = true;
            this.labelEx30.BackColor = System.Drawing.Color.Transparent;
            this.labelEx30.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx30.ForeColor = System.Drawing.Color.Red;
            this.labelEx30.Location = new System.Drawing.Point(471, 54);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(13, 17);
            this.labelEx30.TabIndex = 279;
            this.labelEx30.Text = "*";
            // 
            // btnOrdersPersonnelSelection
            // 
            this.btnOrdersPersonnelSelection.BackColor = System.Drawing.Color.Transparent;
            this.btnOrdersPersonnelSelection.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOrdersPersonnelSelection.BackImg")));
            this.btnOrdersPersonnelSelection.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOrdersPersonnelSelection.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOrdersPersonnelSelection.ForeColor = System.Drawing.Color.White;
            this.btnOrdersPersonnelSelection.IsCustomBackImg = false;
            this.btnOrdersPersonnelSelection.IsShowText = true;
            this.btnOrdersPersonnelSelection.Location = new System.Drawing.Point(755, 48);
            this.btnOrdersPersonnelSelection.Name = "btnOrdersPersonnelSelection";
            this.btnOrdersPersonnelSelection.Size = new System.Drawing.Size(56, 22);
            this.btnOrdersPersonnelSelection.TabIndex = 3;
            this.btnOrdersPersonnelSelection.Text = "  选 择";
            this.btnOrdersPersonnelSelection.UseVisualStyleBackColor = false;
            // 
            // txtOrdPerson
            // 
            this.txtOrdPerson.BackColor = System.Drawing.Color.Transparent;
            this.txtOrdPerson.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrdPerson.Icon = null;
            this.txtOrdPerson.IconIsButton = false;
            this.txtOrdPerson.IsPasswordChat = '\0';
            this.txtOrdPerson.IsSystemPasswordChar = false;
            this.txtOrdPerson.Lines = new string[0];
            this.txtOrdPerson.Location = new System.Drawing.Point(552, 47);
            this.txtOrdPerson.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrdPerson.MaxLength = 32767;
            this.txtOrdPerson.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtOrdPerson.MouseBack = null;
            this.txtOrdPerson.Multiline = false;
            this.txtOrdPerson.Name = "txtOrdPerson";
            this.txtOrdPerson.NormlBack = null;
            this.txtOrdPerson.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrdPerson.ReadOnly = true;
            this.txtOrdPerson.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrdPerson.Size = new System.Drawing.Size(200, 25);
            this.txtOrdPerson.TabIndex = 2;
            this.txtOrdPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrdPerson.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtOrdPerson.WaterText = "";
            this.txtOrdPerson.WordWrap = true;
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx38.Location = new System.Drawing.Point(482, 51);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(68, 17);
            this.labelEx38.TabIndex = 277;
            this.labelEx38.Text = "接单人员：";
            // 
            // txtOrdNumber
            // 
            this.txtOrdNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtOrdNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrdNumber.Icon = null;
            this.txtOrdNumber.IconIsButton = false;
            this.txtOrdNumber.IsPasswordChat = '\0';
            this.txtOrdNumber.IsSystemPasswordChar = false;
            this.txtOrdNumber.Lines = new string[0];
            this.txtOrdNumber.Location = new System.Drawing.Point(96, 47);
            this.txtOrdNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrdNumber.MaxLength = 20;
            this.txtOrdNumber.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtOrdNumber.MouseBack = null;
            this.txtOrdNumber.Multiline = false;
            this.txtOrdNumber.Name = "txtOrdNumber";
            this.txtOrdNumber.NormlBack = null;
            this.txtOrdNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrdNumber.ReadOnly = true;
            this.txtOrdNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrdNumber.Size = new System.Drawing.Size(120, 25);
            this.txtOrdNumber.TabIndex = 0;
            this.txtOrdNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrdNumber.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOrdNumber.WaterText = "";
            this.txtOrdNumber.WordWrap = true;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(37, 51);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(56, 17);
            this.labelEx4.TabIndex = 261;
            this.labelEx4.Text = "订单号：";
            // 
            // txtOrdAmount
            // 
            this.txtOrdAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtOrdAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrdAmount.Icon = null;
            this.txtOrdAmount.IconIsButton = false;
            this.txtOrdAmount.IsPasswordChat = '\0';
            this.txtOrdAmount.IsSystemPasswordChar = false;
            this.txtOrdAmount.Lines = new string[0];
            this.txtOrdAmount.Location = new System.Drawing.Point(327, 47);
            this.txtOrdAmount.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrdAmount.MaxLength = 20;
            this.txtOrdAmount.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtOrdAmount.MouseBack = null;
            this.txtOrdAmount.Multiline = false;
            this.txtOrdAmount.Name = "txtOrdAmount";
            this.txtOrdAmount.NormlBack = null;
            this.txtOrdAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrdAmount.ReadOnly = false;
            this.txtOrdAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrdAmount.Size = new System.Drawing.Size(90, 25);
            this.txtOrdAmount.TabIndex = 1;
            this.txtOrdAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrdAmount.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOrdAmount.WaterText = "";
            this.txtOrdAmount.WordWrap = true;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(256, 51);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 259;
            this.labelEx3.Text = "订单金额：";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C1,
            this.C2,
            this.C3,
            this.C4,
            this.C5,
            this.C6,
            this.C7});
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = resources.GetString("dgvData.GridViewUniquelyIdentify");
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new System.Drawing.Point(10, 254);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvData.Size = new System.Drawing.Size(870, 220);
            this.dgvData.TabIndex = 255;
            // 
            // C1
            // 
            this.C1.HeaderText = "ID";
            this.C1.Name = "C1";
            this.C1.ReadOnly = true;
            this.C1.Visible = false;
            // 
            // C2
            // 
            this.C2.HeaderText = "商品编号";
            this.C2.Name = "C2";
            this.C2.ReadOnly = true;
            // 
            // C3
            // 
            this.C3.HeaderText = "商品名称";
            this.C3.Name = "C3";
            this.C3.ReadOnly = true;
            // 
            // C4
            // 
            this.C4.HeaderText = "价格";
            this.C4.Name = "C4";
            this.C4.ReadOnly = true;
            // 
            // C5
            // 
            this.C5.HeaderText = "数量";
            this.C5.Name = "C5";
            this.C5.ReadOnly = true;
            // 
            // C6
            // 
            this.C6.HeaderText = "状态";
            this.C6.Name = "C6";
            this.C6.ReadOnly = true;
            // 
            // C7
            // 
            this.C7.HeaderText = "成本价";
            this.C7.Name = "C7";
            this.C7.ReadOnly = true;
            this.C7.Visible = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(18, 227);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 254;
            this.labelEx2.Text = "服务资料";
            // 
            // btnDial
            // 
            this.btnDial.BackColor = System.Drawing.Color.Transparent;
            this.btnDial.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDial.BackImg")));
            this.btnDial.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 27, 22);
            this.btnDial.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDial.ForeColor = System.Drawing.Color.White;
            this.btnDial.IsCustomBackImg = false;
            this.btnDial.IsShowText = false;
            this.btnDial.Location = new System.Drawing.Point(422, 78);
            this.btnDial.Name = "btnDial";
            this.btnDial.Size = new System.Drawing.Size(27, 22);
            this.btnDial.TabIndex = 253;
            this.btnDial.Text = "buttonTel1";
            this.btnDial.UseVisualStyleBackColor = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(18, 15);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(80, 17);
            this.labelEx1.TabIndex = 252;
            this.labelEx1.Text = "客户订单资料";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(25, 81);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(68, 17);
            this.labelEx15.TabIndex = 205;
            this.labelEx15.Text = "男宾姓名：";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx17.Location = new System.Drawing.Point(256, 81);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(68, 17);
            this.labelEx17.TabIndex = 209;
            this.labelEx17.Text = "手机号码：";
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_WorkUnit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_WorkUnit.Icon = null;
            this.txtCus_WorkUnit.IconIsButton = false;
            this.txtCus_WorkUnit.IsPasswordChat = '\0';
            this.txtCus_WorkUnit.IsSystemPasswordChar = false;
            this.txtCus_WorkUnit.Lines = new string[0];
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(96, 170);
            this.txtCus_WorkUnit.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_WorkUnit.MaxLength = 30;
            this.txtCus_WorkUnit.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_WorkUnit.MouseBack = null;
            this.txtCus_WorkUnit.Multiline = false;
            this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
            this.txtCus_WorkUnit.NormlBack = null;
            this.txtCus_WorkUnit.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_WorkUnit.ReadOnly = false;
            this.txtCus_WorkUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_WorkUnit.Size = new System.Drawing.Size(321, 25);
            this.txtCus_WorkUnit.TabIndex = 17;
            this.txtCus_WorkUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_WorkUnit.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_WorkUnit.WaterText = "";
            this.txtCus_WorkUnit.WordWrap = true;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(280, 113);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(44, 17);
            this.labelEx19.TabIndex = 213;
            this.labelEx19.Text = "Q Q：";
            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx25.Location = new System.Drawing.Point(25, 174);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(68, 17);
            this.labelEx25.TabIndex = 247;
            this.labelEx25.Text = "工作单位：";
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx21.Location = new System.Drawing.Point(506, 143);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(44, 17);
            this.labelEx21.TabIndex = 216;
            this.labelEx21.Text = "地区：";
            // 
            // btnQQCall1
            // 
            this.btnQQCall1.BackColor = System.Drawing.Color.Transparent;
            this.btnQQCall1.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnQQCall1.BackImg")));
            this.btnQQCall1.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 27, 22);
            this.btnQQCall1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnQQCall1.ForeColor = System.Drawing.Color.White;
            this.btnQQCall1.IsCustomBackImg = false;
            this.btnQQCall1.IsShowText = false;
            this.btnQQCall1.Location = new System.Drawing.Point(420, 111);
            this.btnQQCall1.Name = "btnQQCall1";
            this.btnQQCall1.Size = new System.Drawing.Size(27, 22);
            this.btnQQCall1.TabIndex = 244;
            this.btnQQCall1.Text = "buttonQQ1";
            this.btnQQCall1.UseVisualStyleBackColor = false;
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx23.Location = new System.Drawing.Point(49, 143);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(44, 17);
            this.labelEx23.TabIndex = 220;
            this.labelEx23.Text = "地址：";
            // 
            // txtMicroSignal
            // 
            this.txtMicroSignal.BackColor = System.Drawing.Color.Transparent;
            this.txtMicroSignal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMicroSignal.Icon = null;
            this.txtMicroSignal.IconIsButton = false;
            this.txtMicroSignal.IsPasswordChat = '\0';
            this.txtMicroSignal.IsSystemPasswordChar = false;
            this.txtMicroSignal.Lines = new string[0];
            this.txtMicroSignal.Location = new System.Drawing.Point(553, 109);
            this.txtMicroSignal.Margin = new System.Windows.Forms.Padding(0);
            this.txtMicroSignal.MaxLength = 20;
            this.txtMicroSignal.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtMicroSignal.MouseBack = null;
            this.txtMicroSignal.Multiline = false;
            this.txtMicroSignal.Name = "txtMicroSignal";
            this.txtMicroSignal.NormlBack = null;
            this.txtMicroSignal.Padding = new System.Windows.Forms.Padding(5);
            this.txtMicroSignal.ReadOnly = false;
            this.txtMicroSignal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMicroSignal.Size = new System.Drawing.Size(90, 25);
            this.txtMicroSignal.TabIndex = 12;
            this.txtMicroSignal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMicroSignal.WaterColor = System.Drawing.Color.DarkGray;
            this.txtMicroSignal.WaterText = "";
            this.txtMicroSignal.WordWrap = true;
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx27.Location = new System.Drawing.Point(674, 81);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(44, 17);
            this.labelEx27.TabIndex = 227;
            this.labelEx27.Text = "生日：";
            // 
            // labelEx79
            // 
            this.labelEx79.AutoSize = true;
            this.labelEx79.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx79.Location = new System.Drawing.Point(494, 113);
            this.labelEx79.Name = "labelEx79";
            this.labelEx79.Size = new System.Drawing.Size(56, 17);
            this.labelEx79.TabIndex = 239;
            this.labelEx79.Text = "微信号：";
            // 
            // chkCus_Lunar
            // 
            this.chkCus_Lunar.AutoSize = true;
            this.chkCus_Lunar.BackColor = System.Drawing.Color.Transparent;
            this.chkCus_Lunar.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkCus_Lunar.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCus_Lunar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCus_Lunar.Fourstates = false;
            this.chkCus_Lunar.IsGreenTick = false;
            this.chkCus_Lunar.Location = new System.Drawing.Point(815, 77);
            this.chkCus_Lunar.Name = "chkCus_Lunar";
            this.chkCus_Lunar.Size = new System.Drawing.Size(51, 21);
            this.chkCus_Lunar.TabIndex = 8;
            this.chkCus_Lunar.Text = "农历";
            this.chkCus_Lunar.UseVisualStyleBackColor = false;
            // 
            // chkCus_Marriage
            // 
            this.chkCus_Marriage.AutoSize = true;
            this.chkCus_Marriage.BackColor = System.Drawing.Color.Transparent;
            this.chkCus_Marriage.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkCus_Marriage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCus_Marriage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCus_Marriage.Fourstates = false;
            this.chkCus_Marriage.IsGreenTick = false;
            this.chkCus_Marriage.Location = new System.Drawing.Point(815, 110);
            this.chkCus_Marriage.Name = "chkCus_Marriage";
            this.chkCus_Marriage.Size = new System.Drawing.Size(51, 21);
            this.chkCus_Marriage.TabIndex = 14;
            this.chkCus_Marriage.Text = "农历";
            this.chkCus_Marriage.UseVisualStyleBackColor = false;
            // 
            // labelEx74
            // 
            this.labelEx74.AutoSize = true;
            this.labelEx74.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx74.Location = new System.Drawing.Point(674, 113);
            this.labelEx74.Name = "labelEx74";
            this.labelEx74.Size = new System.Drawing.Size(44, 17);
            this.labelEx74.TabIndex = 238;
            this.labelEx74.Text = "婚期：";
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Name.Icon = null;
            this.txtCus_Name.IconIsButton = false;
            this.txtCus_Name.IsPasswordChat = '\0';
            this.txtCus_Name.IsSystemPasswordChar = false;
            this.txtCus_Name.Lines = new string[0];
            this.txtCus_Name.Location = new System.Drawing.Point(96, 77);
            this.txtCus_Name.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Name.MaxLength = 15;
            this.txtCus_Name.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Name.MouseBack = null;
            this.txtCus_Name.Multiline = false;
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.NormlBack = null;
            this.txtCus_Name.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Name.ReadOnly = false;
            this.txtCus_Name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Name.Size = new System.Drawing.Size(120, 25);
            this.txtCus_Name.TabIndex = 4;
            this.txtCus_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Name.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name.WaterText = "";
            this.txtCus_Name.WordWrap = true;
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_QQ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_QQ.Icon = null;
            this.txtCus_QQ.IconIsButton = false;
            this.txtCus_QQ.IsPasswordChat = '\0';
            this.txtCus_QQ.IsSystemPasswordChar = false;
            this.txtCus_QQ.Lines = new string[0];
            this.txtCus_QQ.Location = new System.Drawing.Point(327, 109);
            this.txtCus_QQ.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_QQ.MaxLength = 13;
            this.txtCus_QQ.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_QQ.MouseBack = null;
            this.txtCus_QQ.Multiline = false;
            this.txtCus_QQ.Name = "txtCus_QQ";
            this.txtCus_QQ.NormlBack = null;
            this.txtCus_QQ.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_QQ.ReadOnly = false;
            this.txtCus_QQ.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_QQ.Size = new System.Drawing.Size(90, 25);
            this.txtCus_QQ.TabIndex = 11;
            this.txtCus_QQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_QQ.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_QQ.WaterText = "";
            this.txtCus_QQ.WordWrap = true;
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Address.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Address.Icon = null;
            this.txtCus_Address.IconIsButton = false;
            this.txtCus_Address.IsPasswordChat = '\0';
            this.txtCus_Address.IsSystemPasswordChar = false;
            this.txtCus_Address.Lines = new string[0];
            this.txtCus_Address.Location = new System.Drawing.Point(96, 139);
            this.txtCus_Address.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Address.MaxLength = 50;
            this.txtCus_Address.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Address.MouseBack = null;
            this.txtCus_Address.Multiline = false;
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.NormlBack = null;
            this.txtCus_Address.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Address.ReadOnly = false;
            this.txtCus_Address.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Address.Size = new System.Drawing.Size(321, 25);
            this.txtCus_Address.TabIndex = 15;
            this.txtCus_Address.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Address.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Address.WaterText = "";
            this.txtCus_Address.WordWrap = true;
            // 
            // cmbCus_Region
            // 
            this.cmbCus_Region.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_Region.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_Region.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_Region.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_Region.FormattingEnabled = true;
            this.cmbCus_Region.IsCustomColor = false;
            this.cmbCus_Region.Location = new System.Drawing.Point(553, 141);
            this.cmbCus_Region.Name = "cmbCus_Region";
            this.cmbCus_Region.ReadOnly = true;
            this.cmbCus_Region.Size = new System.Drawing.Size(258, 22);
            this.cmbCus_Region.TabIndex = 16;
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
            this.btnSave.Location = new System.Drawing.Point(341, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "  保存订单";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // btnIntSave
            // 
            this.btnIntSave.BackColor = System.Drawing.Color.Transparent;
            this.btnIntSave.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnIntSave.BackImg")));
            this.btnIntSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnIntSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnIntSave.ForeColor = System.Drawing.Color.White;
            this.btnIntSave.IsCustomBackImg = false;
            this.btnIntSave.IsShowText = true;
            this.btnIntSave.Location = new System.Drawing.Point(235, 6);
            this.btnIntSave.Name = "btnIntSave";
            this.btnIntSave.Size = new System.Drawing.Size(100, 28);
            this.btnIntSave.TabIndex = 20;
            this.btnIntSave.Text = "  保存意向订单";
            this.btnIntSave.UseVisualStyleBackColor = false;
            // 
            // OpenServiceOrderSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "OpenServiceOrderSmallForm";
            this.Text = "服务订单";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtCus_Telephone;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx31;
        private OBLERIX.ComponentLibrary.PanelEx panelEx6;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex1_1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex1_2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx66;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Marriage;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_FixedPhone;
        private OBLERIX.ComponentLibrary.LabelEx labelEx67;
        protected OBLERIX.ComponentLibrary.ButtonForm btnAdd;
        protected OBLERIX.ComponentLibrary.ButtonForm btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonForm btnTips;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTips;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx30;
        protected OBLERIX.ComponentLibrary.ButtonForm btnOrdersPersonnelSelection;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrdPerson;
        private OBLERIX.ComponentLibrary.LabelEx labelEx38;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrdNumber;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrdAmount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn C1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C3;
        private System.Windows.Forms.DataGridViewTextBoxColumn C4;
        private System.Windows.Forms.DataGridViewTextBoxColumn C5;
        private System.Windows.Forms.DataGridViewTextBoxColumn C6;
        private System.Windows.Forms.DataGridViewTextBoxColumn C7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.ButtonTel btnDial;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        private OBLERIX.ComponentLibrary.LabelEx labelEx17;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_WorkUnit;
        private OBLERIX.ComponentLibrary.LabelEx labelEx19;
        private OBLERIX.ComponentLibrary.LabelEx labelEx25;
        private OBLERIX.ComponentLibrary.LabelEx labelEx21;
        protected OBLERIX.ComponentLibrary.ButtonQQ btnQQCall1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx23;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal;
        private OBLERIX.ComponentLibrary.LabelEx labelEx27;
        private OBLERIX.ComponentLibrary.LabelEx labelEx79;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Lunar;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Marriage;
        private OBLERIX.ComponentLibrary.LabelEx labelEx74;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Name;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_QQ;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Address;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Region;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnIntSave;
    }
}
