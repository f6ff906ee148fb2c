namespace OBLERIX.Software.UI.StatisticalInquiry
{
    public class FrmYearFinance : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer Code
        public FrmYearFinance()
        {
            this.InitializeComponent();
            this.IsCustomScrollBar = true;
            this.Load += new System.EventHandler(this.FrmYearFinance_Load);
            radAll.Click += new System.EventHandler(this.radAll_Click);
            this.IsCustomScrollBar = true;
            radIncome.Click += new System.EventHandler(this.radIncome_Click);
            radOperatingIncome.Click += new System.EventHandler(this.radOperatingIncome_Click);
            radExpenditure.Click += new System.EventHandler(this.radExpenditure_Click);
            radOrderForm.Click += new System.EventHandler(this.radOrderForm_Click);
            radReplenishment.Click += new System.EventHandler(this.radReplenishment_Click);
            radioPhotographyTwoPins.Click += new System.EventHandler(this.radioPhotographyTwoPins_Click);
            radMakeupTwoPins.Click += new System.EventHandler(this.radMakeupTwoPins_Click);
            radSelectionFilmsTwoPins.Click += new System.EventHandler(this.radSelectionFilmsTwoPins_Click);
            radOtherIncome.Click += new System.EventHandler(this.radOtherIncome_Click);
            btnExPort.Click += new System.EventHandler(this.btnExPort_Click);
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            numYear.ValueChanged += new System.EventHandler(this.numYear_ValueChanged);
            radTwoGuidePins.Click += new System.EventHandler(this.radTwoGuidePins_Click);
            cmbPay_PaymentMethod.SelectedIndexChanged += new System.EventHandler(this.cmbPay_PaymentMethod_SelectedIndexChanged);
            dgvMonth.DoubleClick += new System.EventHandler(this.dgvMonth_DoubleClick);
            btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.UcNavigationTool.LabTitle = "年财务报表";
            dgvMonth.RefreshTheme();
            panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelEx2.BorderColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;
            panelEx1.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            panelEx3.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.Shown += new System.EventHandler(this.FrmYearFinance_Shown);
            this.radMemberRecharge.Click += new System.EventHandler(this.radMemberRecharge_Click);

        }
        #endregion
        protected virtual void radMemberRecharge_Click(object sender, System.EventArgs e)
        {

        }
        protected virtual void FrmYearFinance_Shown(object sender, System.EventArgs e)
        {

        }
  
        protected virtual void btnPrint_Click(object sender, System.EventArgs e)
        {

        }
  
        protected virtual void FrmYearFinance_Load(object sender, System.EventArgs e)
        {

        }

        protected virtual void dgvMonth_DoubleClick(object sender, System.EventArgs e)
        {

        }

        protected virtual void cmbPay_PaymentMethod_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        protected virtual void radTwoGuidePins_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void numYear_ValueChanged(object sender, System.EventArgs e)
        {

        }
        
        protected virtual void btnClose_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void btnExPort_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void btnFinancialAudit_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void radOtherIncome_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radSelectionFilmsTwoPins_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radMakeupTwoPins_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radioPhotographyTwoPins_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radReplenishment_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radOrderForm_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radExpenditure_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radOperatingIncome_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radIncome_Click(object sender, System.EventArgs e)
        {
 
        }

        protected virtual void radAll_Click(object sender, System.EventArgs e)
        {
 
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYearFinance));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.radTwoGuidePins = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radMakeupTwoPins = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radioPhotographyTwoPins = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtLateResults = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPreliminaryResults = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtBankMoney = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.cmbPay_PaymentMethod = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtReceived = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTotalPerformance = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrderNumber = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtNetIncome = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTotalExpenditure = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOperatingIncome = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTotalRevenue = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtArrears = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.dgvMonth = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenSingle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncomeExpenditure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cashier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinancialAudit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radOtherIncome = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radSelectionFilmsTwoPins = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radMemberRecharge = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radReplenishment = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radOrderForm = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radExpenditure = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radOperatingIncome = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radIncome = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radAll = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.numYear = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnExPort = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.DayNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdersPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FundsPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatePaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OtherIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mcrr_RechargeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PreliminaryResults = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LateResults = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPerformance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expenditure = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(561, 405);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Controls.Add(this.btnExPort);
            this.plFormMainContent.Controls.Add(this.btnPrint);
            this.plFormMainContent.Controls.Add(this.btnClose);
            this.plFormMainContent.Controls.Add(this.numYear);
            this.plFormMainContent.Controls.Add(this.labelEx6);
            this.plFormMainContent.Size = new System.Drawing.Size(561, 445);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.labelEx6, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.numYear, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnClose, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnPrint, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnExPort, 0);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(502, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(529, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(475, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.radTwoGuidePins);
            this.panelEx2.Controls.Add(this.radMakeupTwoPins);
            this.panelEx2.Controls.Add(this.radioPhotographyTwoPins);
            this.panelEx2.Controls.Add(this.txtLateResults);
            this.panelEx2.Controls.Add(this.labelEx16);
            this.panelEx2.Controls.Add(this.txtPreliminaryResults);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.txtBankMoney);
            this.panelEx2.Controls.Add(this.cmbPay_PaymentMethod);
            this.panelEx2.Controls.Add(this.txtReceived);
            this.panelEx2.Controls.Add(this.labelEx12);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.txtTotalPerformance);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.txtOrderNumber);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.txtNetIncome);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.txtTotalExpenditure);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.txtOperatingIncome);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.txtTotalRevenue);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.txtArrears);
            this.panelEx2.Controls.Add(this.dgvMonth);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.radOtherIncome);
            this.panelEx2.Controls.Add(this.radSelectionFilmsTwoPins);
            this.panelEx2.Controls.Add(this.radMemberRecharge);
            this.panelEx2.Controls.Add(this.radReplenishment);
            this.panelEx2.Controls.Add(this.radOrderForm);
            this.panelEx2.Controls.Add(this.radExpenditure);
            this.panelEx2.Controls.Add(this.radOperatingIncome);
            this.panelEx2.Controls.Add(this.radIncome);
            this.panelEx2.Controls.Add(this.radAll);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(526, 368);
            this.panelEx2.TabIndex = 194;
            // 
            // radTwoGuidePins
            // 
            this.radTwoGuidePins.AutoSize = true;
            this.radTwoGuidePins.BackColor = System.Drawing.Color.Transparent;
            this.radTwoGuidePins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radTwoGuidePins.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radTwoGuidePins.Location = new System.Drawing.Point(912, 82);
            this.radTwoGuidePins.Name = "radTwoGuidePins";
            this.radTwoGuidePins.Size = new System.Drawing.Size(74, 21);
            this.radTwoGuidePins.TabIndex = 321;
            this.radTwoGuidePins.Text = "引导二销";
            this.radTwoGuidePins.UseVisualStyleBackColor = false;
            this.radTwoGuidePins.Visible = false;
            // 
            // radMakeupTwoPins
            // 
            this.radMakeupTwoPins.AutoSize = true;
            this.radMakeupTwoPins.BackColor = System.Drawing.Color.Transparent;
            this.radMakeupTwoPins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radMakeupTwoPins.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radMakeupTwoPins.Location = new System.Drawing.Point(829, 82);
            this.radMakeupTwoPins.Name = "radMakeupTwoPins";
            this.radMakeupTwoPins.Size = new System.Drawing.Size(74, 21);
            this.radMakeupTwoPins.TabIndex = 320;
            this.radMakeupTwoPins.Text = "化妆二销";
            this.radMakeupTwoPins.UseVisualStyleBackColor = false;
            this.radMakeupTwoPins.Visible = false;
            // 
            // radioPhotographyTwoPins
            // 
            this.radioPhotographyTwoPins.AutoSize = true;
            this.radioPhotographyTwoPins.BackColor = System.Drawing.Color.Transparent;
            this.radioPhotographyTwoPins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radioPhotographyTwoPins.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radioPhotographyTwoPins.Location = new System.Drawing.Point(749, 82);
            this.radioPhotographyTwoPins.Name = "radioPhotographyTwoPins";
            this.radioPhotographyTwoPins.Size = new System.Drawing.Size(74, 21);
            this.radioPhotographyTwoPins.TabIndex = 319;
            this.radioPhotographyTwoPins.Text = "摄影二销";
            this.radioPhotographyTwoPins.UseVisualStyleBackColor = false;
            this.radioPhotographyTwoPins.Visible = false;
            // 
            // txtLateResults
            // 
            this.txtLateResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLateResults.EmptyTextTip = null;
            this.txtLateResults.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtLateResults.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtLateResults.Location = new System.Drawing.Point(440, 41);
            this.txtLateResults.Name = "txtLateResults";
            this.txtLateResults.ReadOnly = true;
            this.txtLateResults.Size = new System.Drawing.Size(98, 23);
            this.txtLateResults.TabIndex = 318;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(364, 46);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(80, 17);
            this.labelEx16.TabIndex = 317;
            this.labelEx16.Text = "年二销业绩：";
            // 
            // txtPreliminaryResults
            // 
            this.txtPreliminaryResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreliminaryResults.EmptyTextTip = null;
            this.txtPreliminaryResults.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPreliminaryResults.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPreliminaryResults.Location = new System.Drawing.Point(264, 39);
            this.txtPreliminaryResults.Name = "txtPreliminaryResults";
            this.txtPreliminaryResults.ReadOnly = true;
            this.txtPreliminaryResults.Size = new System.Drawing.Size(98, 23);
            this.txtPreliminaryResults.TabIndex = 316;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(183, 44);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(80, 17);
            this.labelEx15.TabIndex = 315;
            this.labelEx15.Text = "年前期业绩：";
            // 
            // txtBankMoney
            // 
            this.txtBankMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankMoney.EmptyTextTip = null;
            this.txtBankMoney.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtBankMoney.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBankMoney.Location = new System.Drawing.Point(954, 4);
            this.txtBankMoney.Name = "txtBankMoney";
            this.txtBankMoney.ReadOnly = true;
            this.txtBankMoney.Size = new System.Drawing.Size(98, 23);
            this.txtBankMoney.TabIndex = 314;
            // 
            // cmbPay_PaymentMethod
            // 
            this.cmbPay_PaymentMethod.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbPay_PaymentMethod.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbPay_PaymentMethod.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbPay_PaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPay_PaymentMethod.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPay_PaymentMethod.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbPay_PaymentMethod.FormattingEnabled = true;
            this.cmbPay_PaymentMethod.IsCustomColor = false;
            this.cmbPay_PaymentMethod.Location = new System.Drawing.Point(788, 7);
            this.cmbPay_PaymentMethod.Name = "cmbPay_PaymentMethod";
            this.cmbPay_PaymentMethod.ReadOnly = false;
            this.cmbPay_PaymentMethod.Size = new System.Drawing.Size(149, 22);
            this.cmbPay_PaymentMethod.TabIndex = 313;
            // 
            // txtReceived
            // 
            this.txtReceived.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceived.EmptyTextTip = null;
            this.txtReceived.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtReceived.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtReceived.Location = new System.Drawing.Point(611, 40);
            this.txtReceived.Name = "txtReceived";
            this.txtReceived.ReadOnly = true;
            this.txtReceived.Size = new System.Drawing.Size(103, 23);
            this.txtReceived.TabIndex = 311;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(545, 45);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(68, 17);
            this.labelEx12.TabIndex = 310;
            this.labelEx12.Text = "年总已收：";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(721, 10);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(68, 17);
            this.labelEx14.TabIndex = 312;
            this.labelEx14.Text = "支付方式：";
            // 
            // txtTotalPerformance
            // 
            this.txtTotalPerformance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalPerformance.EmptyTextTip = null;
            this.txtTotalPerformance.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalPerformance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalPerformance.Location = new System.Drawing.Point(78, 39);
            this.txtTotalPerformance.Name = "txtTotalPerformance";
            this.txtTotalPerformance.ReadOnly = true;
            this.txtTotalPerformance.Size = new System.Drawing.Size(98, 23);
            this.txtTotalPerformance.TabIndex = 309;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(9, 44);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(68, 17);
            this.labelEx11.TabIndex = 308;
            this.labelEx11.Text = "年总业绩：";
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNumber.EmptyTextTip = null;
            this.txtOrderNumber.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrderNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrderNumber.Location = new System.Drawing.Point(790, 42);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.Size = new System.Drawing.Size(98, 23);
            this.txtOrderNumber.TabIndex = 307;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(721, 45);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 306;
            this.labelEx9.Text = "年订单数：";
            // 
            // txtNetIncome
            // 
            this.txtNetIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNetIncome.EmptyTextTip = null;
            this.txtNetIncome.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtNetIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtNetIncome.Location = new System.Drawing.Point(610, 6);
            this.txtNetIncome.Name = "txtNetIncome";
            this.txtNetIncome.ReadOnly = true;
            this.txtNetIncome.Size = new System.Drawing.Size(106, 23);
            this.txtNetIncome.TabIndex = 305;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(542, 11);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 304;
            this.labelEx8.Text = "年净收入：";
            // 
            // txtTotalExpenditure
            // 
            this.txtTotalExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalExpenditure.EmptyTextTip = null;
            this.txtTotalExpenditure.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalExpenditure.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalExpenditure.Location = new System.Drawing.Point(439, 6);
            this.txtTotalExpenditure.Name = "txtTotalExpenditure";
            this.txtTotalExpenditure.ReadOnly = true;
            this.txtTotalExpenditure.Size = new System.Drawing.Size(98, 23);
            this.txtTotalExpenditure.TabIndex = 303;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(371, 11);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 302;
            this.labelEx7.Text = "年总支出：";
            // 
            // txtOperatingIncome
            // 
            this.txtOperatingIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperatingIncome.EmptyTextTip = null;
            this.txtOperatingIncome.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOperatingIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOperatingIncome.Location = new System.Drawing.Point(263, 6);
            this.txtOperatingIncome.Name = "txtOperatingIncome";
            this.txtOperatingIncome.ReadOnly = true;
            this.txtOperatingIncome.Size = new System.Drawing.Size(98, 23);
            this.txtOperatingIncome.TabIndex = 301;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(183, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 17);
            this.labelEx2.TabIndex = 300;
            this.labelEx2.Text = "年营业收入：";
            // 
            // txtTotalRevenue
            // 
            this.txtTotalRevenue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalRevenue.EmptyTextTip = null;
            this.txtTotalRevenue.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalRevenue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalRevenue.Location = new System.Drawing.Point(77, 6);
            this.txtTotalRevenue.Name = "txtTotalRevenue";
            this.txtTotalRevenue.ReadOnly = true;
            this.txtTotalRevenue.Size = new System.Drawing.Size(98, 23);
            this.txtTotalRevenue.TabIndex = 299;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(9, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 298;
            this.labelEx3.Text = "年总收入：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(896, 43);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 296;
            this.labelEx5.Text = "总欠款：";
            // 
            // txtArrears
            // 
            this.txtArrears.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArrears.EmptyTextTip = null;
            this.txtArrears.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtArrears.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtArrears.Location = new System.Drawing.Point(954, 41);
            this.txtArrears.Name = "txtArrears";
            this.txtArrears.ReadOnly = true;
            this.txtArrears.Size = new System.Drawing.Size(98, 23);
            this.txtArrears.TabIndex = 297;
            // 
            // dgvMonth
            // 
            this.dgvMonth.AllowUserToAddRows = false;
            this.dgvMonth.AllowUserToDeleteRows = false;
            this.dgvMonth.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvMonth.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMonth.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMonth.BackgroundColor = System.Drawing.Color.White;
            this.dgvMonth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMonth.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMonth.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMonth.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonth.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DayNumber,
            this.TotalPaid,
            this.OrdersPaid,
            this.FundsPaid,
            this.LatePaid,
            this.OtherIncome,
            this.Mcrr_RechargeAmount,
            this.PreliminaryResults,
            this.LateResults,
            this.TotalPerformance,
            this.Expenditure});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMonth.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMonth.EnableHeadersVisualStyles = false;
            this.dgvMonth.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvMonth.GridViewUniquelyIdentify = resources.GetString("dgvMonth.GridViewUniquelyIdentify");
            this.dgvMonth.IsCompleteBonding = false;
            this.dgvMonth.Location = new System.Drawing.Point(5, 125);
            this.dgvMonth.MultiSelect = false;
            this.dgvMonth.Name = "dgvMonth";
            this.dgvMonth.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonth.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMonth.RowHeadersVisible = false;
            this.dgvMonth.RowTemplate.Height = 23;
            this.dgvMonth.RowTemplate.ReadOnly = true;
            this.dgvMonth.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonth.Size = new System.Drawing.Size(516, 228);
            this.dgvMonth.TabIndex = 253;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ProjectTitle,
            this.OpenSingle,
            this.Client,
            this.Amount,
            this.ItemCategory,
            this.IncomeExpenditure,
            this.DateTime,
            this.Payment,
            this.Cashier,
            this.FinancialAudit});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = resources.GetString("dgv.GridViewUniquelyIdentify");
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(18, 78);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(10, 32);
            this.dgv.TabIndex = 252;
            this.dgv.Visible = false;
            // 
            // ID
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ID.DefaultCellStyle = dataGridViewCellStyle9;
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // ProjectTitle
            // 
            this.ProjectTitle.FillWeight = 3.059056F;
            this.ProjectTitle.HeaderText = "项目名称";
            this.ProjectTitle.Name = "ProjectTitle";
            this.ProjectTitle.ReadOnly = true;
            this.ProjectTitle.Width = 130;
            // 
            // OpenSingle
            // 
            this.OpenSingle.HeaderText = "开单人";
            this.OpenSingle.Name = "OpenSingle";
            this.OpenSingle.ReadOnly = true;
            // 
            // Client
            // 
            this.Client.HeaderText = "客户/备注";
            this.Client.Name = "Client";
            this.Client.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.FillWeight = 3.737679F;
            this.Amount.HeaderText = "金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // ItemCategory
            // 
            this.ItemCategory.FillWeight = 7.493622F;
            this.ItemCategory.HeaderText = "项目类别";
            this.ItemCategory.Name = "ItemCategory";
            this.ItemCategory.ReadOnly = true;
            // 
            // IncomeExpenditure
            // 
            this.IncomeExpenditure.FillWeight = 15.12167F;
            this.IncomeExpenditure.HeaderText = "收入/支出";
            this.IncomeExpenditure.Name = "IncomeExpenditure";
            this.IncomeExpenditure.ReadOnly = true;
            // 
            // DateTime
            // 
            this.DateTime.FillWeight = 46.27835F;
            this.DateTime.HeaderText = "日期";
            this.DateTime.Name = "DateTime";
            this.DateTime.ReadOnly = true;
            this.DateTime.Width = 120;
            // 
            // Payment
            // 
            this.Payment.FillWeight = 78.226F;
            this.Payment.HeaderText = "支付方式";
            this.Payment.Name = "Payment";
            this.Payment.ReadOnly = true;
            this.Payment.Width = 130;
            // 
            // Cashier
            // 
            this.Cashier.FillWeight = 158.774F;
            this.Cashier.HeaderText = "收银";
            this.Cashier.Name = "Cashier";
            this.Cashier.ReadOnly = true;
            this.Cashier.Width = 120;
            // 
            // FinancialAudit
            // 
            this.FinancialAudit.FillWeight = 487.3097F;
            this.FinancialAudit.HeaderText = "财务审核/审核人";
            this.FinancialAudit.Name = "FinancialAudit";
            this.FinancialAudit.ReadOnly = true;
            this.FinancialAudit.Width = 160;
            // 
            // radOtherIncome
            // 
            this.radOtherIncome.AutoSize = true;
            this.radOtherIncome.BackColor = System.Drawing.Color.Transparent;
            this.radOtherIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radOtherIncome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radOtherIncome.Location = new System.Drawing.Point(578, 82);
            this.radOtherIncome.Name = "radOtherIncome";
            this.radOtherIncome.Size = new System.Drawing.Size(74, 21);
            this.radOtherIncome.TabIndex = 250;
            this.radOtherIncome.Text = "其它收入";
            this.radOtherIncome.UseVisualStyleBackColor = false;
            // 
            // radSelectionFilmsTwoPins
            // 
            this.radSelectionFilmsTwoPins.AutoSize = true;
            this.radSelectionFilmsTwoPins.BackColor = System.Drawing.Color.Transparent;
            this.radSelectionFilmsTwoPins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSelectionFilmsTwoPins.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSelectionFilmsTwoPins.Location = new System.Drawing.Point(491, 82);
            this.radSelectionFilmsTwoPins.Name = "radSelectionFilmsTwoPins";
            this.radSelectionFilmsTwoPins.Size = new System.Drawing.Size(74, 21);
            this.radSelectionFilmsTwoPins.TabIndex = 249;
            this.radSelectionFilmsTwoPins.Text = "选片二销";
            this.radSelectionFilmsTwoPins.UseVisualStyleBackColor = false;
            // 
            // radMemberRecharge
            // 
            this.radMemberRecharge.AutoSize = true;
            this.radMemberRecharge.BackColor = System.Drawing.Color.Transparent;
            this.radMemberRecharge.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radMemberRecharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radMemberRecharge.Location = new System.Drawing.Point(657, 82);
            this.radMemberRecharge.Name = "radMemberRecharge";
            this.radMemberRecharge.Size = new System.Drawing.Size(74, 21);
            this.radMemberRecharge.TabIndex = 248;
            this.radMemberRecharge.Text = "会员充值";
            this.radMemberRecharge.UseVisualStyleBackColor = false;
            // 
            // radReplenishment
            // 
            this.radReplenishment.AutoSize = true;
            this.radReplenishment.BackColor = System.Drawing.Color.Transparent;
            this.radReplenishment.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radReplenishment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radReplenishment.Location = new System.Drawing.Point(435, 82);
            this.radReplenishment.Name = "radReplenishment";
            this.radReplenishment.Size = new System.Drawing.Size(50, 21);
            this.radReplenishment.TabIndex = 245;
            this.radReplenishment.Text = "补款";
            this.radReplenishment.UseVisualStyleBackColor = false;
            // 
            // radOrderForm
            // 
            this.radOrderForm.AutoSize = true;
            this.radOrderForm.BackColor = System.Drawing.Color.Transparent;
            this.radOrderForm.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radOrderForm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radOrderForm.Location = new System.Drawing.Point(368, 82);
            this.radOrderForm.Name = "radOrderForm";
            this.radOrderForm.Size = new System.Drawing.Size(50, 21);
            this.radOrderForm.TabIndex = 244;
            this.radOrderForm.Text = "订单";
            this.radOrderForm.UseVisualStyleBackColor = false;
            // 
            // radExpenditure
            // 
            this.radExpenditure.AutoSize = true;
            this.radExpenditure.BackColor = System.Drawing.Color.Transparent;
            this.radExpenditure.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radExpenditure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radExpenditure.Location = new System.Drawing.Point(304, 82);
            this.radExpenditure.Name = "radExpenditure";
            this.radExpenditure.Size = new System.Drawing.Size(50, 21);
            this.radExpenditure.TabIndex = 243;
            this.radExpenditure.Text = "支出";
            this.radExpenditure.UseVisualStyleBackColor = false;
            // 
            // radOperatingIncome
            // 
            this.radOperatingIncome.AutoSize = true;
            this.radOperatingIncome.BackColor = System.Drawing.Color.Transparent;
            this.radOperatingIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radOperatingIncome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radOperatingIncome.Location = new System.Drawing.Point(214, 82);
            this.radOperatingIncome.Name = "radOperatingIncome";
            this.radOperatingIncome.Size = new System.Drawing.Size(74, 21);
            this.radOperatingIncome.TabIndex = 242;
            this.radOperatingIncome.Text = "营业收入";
            this.radOperatingIncome.UseVisualStyleBackColor = false;
            // 
            // radIncome
            // 
            this.radIncome.AutoSize = true;
            this.radIncome.BackColor = System.Drawing.Color.Transparent;
            this.radIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radIncome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radIncome.Location = new System.Drawing.Point(149, 82);
            this.radIncome.Name = "radIncome";
            this.radIncome.Size = new System.Drawing.Size(50, 21);
            this.radIncome.TabIndex = 241;
            this.radIncome.Text = "收入";
            this.radIncome.UseVisualStyleBackColor = false;
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.BackColor = System.Drawing.Color.Transparent;
            this.radAll.Checked = true;
            this.radAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radAll.Location = new System.Drawing.Point(84, 82);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(50, 21);
            this.radAll.TabIndex = 240;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Location = new System.Drawing.Point(2, 118);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(523, 1);
            this.panelEx1.TabIndex = 198;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(1, 68);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(523, 1);
            this.panelEx3.TabIndex = 197;
            // 
            // numYear
            // 
            this.numYear.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numYear.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numYear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numYear.Font = new System.Drawing.Font("宋体", 12F);
            this.numYear.IsCustomColor = false;
            this.numYear.Location = new System.Drawing.Point(278, 8);
            this.numYear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(59, 26);
            this.numYear.TabIndex = 194;
            this.numYear.Value = new decimal(new int[] {
            2014,
            0,
            0,
            0});
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(341, 15);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(20, 17);
            this.labelEx6.TabIndex = 195;
            this.labelEx6.Text = "年";
            // 
            // btnExPort
            // 
            this.btnExPort.BackColor = System.Drawing.Color.Transparent;
            this.btnExPort.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnExPort.BackImg")));
            this.btnExPort.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnExPort.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnExPort.ForeColor = System.Drawing.Color.White;
            this.btnExPort.IsCustomBackImg = false;
            this.btnExPort.IsShowText = true;
            this.btnExPort.Location = new System.Drawing.Point(373, 9);
            this.btnExPort.Name = "btnExPort";
            this.btnExPort.Size = new System.Drawing.Size(87, 26);
            this.btnExPort.TabIndex = 200;
            this.btnExPort.Text = "导出";
            this.btnExPort.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPrint.BackImg")));
            this.btnPrint.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.IsCustomBackImg = false;
            this.btnPrint.IsShowText = true;
            this.btnPrint.Location = new System.Drawing.Point(467, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 26);
            this.btnPrint.TabIndex = 201;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(564, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 202;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // DayNumber
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DayNumber.DefaultCellStyle = dataGridViewCellStyle10;
            this.DayNumber.FillWeight = 1.433349F;
            this.DayNumber.HeaderText = "月份";
            this.DayNumber.Name = "DayNumber";
            this.DayNumber.ReadOnly = true;
            this.DayNumber.Width = 53;
            // 
            // TotalPaid
            // 
            this.TotalPaid.FillWeight = 2.815883F;
            this.TotalPaid.HeaderText = "月总收入";
            this.TotalPaid.Name = "TotalPaid";
            this.TotalPaid.ReadOnly = true;
            this.TotalPaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalPaid.Width = 58;
            // 
            // OrdersPaid
            // 
            this.OrdersPaid.FillWeight = 5.652044F;
            this.OrdersPaid.HeaderText = "月订单收入";
            this.OrdersPaid.Name = "OrdersPaid";
            this.OrdersPaid.ReadOnly = true;
            this.OrdersPaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdersPaid.Width = 70;
            // 
            // FundsPaid
            // 
            this.FundsPaid.FillWeight = 11.42549F;
            this.FundsPaid.HeaderText = "月补款收入";
            this.FundsPaid.Name = "FundsPaid";
            this.FundsPaid.ReadOnly = true;
            this.FundsPaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FundsPaid.Width = 70;
            // 
            // LatePaid
            // 
            this.LatePaid.FillWeight = 23.16447F;
            this.LatePaid.HeaderText = "月后期收入";
            this.LatePaid.Name = "LatePaid";
            this.LatePaid.ReadOnly = true;
            this.LatePaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LatePaid.Width = 70;
            // 
            // OtherIncome
            // 
            this.OtherIncome.HeaderText = "月其它收入";
            this.OtherIncome.Name = "OtherIncome";
            this.OtherIncome.ReadOnly = true;
            this.OtherIncome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OtherIncome.Width = 70;
            // 
            // Mcrr_RechargeAmount
            // 
            this.Mcrr_RechargeAmount.HeaderText = "日会员充值";
            this.Mcrr_RechargeAmount.Name = "Mcrr_RechargeAmount";
            this.Mcrr_RechargeAmount.ReadOnly = true;
            this.Mcrr_RechargeAmount.Width = 89;
            // 
            // PreliminaryResults
            // 
            this.PreliminaryResults.FillWeight = 93.98867F;
            this.PreliminaryResults.HeaderText = "月前期业绩";
            this.PreliminaryResults.Name = "PreliminaryResults";
            this.PreliminaryResults.ReadOnly = true;
            this.PreliminaryResults.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PreliminaryResults.Width = 70;
            // 
            // LateResults
            // 
            this.LateResults.FillWeight = 190.7058F;
            this.LateResults.HeaderText = "月后期业绩";
            this.LateResults.Name = "LateResults";
            this.LateResults.ReadOnly = true;
            this.LateResults.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LateResults.Width = 70;
            // 
            // TotalPerformance
            // 
            this.TotalPerformance.FillWeight = 46.50473F;
            this.TotalPerformance.HeaderText = "月总业绩";
            this.TotalPerformance.Name = "TotalPerformance";
            this.TotalPerformance.ReadOnly = true;
            this.TotalPerformance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalPerformance.Width = 58;
            // 
            // Expenditure
            // 
            this.Expenditure.HeaderText = "月总支出";
            this.Expenditure.Name = "Expenditure";
            this.Expenditure.ReadOnly = true;
            this.Expenditure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Expenditure.Width = 58;
            // 
            // FrmYearFinance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(561, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmYearFinance";
            this.Text = "年财务表";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.plFormMainContent.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        public OBLERIX.ComponentLibrary.DataGridViewEx dgvMonth;
        public OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpenSingle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Client;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncomeExpenditure;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cashier;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinancialAudit;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radOtherIncome;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radSelectionFilmsTwoPins;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radMemberRecharge;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radReplenishment;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radOrderForm;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radExpenditure;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radOperatingIncome;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radIncome;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radAll;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numYear;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExPort;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtLateResults;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPreliminaryResults;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtBankMoney;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbPay_PaymentMethod;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtReceived;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTotalPerformance;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOrderNumber;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtNetIncome;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTotalExpenditure;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOperatingIncome;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTotalRevenue;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtArrears;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radTwoGuidePins;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radMakeupTwoPins;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radioPhotographyTwoPins;
        private System.Windows.Forms.DataGridViewTextBoxColumn DayNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdersPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn FundsPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatePaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn OtherIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mcrr_RechargeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreliminaryResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn LateResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalPerformance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Expenditure;
    }
}
