namespace OBLERIX.Software.UI.Dresses.DressManagement
{
    partial class FrmPreselection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPreselection));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnDeleteL = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtCus_CustomerNumber = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnPreselected = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDsro_Number = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx20 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.radValet = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radSell = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radRent = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radPreselection = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnCusSelect = new OBLERIX.ComponentLibrary.ButtonForm();
            this.picDsfm_PicturePath = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Dsfm_DressNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_DressType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_DressName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_DressQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtDsro_ReservationBackTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_TakeDressTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_DayForMarriage = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.chkCus_DayForMarriageLunar = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Birthday = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.chkCus_BirthdayLunar = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_WorkUnit = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Address = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_QQ = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtDsro_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_CreateDateTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_CreateName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_MortgageAmount = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_Amount = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnPreselection = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDsfm_PicturePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(761, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1018, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(734, 0);
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(1050, 618);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1050, 618);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btnDeleteL);
            this.panelEx2.Controls.Add(this.txtCus_CustomerNumber);
            this.panelEx2.Controls.Add(this.btnPreselected);
            this.panelEx2.Controls.Add(this.labelEx19);
            this.panelEx2.Controls.Add(this.lblDsro_Number);
            this.panelEx2.Controls.Add(this.labelEx20);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnClear);
            this.panelEx2.Controls.Add(this.radValet);
            this.panelEx2.Controls.Add(this.radSell);
            this.panelEx2.Controls.Add(this.radRent);
            this.panelEx2.Controls.Add(this.radPreselection);
            this.panelEx2.Controls.Add(this.btnCusSelect);
            this.panelEx2.Controls.Add(this.picDsfm_PicturePath);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.labelEx18);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.txtDsro_ReservationBackTime);
            this.panelEx2.Controls.Add(this.labelEx17);
            this.panelEx2.Controls.Add(this.txtDsro_TakeDressTime);
            this.panelEx2.Controls.Add(this.labelEx16);
            this.panelEx2.Controls.Add(this.txtCus_DayForMarriage);
            this.panelEx2.Controls.Add(this.chkCus_DayForMarriageLunar);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.txtCus_Birthday);
            this.panelEx2.Controls.Add(this.chkCus_BirthdayLunar);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.txtCus_WorkUnit);
            this.panelEx2.Controls.Add(this.labelEx13);
            this.panelEx2.Controls.Add(this.txtCus_Address);
            this.panelEx2.Controls.Add(this.labelEx12);
            this.panelEx2.Controls.Add(this.txtCus_QQ);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.txtCus_Telephone);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.txtCus_Name);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Controls.Add(this.txtDsro_Remark);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.txtDsro_CreateDateTime);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.txtDsro_CreateName);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtDsro_MortgageAmount);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.txtDsro_Amount);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.txtDsro_Number);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.btnPreselection);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Location = new System.Drawing.Point(12, 15);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1026, 584);
            this.panelEx2.TabIndex = 197;
            this.panelEx2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelEx2_Paint);
            // 
            // btnDeleteL
            // 
            this.btnDeleteL.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteL.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDeleteL.BackImg")));
            this.btnDeleteL.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDeleteL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeleteL.ForeColor = System.Drawing.Color.White;
            this.btnDeleteL.IsCustomBackImg = false;
            this.btnDeleteL.IsShowText = true;
            this.btnDeleteL.Location = new System.Drawing.Point(329, 352);
            this.btnDeleteL.Name = "btnDeleteL";
            this.btnDeleteL.Size = new System.Drawing.Size(87, 26);
            this.btnDeleteL.TabIndex = 280;
            this.btnDeleteL.Text = "删除";
            this.btnDeleteL.UseVisualStyleBackColor = false;
            // 
            // txtCus_CustomerNumber
            // 
            this.txtCus_CustomerNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_CustomerNumber.EmptyTextTip = null;
            this.txtCus_CustomerNumber.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_CustomerNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_CustomerNumber.Location = new System.Drawing.Point(603, 295);
            this.txtCus_CustomerNumber.Name = "txtCus_CustomerNumber";
            this.txtCus_CustomerNumber.Size = new System.Drawing.Size(125, 23);
            this.txtCus_CustomerNumber.TabIndex = 279;
            this.txtCus_CustomerNumber.Visible = false;
            // 
            // btnPreselected
            // 
            this.btnPreselected.BackColor = System.Drawing.Color.Transparent;
            this.btnPreselected.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPreselected.BackImg")));
            this.btnPreselected.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPreselected.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPreselected.ForeColor = System.Drawing.Color.White;
            this.btnPreselected.IsCustomBackImg = false;
            this.btnPreselected.IsShowText = true;
            this.btnPreselected.Location = new System.Drawing.Point(329, 16);
            this.btnPreselected.Name = "btnPreselected";
            this.btnPreselected.Size = new System.Drawing.Size(87, 26);
            this.btnPreselected.TabIndex = 278;
            this.btnPreselected.Text = "已预选";
            this.btnPreselected.UseVisualStyleBackColor = false;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(532, 298);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(68, 17);
            this.labelEx19.TabIndex = 276;
            this.labelEx19.Text = "客户编号：";
            this.labelEx19.Visible = false;
            // 
            // lblDsro_Number
            // 
            this.lblDsro_Number.AutoSize = true;
            this.lblDsro_Number.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblDsro_Number.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblDsro_Number.Location = new System.Drawing.Point(87, 68);
            this.lblDsro_Number.Name = "lblDsro_Number";
            this.lblDsro_Number.Size = new System.Drawing.Size(0, 17);
            this.lblDsro_Number.TabIndex = 275;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.BackColor = System.Drawing.Color.Transparent;
            this.labelEx20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx20.Location = new System.Drawing.Point(16, 17);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(68, 17);
            this.labelEx20.TabIndex = 274;
            this.labelEx20.Text = "选择类型：";
            this.labelEx20.Visible = false;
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
            this.btnClose.Location = new System.Drawing.Point(630, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 272;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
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
            this.btnClear.Location = new System.Drawing.Point(530, 16);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 26);
            this.btnClear.TabIndex = 271;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = false;
            // 
            // radValet
            // 
            this.radValet.AutoSize = true;
            this.radValet.BackColor = System.Drawing.Color.Transparent;
            this.radValet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radValet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radValet.Location = new System.Drawing.Point(252, 16);
            this.radValet.Name = "radValet";
            this.radValet.Size = new System.Drawing.Size(50, 21);
            this.radValet.TabIndex = 270;
            this.radValet.TabStop = true;
            this.radValet.Text = "送洗";
            this.radValet.UseVisualStyleBackColor = false;
            this.radValet.Visible = false;
            // 
            // radSell
            // 
            this.radSell.AutoSize = true;
            this.radSell.BackColor = System.Drawing.Color.Transparent;
            this.radSell.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radSell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSell.Location = new System.Drawing.Point(196, 16);
            this.radSell.Name = "radSell";
            this.radSell.Size = new System.Drawing.Size(50, 21);
            this.radSell.TabIndex = 269;
            this.radSell.TabStop = true;
            this.radSell.Text = "出售";
            this.radSell.UseVisualStyleBackColor = false;
            this.radSell.Visible = false;
            // 
            // radRent
            // 
            this.radRent.AutoSize = true;
            this.radRent.BackColor = System.Drawing.Color.Transparent;
            this.radRent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radRent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radRent.Location = new System.Drawing.Point(144, 16);
            this.radRent.Name = "radRent";
            this.radRent.Size = new System.Drawing.Size(50, 21);
            this.radRent.TabIndex = 268;
            this.radRent.TabStop = true;
            this.radRent.Text = "出租";
            this.radRent.UseVisualStyleBackColor = false;
            this.radRent.Visible = false;
            // 
            // radPreselection
            // 
            this.radPreselection.AutoSize = true;
            this.radPreselection.BackColor = System.Drawing.Color.Transparent;
            this.radPreselection.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radPreselection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radPreselection.Location = new System.Drawing.Point(90, 16);
            this.radPreselection.Name = "radPreselection";
            this.radPreselection.Size = new System.Drawing.Size(50, 21);
            this.radPreselection.TabIndex = 267;
            this.radPreselection.TabStop = true;
            this.radPreselection.Text = "预选";
            this.radPreselection.UseVisualStyleBackColor = false;
            this.radPreselection.Visible = false;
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
            this.btnCusSelect.Location = new System.Drawing.Point(219, 220);
            this.btnCusSelect.Name = "btnCusSelect";
            this.btnCusSelect.Size = new System.Drawing.Size(60, 26);
            this.btnCusSelect.TabIndex = 265;
            this.btnCusSelect.Text = "选择";
            this.btnCusSelect.UseVisualStyleBackColor = false;
            // 
            // picDsfm_PicturePath
            // 
            this.picDsfm_PicturePath.BackColor = System.Drawing.Color.Silver;
            this.picDsfm_PicturePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDsfm_PicturePath.Enabled = false;
            this.picDsfm_PicturePath.Location = new System.Drawing.Point(877, 384);
            this.picDsfm_PicturePath.Name = "picDsfm_PicturePath";
            this.picDsfm_PicturePath.Size = new System.Drawing.Size(135, 186);
            this.picDsfm_PicturePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDsfm_PicturePath.TabIndex = 264;
            this.picDsfm_PicturePath.TabStop = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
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
            this.Dsfm_DressNumber,
            this.Dsfm_DressType,
            this.Dsfm_DressName,
            this.Dsfm_DressQuantity,
            this.Dsfm_CostPrice,
            this.Dsfm_SalePrice});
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
            this.dgv.GridViewUniquelyIdentify = resources.GetString("dgv.GridViewUniquelyIdentify");
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(7, 384);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(864, 186);
            this.dgv.TabIndex = 262;
            // 
            // Dsfm_DressNumber
            // 
            this.Dsfm_DressNumber.HeaderText = "编号";
            this.Dsfm_DressNumber.Name = "Dsfm_DressNumber";
            this.Dsfm_DressNumber.ReadOnly = true;
            this.Dsfm_DressNumber.Width = 53;
            // 
            // Dsfm_DressType
            // 
            this.Dsfm_DressType.HeaderText = "类别";
            this.Dsfm_DressType.Name = "Dsfm_DressType";
            this.Dsfm_DressType.ReadOnly = true;
            this.Dsfm_DressType.Width = 53;
            // 
            // Dsfm_DressName
            // 
            this.Dsfm_DressName.HeaderText = "名称";
            this.Dsfm_DressName.Name = "Dsfm_DressName";
            this.Dsfm_DressName.ReadOnly = true;
            this.Dsfm_DressName.Width = 53;
            // 
            // Dsfm_DressQuantity
            // 
            this.Dsfm_DressQuantity.HeaderText = "数量";
            this.Dsfm_DressQuantity.Name = "Dsfm_DressQuantity";
            this.Dsfm_DressQuantity.ReadOnly = true;
            this.Dsfm_DressQuantity.Width = 53;
            // 
            // Dsfm_CostPrice
            // 
            this.Dsfm_CostPrice.HeaderText = "成本价";
            this.Dsfm_CostPrice.Name = "Dsfm_CostPrice";
            this.Dsfm_CostPrice.ReadOnly = true;
            this.Dsfm_CostPrice.Width = 65;
            // 
            // Dsfm_SalePrice
            // 
            this.Dsfm_SalePrice.HeaderText = "出售价";
            this.Dsfm_SalePrice.Name = "Dsfm_SalePrice";
            this.Dsfm_SalePrice.ReadOnly = true;
            this.Dsfm_SalePrice.Width = 65;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.BackColor = System.Drawing.Color.Transparent;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx18.Location = new System.Drawing.Point(1, 347);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(56, 17);
            this.labelEx18.TabIndex = 261;
            this.labelEx18.Text = "礼服资料";
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Location = new System.Drawing.Point(-4, 339);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1023, 1);
            this.panelEx4.TabIndex = 235;
            // 
            // txtDsro_ReservationBackTime
            // 
            this.txtDsro_ReservationBackTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_ReservationBackTime.EmptyTextTip = null;
            this.txtDsro_ReservationBackTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_ReservationBackTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_ReservationBackTime.Location = new System.Drawing.Point(366, 298);
            this.txtDsro_ReservationBackTime.Name = "txtDsro_ReservationBackTime";
            this.txtDsro_ReservationBackTime.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_ReservationBackTime.TabIndex = 260;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx17.Location = new System.Drawing.Point(293, 301);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(73, 17);
            this.labelEx17.TabIndex = 259;
            this.labelEx17.Text = "*还回时间：";
            // 
            // txtDsro_TakeDressTime
            // 
            this.txtDsro_TakeDressTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_TakeDressTime.EmptyTextTip = null;
            this.txtDsro_TakeDressTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_TakeDressTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_TakeDressTime.Location = new System.Drawing.Point(90, 298);
            this.txtDsro_TakeDressTime.Name = "txtDsro_TakeDressTime";
            this.txtDsro_TakeDressTime.Size = new System.Drawing.Size(189, 23);
            this.txtDsro_TakeDressTime.TabIndex = 258;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(15, 301);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(73, 17);
            this.labelEx16.TabIndex = 257;
            this.labelEx16.Text = "*取衣时间：";
            // 
            // txtCus_DayForMarriage
            // 
            this.txtCus_DayForMarriage.Checked = false;
            this.txtCus_DayForMarriage.CustomFormat = "yyyy-MM-dd";
            this.txtCus_DayForMarriage.DateValue = "2014-08-21";
            this.txtCus_DayForMarriage.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_DayForMarriage.IsShowTime = false;
            this.txtCus_DayForMarriage.Location = new System.Drawing.Point(603, 259);
            this.txtCus_DayForMarriage.Name = "txtCus_DayForMarriage";
            this.txtCus_DayForMarriage.ShowCheckBox = true;
            this.txtCus_DayForMarriage.Size = new System.Drawing.Size(125, 21);
            this.txtCus_DayForMarriage.TabIndex = 256;
            this.txtCus_DayForMarriage.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // chkCus_DayForMarriageLunar
            // 
            this.chkCus_DayForMarriageLunar.AutoSize = true;
            this.chkCus_DayForMarriageLunar.BackColor = System.Drawing.Color.Transparent;
            this.chkCus_DayForMarriageLunar.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCus_DayForMarriageLunar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkCus_DayForMarriageLunar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCus_DayForMarriageLunar.Fourstates = false;
            this.chkCus_DayForMarriageLunar.IsGreenTick = false;
            this.chkCus_DayForMarriageLunar.Location = new System.Drawing.Point(736, 259);
            this.chkCus_DayForMarriageLunar.Name = "chkCus_DayForMarriageLunar";
            this.chkCus_DayForMarriageLunar.Size = new System.Drawing.Size(51, 21);
            this.chkCus_DayForMarriageLunar.TabIndex = 255;
            this.chkCus_DayForMarriageLunar.Text = "农历";
            this.chkCus_DayForMarriageLunar.UseVisualStyleBackColor = false;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(556, 262);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(44, 17);
            this.labelEx15.TabIndex = 254;
            this.labelEx15.Text = "婚期：";
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.Checked = false;
            this.txtCus_Birthday.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday.DateValue = "2014-08-21";
            this.txtCus_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday.IsShowTime = false;
            this.txtCus_Birthday.Location = new System.Drawing.Point(363, 259);
            this.txtCus_Birthday.Name = "txtCus_Birthday";
            this.txtCus_Birthday.ShowCheckBox = true;
            this.txtCus_Birthday.Size = new System.Drawing.Size(126, 21);
            this.txtCus_Birthday.TabIndex = 253;
            this.txtCus_Birthday.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // chkCus_BirthdayLunar
            // 
            this.chkCus_BirthdayLunar.AutoSize = true;
            this.chkCus_BirthdayLunar.BackColor = System.Drawing.Color.Transparent;
            this.chkCus_BirthdayLunar.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkCus_BirthdayLunar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chkCus_BirthdayLunar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCus_BirthdayLunar.Fourstates = false;
            this.chkCus_BirthdayLunar.IsGreenTick = false;
            this.chkCus_BirthdayLunar.Location = new System.Drawing.Point(496, 259);
            this.chkCus_BirthdayLunar.Name = "chkCus_BirthdayLunar";
            this.chkCus_BirthdayLunar.Size = new System.Drawing.Size(51, 21);
            this.chkCus_BirthdayLunar.TabIndex = 249;
            this.chkCus_BirthdayLunar.Text = "农历";
            this.chkCus_BirthdayLunar.UseVisualStyleBackColor = false;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(316, 262);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(44, 17);
            this.labelEx14.TabIndex = 247;
            this.labelEx14.Text = "生日：";
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_WorkUnit.EmptyTextTip = null;
            this.txtCus_WorkUnit.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_WorkUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(87, 260);
            this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
            this.txtCus_WorkUnit.Size = new System.Drawing.Size(192, 23);
            this.txtCus_WorkUnit.TabIndex = 246;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(44, 263);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(44, 17);
            this.labelEx13.TabIndex = 245;
            this.labelEx13.Text = "单位：";
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Address.EmptyTextTip = null;
            this.txtCus_Address.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Address.Location = new System.Drawing.Point(779, 222);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.Size = new System.Drawing.Size(182, 23);
            this.txtCus_Address.TabIndex = 244;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(736, 225);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(44, 17);
            this.labelEx12.TabIndex = 243;
            this.labelEx12.Text = "地址：";
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_QQ.EmptyTextTip = null;
            this.txtCus_QQ.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_QQ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_QQ.Location = new System.Drawing.Point(603, 222);
            this.txtCus_QQ.Name = "txtCus_QQ";
            this.txtCus_QQ.Size = new System.Drawing.Size(126, 23);
            this.txtCus_QQ.TabIndex = 242;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(560, 224);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(40, 17);
            this.labelEx11.TabIndex = 241;
            this.labelEx11.Text = "QQ：";
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Telephone.EmptyTextTip = null;
            this.txtCus_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Telephone.Location = new System.Drawing.Point(363, 221);
            this.txtCus_Telephone.MaxLength = 11;
            this.txtCus_Telephone.Name = "txtCus_Telephone";
            this.txtCus_Telephone.Size = new System.Drawing.Size(126, 23);
            this.txtCus_Telephone.TabIndex = 240;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(311, 224);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(49, 17);
            this.labelEx10.TabIndex = 239;
            this.labelEx10.Text = "*电话：";
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Name.EmptyTextTip = null;
            this.txtCus_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Name.Location = new System.Drawing.Point(87, 221);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.Size = new System.Drawing.Size(126, 23);
            this.txtCus_Name.TabIndex = 238;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(11, 225);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(73, 17);
            this.labelEx9.TabIndex = 237;
            this.labelEx9.Text = "*客户姓名：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.BackColor = System.Drawing.Color.Transparent;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx8.Location = new System.Drawing.Point(4, 198);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(56, 17);
            this.labelEx8.TabIndex = 235;
            this.labelEx8.Text = "客户资料";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Location = new System.Drawing.Point(0, 191);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1023, 1);
            this.panelEx1.TabIndex = 234;
            // 
            // txtDsro_Remark
            // 
            this.txtDsro_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_Remark.EmptyTextTip = null;
            this.txtDsro_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_Remark.Location = new System.Drawing.Point(88, 128);
            this.txtDsro_Remark.Multiline = true;
            this.txtDsro_Remark.Name = "txtDsro_Remark";
            this.txtDsro_Remark.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtDsro_Remark.Size = new System.Drawing.Size(919, 54);
            this.txtDsro_Remark.TabIndex = 233;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(41, 129);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(44, 17);
            this.labelEx7.TabIndex = 232;
            this.labelEx7.Text = "备注：";
            // 
            // txtDsro_CreateDateTime
            // 
            this.txtDsro_CreateDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_CreateDateTime.EmptyTextTip = null;
            this.txtDsro_CreateDateTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_CreateDateTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_CreateDateTime.Location = new System.Drawing.Point(881, 89);
            this.txtDsro_CreateDateTime.Name = "txtDsro_CreateDateTime";
            this.txtDsro_CreateDateTime.ReadOnly = true;
            this.txtDsro_CreateDateTime.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_CreateDateTime.TabIndex = 231;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(829, 92);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(49, 17);
            this.labelEx5.TabIndex = 230;
            this.labelEx5.Text = "*日期：";
            // 
            // txtDsro_CreateName
            // 
            this.txtDsro_CreateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_CreateName.EmptyTextTip = null;
            this.txtDsro_CreateName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_CreateName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_CreateName.Location = new System.Drawing.Point(699, 89);
            this.txtDsro_CreateName.Name = "txtDsro_CreateName";
            this.txtDsro_CreateName.ReadOnly = true;
            this.txtDsro_CreateName.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_CreateName.TabIndex = 229;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(636, 92);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(61, 17);
            this.labelEx4.TabIndex = 228;
            this.labelEx4.Text = "*经手人：";
            // 
            // txtDsro_MortgageAmount
            // 
            this.txtDsro_MortgageAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_MortgageAmount.EmptyTextTip = null;
            this.txtDsro_MortgageAmount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_MortgageAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_MortgageAmount.Location = new System.Drawing.Point(506, 90);
            this.txtDsro_MortgageAmount.Name = "txtDsro_MortgageAmount";
            this.txtDsro_MortgageAmount.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_MortgageAmount.TabIndex = 227;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(460, 93);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 226;
            this.labelEx3.Text = "押金：";
            // 
            // txtDsro_Amount
            // 
            this.txtDsro_Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_Amount.EmptyTextTip = null;
            this.txtDsro_Amount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_Amount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_Amount.Location = new System.Drawing.Point(329, 90);
            this.txtDsro_Amount.Name = "txtDsro_Amount";
            this.txtDsro_Amount.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_Amount.TabIndex = 225;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(283, 93);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 224;
            this.labelEx2.Text = "金额：";
            // 
            // txtDsro_Number
            // 
            this.txtDsro_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_Number.EmptyTextTip = null;
            this.txtDsro_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_Number.Location = new System.Drawing.Point(88, 90);
            this.txtDsro_Number.Name = "txtDsro_Number";
            this.txtDsro_Number.ReadOnly = true;
            this.txtDsro_Number.Size = new System.Drawing.Size(171, 23);
            this.txtDsro_Number.TabIndex = 223;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(36, 93);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(49, 17);
            this.labelEx6.TabIndex = 222;
            this.labelEx6.Text = "*单号：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(3, 59);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 201;
            this.labelEx1.Text = "预选资料";
            // 
            // btnPreselection
            // 
            this.btnPreselection.BackColor = System.Drawing.Color.Transparent;
            this.btnPreselection.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPreselection.BackImg")));
            this.btnPreselection.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPreselection.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPreselection.ForeColor = System.Drawing.Color.White;
            this.btnPreselection.IsCustomBackImg = false;
            this.btnPreselection.IsShowText = true;
            this.btnPreselection.Location = new System.Drawing.Point(426, 16);
            this.btnPreselection.Name = "btnPreselection";
            this.btnPreselection.Size = new System.Drawing.Size(87, 26);
            this.btnPreselection.TabIndex = 200;
            this.btnPreselection.Text = "保存";
            this.btnPreselection.UseVisualStyleBackColor = false;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(-3, 55);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1023, 1);
            this.panelEx3.TabIndex = 197;
            // 
            // FrmPreselection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1050, 683);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.MinimizeBox = false;
            this.Name = "FrmPreselection";
            this.Text = "预选";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDsfm_PicturePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPreselection;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_Remark;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_CreateDateTime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_CreateName;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_MortgageAmount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_Amount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_Number;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Name;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_WorkUnit;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Address;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_QQ;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_Telephone;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_TakeDressTime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_DayForMarriage;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtCus_Birthday;
        private OBLERIX.ComponentLibrary.LabelEx labelEx18;
        private OBLERIX.ComponentLibrary.PanelEx panelEx4;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_ReservationBackTime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx17;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.PictureBoxEx picDsfm_PicturePath;
        protected OBLERIX.ComponentLibrary.ButtonForm btnCusSelect;
        private OBLERIX.ComponentLibrary.RadioButtonEx radPreselection;
        private OBLERIX.ComponentLibrary.RadioButtonEx radValet;
        private OBLERIX.ComponentLibrary.RadioButtonEx radSell;
        private OBLERIX.ComponentLibrary.RadioButtonEx radRent;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        private OBLERIX.ComponentLibrary.LabelEx labelEx20;
        protected OBLERIX.ComponentLibrary.LabelEx lblDsro_Number;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_BirthdayLunar;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_DayForMarriageLunar;
        private OBLERIX.ComponentLibrary.LabelEx labelEx19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_DressNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_DressType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_DressName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_DressQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_SalePrice;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPreselected;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtCus_CustomerNumber;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDeleteL;
    }
}
