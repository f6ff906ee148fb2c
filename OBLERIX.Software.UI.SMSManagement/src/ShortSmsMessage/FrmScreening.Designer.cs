namespace OBLERIX.Software.UI.SMSManagement.ShortSmsMessage
{
    using System.Windows.Forms;

    using OBLERIX.ComponentLibrary;

    public class FrmScreening : BaseContentsFormMain
    {
        public FrmScreening()
        {
            this.InitializeComponent();
            Load += new System.EventHandler(FrmScreening_Load);
            btnBirthday.Click += new System.EventHandler(this.btnBirthday_Click);
            btnBirthdayJhJnr.Click += new System.EventHandler(this.btnBirthdayJhJnr_Click);
            btnWeddingAnniversary.Click += new System.EventHandler(this.btnWeddingAnniversary_Click);
            btnAll.Click += new System.EventHandler(btnAll_Click);
            //设置自定义滚动条
            base.IsCustomScrollBar = true;
            btnSelcet.Click += new System.EventHandler(btnSelcet_Click);
            btnOk.Click += new System.EventHandler(btnOk_Click);
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx3.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx3.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx3.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            dgv.RefreshTheme();
            this.Shown += new System.EventHandler(this.FrmScreening_Shown);
            btnHightSelect.Click += new System.EventHandler(this.btnHightSelect_Click);
        }

        #region 虚方法
        protected virtual void btnHightSelect_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void FrmScreening_Shown(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnOk_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void btnSelcet_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnAll_Click(object sender, System.EventArgs e)
        {
        }


        protected virtual void btnWeddingAnniversary_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnBirthdayJhJnr_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnBirthday_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void FrmScreening_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 释放所有正在使用的资源。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScreening));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbDays = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnBirthdayJhJnr = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnWeddingAnniversary = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnBirthday = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSelcet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtKeyWords = new TextBoxBasicEx();
            this.btnOk = new ButtonEx();
            this.btnAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_CustomerName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_CustomerName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Birthday2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriage1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriage2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_BirthdayLunar2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriageLunar1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_DayForMarriageLunar2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_CustomerTelephone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_CustomerTelephone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_PhotographyCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_SeriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_SeriesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnHightSelect = new ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx3);
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(922, 505);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(922, 505);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(863, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(890, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(836, 0);
            //
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.lblCount);
            this.panelEx1.Controls.Add(this.cmbDays);
            this.panelEx1.Controls.Add(this.btnBirthdayJhJnr);
            this.panelEx1.Controls.Add(this.btnWeddingAnniversary);
            this.panelEx1.Controls.Add(this.btnBirthday);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(10, 16);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(900, 60);
            this.panelEx1.TabIndex = 12;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(95, 30);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 108;
            this.labelEx2.Text = "项目数：";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblCount.Location = new System.Drawing.Point(155, 31);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(15, 17);
            this.lblCount.TabIndex = 107;
            this.lblCount.Text = "0";
            // 
            // cmbDays
            // 
            this.cmbDays.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbDays.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbDays.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDays.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDays.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbDays.FormattingEnabled = true;
            this.cmbDays.IsCustomColor = false;
            this.cmbDays.Items.AddRange(new object[] {
            "",
            "今天",
            "近二天",
            "近三天",
            "近五天",
            "近七天",
            "近十五天",
            "近一个月",});
            this.cmbDays.Location = new System.Drawing.Point(203, 26);
            this.cmbDays.Name = "cmbDays";
            this.cmbDays.ReadOnly = false;
            this.cmbDays.Size = new System.Drawing.Size(125, 22);
            this.cmbDays.TabIndex = 106;
            // 
            // btnBirthdayJhJnr
            // 
            this.btnBirthdayJhJnr.BackColor = System.Drawing.Color.Transparent;
            this.btnBirthdayJhJnr.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnBirthdayJhJnr.BackImg")));
            this.btnBirthdayJhJnr.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnBirthdayJhJnr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnBirthdayJhJnr.ForeColor = System.Drawing.Color.White;
            this.btnBirthdayJhJnr.IsCustomBackImg = false;
            this.btnBirthdayJhJnr.IsShowText = true;
            this.btnBirthdayJhJnr.Location = new System.Drawing.Point(554, 21);
            this.btnBirthdayJhJnr.Name = "btnBirthdayJhJnr";
            this.btnBirthdayJhJnr.Size = new System.Drawing.Size(117, 26);
            this.btnBirthdayJhJnr.TabIndex = 105;
            this.btnBirthdayJhJnr.Text = "生日+结婚纪念日";
            this.btnBirthdayJhJnr.UseVisualStyleBackColor = false;
            // 
            // btnWeddingAnniversary
            // 
            this.btnWeddingAnniversary.BackColor = System.Drawing.Color.Transparent;
            this.btnWeddingAnniversary.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnWeddingAnniversary.BackImg")));
            this.btnWeddingAnniversary.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnWeddingAnniversary.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnWeddingAnniversary.ForeColor = System.Drawing.Color.White;
            this.btnWeddingAnniversary.IsCustomBackImg = false;
            this.btnWeddingAnniversary.IsShowText = true;
            this.btnWeddingAnniversary.Location = new System.Drawing.Point(452, 21);
            this.btnWeddingAnniversary.Name = "btnWeddingAnniversary";
            this.btnWeddingAnniversary.Size = new System.Drawing.Size(87, 26);
            this.btnWeddingAnniversary.TabIndex = 104;
            this.btnWeddingAnniversary.Text = "结婚纪念日";
            this.btnWeddingAnniversary.UseVisualStyleBackColor = false;
            // 
            // btnBirthday
            // 
            this.btnBirthday.BackColor = System.Drawing.Color.Transparent;
            this.btnBirthday.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnBirthday.BackImg")));
            this.btnBirthday.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnBirthday.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnBirthday.ForeColor = System.Drawing.Color.White;
            this.btnBirthday.IsCustomBackImg = false;
            this.btnBirthday.IsShowText = true;
            this.btnBirthday.Location = new System.Drawing.Point(350, 21);
            this.btnBirthday.Name = "btnBirthday";
            this.btnBirthday.Size = new System.Drawing.Size(87, 26);
            this.btnBirthday.TabIndex = 103;
            this.btnBirthday.Text = "生日";
            this.btnBirthday.UseVisualStyleBackColor = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(3, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(104, 17);
            this.labelEx1.TabIndex = 53;
            this.labelEx1.Text = "生日和结婚纪念日";
            //
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btnHightSelect);
            this.panelEx2.Controls.Add(this.btnSelcet);
            this.panelEx2.Controls.Add(this.txtKeyWords);
            this.panelEx2.Controls.Add(this.btnOk);
            this.panelEx2.Controls.Add(this.btnAll);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Location = new System.Drawing.Point(10, 76);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(900, 60);
            this.panelEx2.TabIndex = 13;
            // 
            // btnSelcet
            // 
            this.btnSelcet.BackColor = System.Drawing.Color.Transparent;
            this.btnSelcet.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSelcet.BackImg")));
            this.btnSelcet.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSelcet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelcet.ForeColor = System.Drawing.Color.White;
            this.btnSelcet.IsCustomBackImg = false;
            this.btnSelcet.IsShowText = true;
            this.btnSelcet.Location = new System.Drawing.Point(265, 27);
            this.btnSelcet.Name = "btnSelcet";
            this.btnSelcet.Size = new System.Drawing.Size(87, 26);
            this.btnSelcet.TabIndex = 57;
            this.btnSelcet.Text = "查询";
            this.btnSelcet.UseVisualStyleBackColor = false;
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKeyWords.EmptyTextTip = null;
            this.txtKeyWords.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtKeyWords.Location = new System.Drawing.Point(98, 30);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Size = new System.Drawing.Size(147, 23);
            this.txtKeyWords.TabIndex = 56;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.BackImg")));
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.IsCustomBackImg = false;
            this.btnOk.IsShowText = true;
            this.btnOk.Location = new System.Drawing.Point(554, 27);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 26);
            this.btnOk.TabIndex = 55;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.Transparent;
            this.btnAll.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAll.BackImg")));
            this.btnAll.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnAll.ForeColor = System.Drawing.Color.White;
            this.btnAll.IsCustomBackImg = false;
            this.btnAll.IsShowText = true;
            this.btnAll.Location = new System.Drawing.Point(458, 27);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(87, 26);
            this.btnAll.TabIndex = 54;
            this.btnAll.Text = "全部";
            this.btnAll.UseVisualStyleBackColor = false;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx5.Location = new System.Drawing.Point(3, 10);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 53;
            this.labelEx5.Text = "模糊查询";
            //
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.dgv);
            this.panelEx3.Location = new System.Drawing.Point(10, 136);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(900, 356);
            this.panelEx3.TabIndex = 58;
            //         
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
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
            this.ID,
            this.Ord_Number,
            this.Ord_CustomerName1,
            this.Ord_CustomerName2,
            this.Cus_Birthday1,
            this.Cus_Birthday2,
            this.Cus_DayForMarriage1,
            this.Cus_DayForMarriage2,
            this.Cus_BirthdayLunar1,
            this.Cus_BirthdayLunar2,
            this.Cus_DayForMarriageLunar1,
            this.Cus_DayForMarriageLunar2,
            this.LL,
            this.Ord_CustomerTelephone1,
            this.Ord_CustomerTelephone2,
            this.Ord_PhotographyCategory,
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
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(6, 9);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(891, 320);
            this.dgv.TabIndex = 108;
            // 
            // ID
            // 
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
            // 
            // Ord_Number
            // 
            this.Ord_Number.HeaderText = "订单号";
            this.Ord_Number.Name = "Ord_Number";
            this.Ord_Number.ReadOnly = true;
            this.Ord_Number.Width = 65;
            // 
            // Ord_CustomerName1
            // 
            this.Ord_CustomerName1.HeaderText = "男/家姓名";
            this.Ord_CustomerName1.Name = "Ord_CustomerName1";
            this.Ord_CustomerName1.ReadOnly = true;
            this.Ord_CustomerName1.Width = 83;
            // 
            // Ord_CustomerName2
            // 
            this.Ord_CustomerName2.HeaderText = "女/宝姓名";
            this.Ord_CustomerName2.Name = "Ord_CustomerName2";
            this.Ord_CustomerName2.ReadOnly = true;
            this.Ord_CustomerName2.Width = 83;
            // 
            // Cus_Birthday1
            // 
            this.Cus_Birthday1.HeaderText = "男/家生日";
            this.Cus_Birthday1.Name = "Cus_Birthday1";
            this.Cus_Birthday1.ReadOnly = true;
            this.Cus_Birthday1.Width = 83;
            // 
            // Cus_Birthday2
            // 
            this.Cus_Birthday2.HeaderText = "女/宝生日";
            this.Cus_Birthday2.Name = "Cus_Birthday2";
            this.Cus_Birthday2.ReadOnly = true;
            this.Cus_Birthday2.Width = 83;
            // 
            // Cus_DayForMarriage1
            // 
            this.Cus_DayForMarriage1.HeaderText = "男/家婚期";
            this.Cus_DayForMarriage1.Name = "Cus_DayForMarriage1";
            this.Cus_DayForMarriage1.ReadOnly = true;
            this.Cus_DayForMarriage1.Width = 83;
            // 
            // Cus_DayForMarriage2
            // 
            this.Cus_DayForMarriage2.HeaderText = "女/家婚期";
            this.Cus_DayForMarriage2.Name = "Cus_DayForMarriage2";
            this.Cus_DayForMarriage2.ReadOnly = true;
            this.Cus_DayForMarriage2.Width = 83;
            // 
            // Cus_BirthdayLunar1
            // 
            this.Cus_BirthdayLunar1.HeaderText = "男/家生日历类";
            this.Cus_BirthdayLunar1.Name = "Cus_BirthdayLunar1";
            this.Cus_BirthdayLunar1.ReadOnly = true;
            this.Cus_BirthdayLunar1.Visible = false;
            this.Cus_BirthdayLunar1.Width = 107;
            // 
            // Cus_BirthdayLunar2
            // 
            this.Cus_BirthdayLunar2.HeaderText = "女/宝生日历类";
            this.Cus_BirthdayLunar2.Name = "Cus_BirthdayLunar2";
            this.Cus_BirthdayLunar2.ReadOnly = true;
            this.Cus_BirthdayLunar2.Visible = false;
            this.Cus_BirthdayLunar2.Width = 107;
            // 
            // Cus_DayForMarriageLunar1
            // 
            this.Cus_DayForMarriageLunar1.HeaderText = "男/家婚期历类";
            this.Cus_DayForMarriageLunar1.Name = "Cus_DayForMarriageLunar1";
            this.Cus_DayForMarriageLunar1.ReadOnly = true;
            this.Cus_DayForMarriageLunar1.Visible = false;
            this.Cus_DayForMarriageLunar1.Width = 107;
            // 
            // Cus_DayForMarriageLunar2
            // 
            this.Cus_DayForMarriageLunar2.HeaderText = "女/家婚期类类";
            this.Cus_DayForMarriageLunar2.Name = "Cus_DayForMarriageLunar2";
            this.Cus_DayForMarriageLunar2.ReadOnly = true;
            this.Cus_DayForMarriageLunar2.Visible = false;
            this.Cus_DayForMarriageLunar2.Width = 107;
            // 
            // LL
            // 
            this.LL.HeaderText = "历类";
            this.LL.Name = "LL";
            this.LL.ReadOnly = true;
            this.LL.Width = 53;
            // 
            // Ord_CustomerTelephone1
            // 
            this.Ord_CustomerTelephone1.HeaderText = "男/家电话";
            this.Ord_CustomerTelephone1.Name = "Ord_CustomerTelephone1";
            this.Ord_CustomerTelephone1.ReadOnly = true;
            this.Ord_CustomerTelephone1.Width = 83;
            // 
            // Ord_CustomerTelephone2
            // 
            this.Ord_CustomerTelephone2.HeaderText = "女/宝电话";
            this.Ord_CustomerTelephone2.Name = "Ord_CustomerTelephone2";
            this.Ord_CustomerTelephone2.ReadOnly = true;
            this.Ord_CustomerTelephone2.Width = 83;
            // 
            // Ord_PhotographyCategory
            // 
            this.Ord_PhotographyCategory.HeaderText = "套系类别";
            this.Ord_PhotographyCategory.Name = "Ord_PhotographyCategory";
            this.Ord_PhotographyCategory.ReadOnly = true;
            this.Ord_PhotographyCategory.Width = 77;
            // 
            // Ord_SeriesName
            // 
            this.Ord_SeriesName.HeaderText = "套系名称";
            this.Ord_SeriesName.Name = "Ord_SeriesName";
            this.Ord_SeriesName.ReadOnly = true;
            this.Ord_SeriesName.Width = 77;
            // 
            // Ord_SeriesPrice
            // 
            this.Ord_SeriesPrice.HeaderText = "套系价格";
            this.Ord_SeriesPrice.Name = "Ord_SeriesPrice";
            this.Ord_SeriesPrice.ReadOnly = true;
            this.Ord_SeriesPrice.Width = 77;
            //
            // btnHightSelect
            // 
            this.btnHightSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnHightSelect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnHightSelect.BackImg")));
            this.btnHightSelect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnHightSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnHightSelect.ForeColor = System.Drawing.Color.White;
            this.btnHightSelect.IsCustomBackImg = false;
            this.btnHightSelect.IsShowText = true;
            this.btnHightSelect.Location = new System.Drawing.Point(363, 27);
            this.btnHightSelect.Name = "btnHightSelect";
            this.btnHightSelect.Size = new System.Drawing.Size(87, 26);
            this.btnHightSelect.TabIndex = 58;
            this.btnHightSelect.Text = "高级查询";
            this.btnHightSelect.UseVisualStyleBackColor = false;
            // 
            // FrmScreening
            // 
            this.AcceptButton = this.btnSelcet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(922, 570);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmScreening";
            this.Text = "筛选客户";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelEx panelEx1;
        private LabelEx labelEx1;
        private PanelEx panelEx2;
        private LabelEx labelEx5;
        protected LabelEx labelEx2;
        protected LabelEx lblCount;
        protected ComboBoxEx cmbDays;
        protected ButtonEx btnBirthdayJhJnr;
        protected ButtonEx btnWeddingAnniversary;
        protected ButtonEx btnBirthday;
        protected ButtonEx btnSelcet;
        protected TextBoxBasicEx txtKeyWords;
        protected ButtonEx btnOk;
        protected ButtonEx btnAll;
        protected ButtonEx btnHightSelect;
        private PanelEx panelEx3;
        public DataGridViewEx dgv;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Ord_Number;
        private DataGridViewTextBoxColumn Ord_CustomerName1;
        private DataGridViewTextBoxColumn Ord_CustomerName2;
        private DataGridViewTextBoxColumn Cus_Birthday1;
        private DataGridViewTextBoxColumn Cus_Birthday2;
        private DataGridViewTextBoxColumn Cus_DayForMarriage1;
        private DataGridViewTextBoxColumn Cus_DayForMarriage2;
        private DataGridViewTextBoxColumn Cus_BirthdayLunar1;
        private DataGridViewTextBoxColumn Cus_BirthdayLunar2;
        private DataGridViewTextBoxColumn Cus_DayForMarriageLunar1;
        private DataGridViewTextBoxColumn Cus_DayForMarriageLunar2;
        private DataGridViewTextBoxColumn LL;
        private DataGridViewTextBoxColumn Ord_CustomerTelephone1;
        private DataGridViewTextBoxColumn Ord_CustomerTelephone2;
        private DataGridViewTextBoxColumn Ord_PhotographyCategory;
        private DataGridViewTextBoxColumn Ord_SeriesName;
        private DataGridViewTextBoxColumn Ord_SeriesPrice;




        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



    }
}
