namespace OBLERIX.Software.UI.Customers
{
    partial class FrmOldCustomerRecordBaby
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();  
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOldCustomerRecordBaby));
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.lblId = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx25 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_SeriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_SeriesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx8 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Zodiac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Relations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx23 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx7 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx38 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_CustomizeNumber2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.cmbCus_Zodiac = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.radCus_BirthdayLunar02 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_BirthdayLunar12 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx32 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Birthday2 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx33 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbCus_Sex2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtCus_Name2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx36 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx35 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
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
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx22 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx6 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx6);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(1044, 625);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1044, 625);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(753, 0);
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
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(14, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 53;
            this.labelEx1.Text = "客人资料";
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.lblId);
            this.panelEx1.Controls.Add(this.labelEx25);
            this.panelEx1.Controls.Add(this.dgv);
            this.panelEx1.Controls.Add(this.panelEx8);
            this.panelEx1.Controls.Add(this.dgv2);
            this.panelEx1.Controls.Add(this.labelEx23);
            this.panelEx1.Controls.Add(this.panelEx7);
            this.panelEx1.Controls.Add(this.labelEx38);
            this.panelEx1.Controls.Add(this.txtCus_CustomizeNumber2);
            this.panelEx1.Controls.Add(this.cmbCus_Zodiac);
            this.panelEx1.Controls.Add(this.labelEx13);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.labelEx32);
            this.panelEx1.Controls.Add(this.txtCus_Birthday2);
            this.panelEx1.Controls.Add(this.labelEx33);
            this.panelEx1.Controls.Add(this.cmbCus_Sex2);
            this.panelEx1.Controls.Add(this.txtCus_Name2);
            this.panelEx1.Controls.Add(this.labelEx36);
            this.panelEx1.Controls.Add(this.labelEx35);
            this.panelEx1.Controls.Add(this.panelEx5);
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
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnUpdate);
            this.panelEx1.Controls.Add(this.labelEx22);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(13, 16);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1008, 598);
            this.panelEx1.TabIndex = 2;
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblId.Location = new System.Drawing.Point(111, 210);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(0, 17);
            this.lblId.TabIndex = 319;
            this.lblId.Visible = false;
            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.BackColor = System.Drawing.Color.Transparent;
            this.labelEx25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx25.Location = new System.Drawing.Point(12, 469);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(56, 17);
            this.labelEx25.TabIndex = 318;
            this.labelEx25.Text = "历史订单";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.ID2,
            this.Ord_Number,
            this.Ord_Class,
            this.Ord_SeriesName,
            this.Ord_SeriesPrice});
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
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(5, 490);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(986, 91);
            this.dgv.TabIndex = 317;
            // 
            // ID2
            // 
            this.ID2.DataPropertyName = "ID";
            this.ID2.HeaderText = "序号";
            this.ID2.Name = "ID2";
            this.ID2.ReadOnly = true;
            this.ID2.Visible = false;
            this.ID2.Width = 34;
            // 
            // Ord_Number
            // 
            this.Ord_Number.DataPropertyName = "Ord_Number";
            this.Ord_Number.HeaderText = "订单号";
            this.Ord_Number.Name = "Ord_Number";
            this.Ord_Number.ReadOnly = true;
            this.Ord_Number.Width = 65;
            // 
            // Ord_Class
            // 
            this.Ord_Class.DataPropertyName = "Ord_Class";
            this.Ord_Class.HeaderText = "订单类型";
            this.Ord_Class.Name = "Ord_Class";
            this.Ord_Class.ReadOnly = true;
            this.Ord_Class.Visible = false;
            this.Ord_Class.Width = 77;
            // 
            // Ord_SeriesName
            // 
            this.Ord_SeriesName.DataPropertyName = "Ord_SeriesName";
            this.Ord_SeriesName.HeaderText = "套系类别";
            this.Ord_SeriesName.Name = "Ord_SeriesName";
            this.Ord_SeriesName.ReadOnly = true;
            this.Ord_SeriesName.Width = 77;
            // 
            // Ord_SeriesPrice
            // 
            this.Ord_SeriesPrice.DataPropertyName = "Ord_SeriesPrice";
            this.Ord_SeriesPrice.HeaderText = "套系价格";
            this.Ord_SeriesPrice.Name = "Ord_SeriesPrice";
            this.Ord_SeriesPrice.ReadOnly = true;
            this.Ord_SeriesPrice.Width = 77;
            // 
            // panelEx8
            // 
            this.panelEx8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx8.BorderWidth = 1;
            this.panelEx8.Location = new System.Drawing.Point(3, 462);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(1008, 1);
            this.panelEx8.TabIndex = 315;
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightCyan;
            this.dgv2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Cus_CustomerNumber,
            this.Cus_Name,
            this.sex,
            this.Cus_Birthday,
            this.Cus_BirthdayLunar,
            this.Cus_Zodiac,
            this.Cus_Relations,
            this.Cus_Type});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv2.EnableHeadersVisualStyles = false;
            this.dgv2.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv2.GridViewUniquelyIdentify = "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2" +
    "_dgv2_dgv2";
            this.dgv2.IsCompleteBonding = false;
            this.dgv2.Location = new System.Drawing.Point(6, 382);
            this.dgv2.MultiSelect = false;
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.RowTemplate.ReadOnly = true;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(985, 68);
            this.dgv2.TabIndex = 316;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
            // 
            // Cus_CustomerNumber
            // 
            this.Cus_CustomerNumber.DataPropertyName = "Cus_CustomizeNumber";
            this.Cus_CustomerNumber.HeaderText = "客户自定义编号";
            this.Cus_CustomerNumber.Name = "Cus_CustomerNumber";
            this.Cus_CustomerNumber.ReadOnly = true;
            this.Cus_CustomerNumber.Width = 113;
            // 
            // Cus_Name
            // 
            this.Cus_Name.DataPropertyName = "Cus_Name";
            this.Cus_Name.HeaderText = "宝贝姓名";
            this.Cus_Name.Name = "Cus_Name";
            this.Cus_Name.ReadOnly = true;
            this.Cus_Name.Width = 77;
            // 
            // sex
            // 
            this.sex.DataPropertyName = "sex";
            this.sex.HeaderText = "性别";
            this.sex.Name = "sex";
            this.sex.ReadOnly = true;
            this.sex.Width = 53;
            // 
            // Cus_Birthday
            // 
            this.Cus_Birthday.DataPropertyName = "Cus_Birthday";
            this.Cus_Birthday.HeaderText = "宝贝生日";
            this.Cus_Birthday.Name = "Cus_Birthday";
            this.Cus_Birthday.ReadOnly = true;
            this.Cus_Birthday.Width = 77;
            // 
            // Cus_BirthdayLunar
            // 
            this.Cus_BirthdayLunar.DataPropertyName = "Cus_BirthdayLunar";
            this.Cus_BirthdayLunar.HeaderText = "生日历类";
            this.Cus_BirthdayLunar.Name = "Cus_BirthdayLunar";
            this.Cus_BirthdayLunar.ReadOnly = true;
            this.Cus_BirthdayLunar.Width = 77;
            // 
            // Cus_Zodiac
            // 
            this.Cus_Zodiac.HeaderText = "宝贝生肖";
            this.Cus_Zodiac.Name = "Cus_Zodiac";
            this.Cus_Zodiac.ReadOnly = true;
            this.Cus_Zodiac.Width = 77;
            // 
            // Cus_Relations
            // 
            this.Cus_Relations.DataPropertyName = "Cus_Relations";
            this.Cus_Relations.HeaderText = "客户关系";
            this.Cus_Relations.Name = "Cus_Relations";
            this.Cus_Relations.ReadOnly = true;
            this.Cus_Relations.Width = 77;
            // 
            // Cus_Type
            // 
            this.Cus_Type.HeaderText = "客户类型";
            this.Cus_Type.Name = "Cus_Type";
            this.Cus_Type.ReadOnly = true;
            this.Cus_Type.Width = 77;
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.BackColor = System.Drawing.Color.Transparent;
            this.labelEx23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx23.Location = new System.Drawing.Point(12, 360);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(56, 17);
            this.labelEx23.TabIndex = 315;
            this.labelEx23.Text = "客户关系";
            // 
            // panelEx7
            // 
            this.panelEx7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx7.BorderWidth = 1;
            this.panelEx7.Location = new System.Drawing.Point(2, 354);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(1008, 1);
            this.panelEx7.TabIndex = 314;
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx38.Location = new System.Drawing.Point(13, 236);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(104, 17);
            this.labelEx38.TabIndex = 312;
            this.labelEx38.Text = "客户自定义编号：";
            // 
            // txtCus_CustomizeNumber2
            // 
            this.txtCus_CustomizeNumber2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_CustomizeNumber2.EmptyTextTip = null;
            this.txtCus_CustomizeNumber2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_CustomizeNumber2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_CustomizeNumber2.Location = new System.Drawing.Point(118, 233);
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
            this.cmbCus_Zodiac.Location = new System.Drawing.Point(590, 276);
            this.cmbCus_Zodiac.Name = "cmbCus_Zodiac";
            this.cmbCus_Zodiac.ReadOnly = false;
            this.cmbCus_Zodiac.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Zodiac.TabIndex = 19;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(519, 277);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(68, 17);
            this.labelEx13.TabIndex = 310;
            this.labelEx13.Text = "宝贝生肖：";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.Black;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.radCus_BirthdayLunar02);
            this.panelEx2.Controls.Add(this.radCus_BirthdayLunar12);
            this.panelEx2.Location = new System.Drawing.Point(346, 265);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(151, 35);
            this.panelEx2.TabIndex = 309;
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
            this.labelEx32.Location = new System.Drawing.Point(282, 277);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(68, 17);
            this.labelEx32.TabIndex = 308;
            this.labelEx32.Text = "生日历类：";
            // 
            // txtCus_Birthday2
            // 
            this.txtCus_Birthday2.Checked = false;
            this.txtCus_Birthday2.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday2.DateValue = "2014-08-21";
            this.txtCus_Birthday2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday2.IsShowTime = false;
            this.txtCus_Birthday2.Location = new System.Drawing.Point(119, 274);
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
            this.labelEx33.Location = new System.Drawing.Point(49, 277);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(68, 17);
            this.labelEx33.TabIndex = 306;
            this.labelEx33.Text = "宝贝生日：";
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
            this.cmbCus_Sex2.Location = new System.Drawing.Point(588, 234);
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
            this.txtCus_Name2.Location = new System.Drawing.Point(349, 235);
            this.txtCus_Name2.Name = "txtCus_Name2";
            this.txtCus_Name2.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Name2.TabIndex = 16;
            // 
            // labelEx36
            // 
            this.labelEx36.AutoSize = true;
            this.labelEx36.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx36.Location = new System.Drawing.Point(274, 237);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(73, 17);
            this.labelEx36.TabIndex = 302;
            this.labelEx36.Text = "*宝贝姓名：";
            // 
            // labelEx35
            // 
            this.labelEx35.AutoSize = true;
            this.labelEx35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx35.Location = new System.Drawing.Point(511, 237);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.Size = new System.Drawing.Size(73, 17);
            this.labelEx35.TabIndex = 304;
            this.labelEx35.Text = "*宝贝性别：";
            // 
            // panelEx5
            // 
            this.panelEx5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx5.BorderWidth = 1;
            this.panelEx5.Location = new System.Drawing.Point(2, 205);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1008, 1);
            this.panelEx5.TabIndex = 223;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx21.Location = new System.Drawing.Point(70, 166);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(44, 17);
            this.labelEx21.TabIndex = 300;
            this.labelEx21.Text = "备注：";
            // 
            // txtCus_Remark
            // 
            this.txtCus_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Remark.EmptyTextTip = null;
            this.txtCus_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Remark.Location = new System.Drawing.Point(117, 163);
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
            this.btnSetGrade.Location = new System.Drawing.Point(961, 128);
            this.btnSetGrade.Name = "btnSetGrade";
            this.btnSetGrade.Size = new System.Drawing.Size(39, 26);
            this.btnSetGrade.TabIndex = 299;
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
            this.cmbCus_Grade.Location = new System.Drawing.Point(804, 131);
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
            this.labelEx20.Location = new System.Drawing.Point(733, 133);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(68, 17);
            this.labelEx20.TabIndex = 297;
            this.labelEx20.Text = "客户等级：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(500, 134);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(68, 17);
            this.labelEx19.TabIndex = 295;
            this.labelEx19.Text = "工作单位：";
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_WorkUnit.EmptyTextTip = null;
            this.txtCus_WorkUnit.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_WorkUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(570, 131);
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
            this.radCus_DayForMarriageLunar1.Location = new System.Drawing.Point(400, 133);
            this.radCus_DayForMarriageLunar1.Name = "radCus_DayForMarriageLunar1";
            this.radCus_DayForMarriageLunar1.Size = new System.Drawing.Size(50, 21);
            this.radCus_DayForMarriageLunar1.TabIndex = 294;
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
            this.radCus_DayForMarriageLunar0.Location = new System.Drawing.Point(343, 133);
            this.radCus_DayForMarriageLunar0.Name = "radCus_DayForMarriageLunar0";
            this.radCus_DayForMarriageLunar0.Size = new System.Drawing.Size(50, 21);
            this.radCus_DayForMarriageLunar0.TabIndex = 293;
            this.radCus_DayForMarriageLunar0.TabStop = true;
            this.radCus_DayForMarriageLunar0.Text = "公历";
            this.radCus_DayForMarriageLunar0.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(274, 136);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(68, 17);
            this.labelEx2.TabIndex = 292;
            this.labelEx2.Text = "婚期历类：";
            // 
            // txtCus_DayForMarriage
            // 
            this.txtCus_DayForMarriage.Checked = false;
            this.txtCus_DayForMarriage.CustomFormat = "yyyy-MM-dd";
            this.txtCus_DayForMarriage.DateValue = "2014-08-21";
            this.txtCus_DayForMarriage.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_DayForMarriage.IsShowTime = false;
            this.txtCus_DayForMarriage.Location = new System.Drawing.Point(118, 132);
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
            this.labelEx12.Location = new System.Drawing.Point(48, 134);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(68, 17);
            this.labelEx12.TabIndex = 290;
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
            this.btnRegion.Location = new System.Drawing.Point(961, 96);
            this.btnRegion.Name = "btnRegion";
            this.btnRegion.Size = new System.Drawing.Size(39, 26);
            this.btnRegion.TabIndex = 289;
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
            this.cmbtxtCus_Region.Location = new System.Drawing.Point(804, 98);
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
            this.labelEx10.Location = new System.Drawing.Point(734, 100);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(68, 17);
            this.labelEx10.TabIndex = 287;
            this.labelEx10.Text = "客户区域：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(297, 100);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(44, 17);
            this.labelEx11.TabIndex = 285;
            this.labelEx11.Text = "地址：";
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Address.EmptyTextTip = null;
            this.txtCus_Address.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Address.Location = new System.Drawing.Point(343, 97);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Address.TabIndex = 8;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(501, 100);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 283;
            this.labelEx9.Text = "固定电话：";
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_FixedPhone.EmptyTextTip = null;
            this.txtCus_FixedPhone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_FixedPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(570, 96);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(151, 23);
            this.txtCus_FixedPhone.TabIndex = 9;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(74, 99);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(40, 17);
            this.labelEx6.TabIndex = 281;
            this.labelEx6.Text = "QQ：";
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_QQ.EmptyTextTip = null;
            this.txtCus_QQ.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_QQ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_QQ.Location = new System.Drawing.Point(116, 96);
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
            this.btnCustomerSource.Location = new System.Drawing.Point(961, 62);
            this.btnCustomerSource.Name = "btnCustomerSource";
            this.btnCustomerSource.Size = new System.Drawing.Size(39, 26);
            this.btnCustomerSource.TabIndex = 280;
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
            this.cmbCus_CustomerSource.Location = new System.Drawing.Point(803, 65);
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
            this.labelEx18.Location = new System.Drawing.Point(733, 68);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(68, 17);
            this.labelEx18.TabIndex = 278;
            this.labelEx18.Text = "客户来源：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(512, 69);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 276;
            this.labelEx7.Text = "微信号：";
            // 
            // txtCus_MicroSignal
            // 
            this.txtCus_MicroSignal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_MicroSignal.EmptyTextTip = null;
            this.txtCus_MicroSignal.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_MicroSignal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_MicroSignal.Location = new System.Drawing.Point(570, 66);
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
            this.panelEx4.Location = new System.Drawing.Point(344, 58);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(150, 35);
            this.panelEx4.TabIndex = 275;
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
            this.labelEx17.Location = new System.Drawing.Point(277, 67);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(68, 17);
            this.labelEx17.TabIndex = 274;
            this.labelEx17.Text = "生日历类：";
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.Checked = false;
            this.txtCus_Birthday.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday.DateValue = "2014-08-21";
            this.txtCus_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday.IsShowTime = false;
            this.txtCus_Birthday.Location = new System.Drawing.Point(118, 67);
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
            this.labelEx26.Location = new System.Drawing.Point(48, 70);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(68, 17);
            this.labelEx26.TabIndex = 272;
            this.labelEx26.Text = "客户生日：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(728, 30);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(73, 17);
            this.labelEx8.TabIndex = 270;
            this.labelEx8.Text = "*客户手机：";
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Telephone.EmptyTextTip = null;
            this.txtCus_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Telephone.Location = new System.Drawing.Point(803, 27);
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
            this.labelEx39.Location = new System.Drawing.Point(12, 32);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(104, 17);
            this.labelEx39.TabIndex = 268;
            this.labelEx39.Text = "客户自定义编号：";
            // 
            // txtCus_CustomizeNumber1
            // 
            this.txtCus_CustomizeNumber1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_CustomizeNumber1.EmptyTextTip = null;
            this.txtCus_CustomizeNumber1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_CustomizeNumber1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_CustomizeNumber1.Location = new System.Drawing.Point(118, 30);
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
            this.cmbCus_Sex.Location = new System.Drawing.Point(570, 30);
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
            this.labelEx4.Location = new System.Drawing.Point(518, 32);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 266;
            this.labelEx4.Text = "*性别：";
            // 
            // labelEx41
            // 
            this.labelEx41.AutoSize = true;
            this.labelEx41.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx41.Location = new System.Drawing.Point(295, 32);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(49, 17);
            this.labelEx41.TabIndex = 264;
            this.labelEx41.Text = "*姓名：";
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Name.EmptyTextTip = null;
            this.txtCus_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Name.Location = new System.Drawing.Point(344, 30);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Name.TabIndex = 1;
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
            this.btnClose.Location = new System.Drawing.Point(438, 318);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 211;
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
            this.btnUpdate.Location = new System.Drawing.Point(339, 318);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(87, 26);
            this.btnUpdate.TabIndex = 210;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.BackColor = System.Drawing.Color.Transparent;
            this.labelEx22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx22.Location = new System.Drawing.Point(14, 210);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(56, 17);
            this.labelEx22.TabIndex = 209;
            this.labelEx22.Text = "宝贝资料";
            // 
            // panelEx6
            // 
            this.panelEx6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx6.BorderWidth = 1;
            this.panelEx6.Location = new System.Drawing.Point(14, 322);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(1008, 1);
            this.panelEx6.TabIndex = 224;
            // 
            // FrmOldCustomerRecordBaby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1044, 690);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.MaximizeBox = false;
            this.Name = "FrmOldCustomerRecordBaby";
            this.Text = "编辑儿童版老客户资料";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx22;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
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
        private OBLERIX.ComponentLibrary.PanelEx panelEx5;
        private OBLERIX.ComponentLibrary.PanelEx panelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx25;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ord_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ord_Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ord_SeriesName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ord_SeriesPrice;
        private OBLERIX.ComponentLibrary.PanelEx panelEx8;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx23;
        private OBLERIX.ComponentLibrary.PanelEx panelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx38;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_CustomizeNumber2;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Zodiac;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_BirthdayLunar02;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radCus_BirthdayLunar12;
        private OBLERIX.ComponentLibrary.LabelEx labelEx32;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx33;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Sex2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Name2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx36;
        private OBLERIX.ComponentLibrary.LabelEx labelEx35;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_CustomerNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_BirthdayLunar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Zodiac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Relations;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Type;
        protected OBLERIX.ComponentLibrary.LabelEx lblId;

    }
}
