/*
 * Builds a monthly finance report form: year and month pickers, read-only monthly summary boxes, a
 * row of category radio buttons, a per-day grid (dgvMonth) and a hidden detail grid (dgv). The
 * constructor creates the controls through InitializeComponent, subscribes each interactive
 * control to a protected virtual handler, and then applies theme colours and the title. Every
 * subscribed handler here has an empty body, so loading, filtering, exporting, printing and
 * closing happen only in a subclass that overrides them. Because the subscriptions come after the
 * designer values are set, building the form calls none of these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.StatisticalInquiry
{
    /// <summary>
    /// The base form supplies plExMainContainer, plFormMainContent, UcNavigationTool and the
    /// title-bar buttons that InitializeComponent positions.
    /// </summary>
    public class FrmMonthFinance : BaseContentsFormMain
    {
        protected ButtonEx btnClose;

        protected ButtonEx btnPrint;
        protected ButtonEx btnExPort;
        private LabelEx labelEx1;
        /// <summary>
        /// The designer limits the year to 1900–3000 and starts it at 2014.
        /// </summary>
        protected NumericUpDownEx numYear;
        private LabelEx labelEx2;
        private PanelEx panelEx2;
        /// <summary>
        /// Its eleven columns run from DayNumber to Expenditure in the order given to
        /// Columns.AddRange, and that order is the cell order of each row.
        /// </summary>
        public DataGridViewEx dgvMonth;
        /// <summary>
        /// The designer keeps this grid hidden at 10×25 pixels, so its eleven columns never show
        /// unless code makes it visible.
        /// </summary>
        public DataGridViewEx dgv;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ProjectTitle;
        private DataGridViewTextBoxColumn OpenSingle;
        private DataGridViewTextBoxColumn Client;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn ItemCategory;
        private DataGridViewTextBoxColumn IncomeExpenditure;
        private DataGridViewTextBoxColumn DateTime;
        private DataGridViewTextBoxColumn Payment;
        private DataGridViewTextBoxColumn Cashier;
        private DataGridViewTextBoxColumn FinancialAudit;
        protected RadioButtonEx radOtherIncome;
        protected RadioButtonEx radSelectionFilmsTwoPins;
        protected RadioButtonEx radMemberRecharge;
        protected RadioButtonEx radReplenishment;
        protected RadioButtonEx radOrderForm;
        protected RadioButtonEx radExpenditure;
        protected RadioButtonEx radOperatingIncome;
        protected RadioButtonEx radIncome;
        protected RadioButtonEx radAll;
        /// <summary>
        /// The designer limits the month to 1–12 and starts it at 1.
        /// </summary>
        protected NumericUpDownEx numMonth;
        /// <summary>
        /// All of these summary text boxes are ReadOnly, so any value in them has to be written by
        /// code.
        /// </summary>
        protected TextBoxBasicEx txtLateResults;
        private LabelEx labelEx16;
        protected TextBoxBasicEx txtPreliminaryResults;
        private LabelEx labelEx15;
        protected TextBoxBasicEx txtBankMoney;
        protected ComboBoxEx cmbPay_PaymentMethod;
        protected TextBoxBasicEx txtReceived;
        private LabelEx labelEx12;
        private LabelEx labelEx14;
        protected TextBoxBasicEx txtTotalPerformance;
        private LabelEx labelEx11;
        protected TextBoxBasicEx txtOrderNumber;
        private LabelEx labelEx9;
        protected TextBoxBasicEx txtNetIncome;
        private LabelEx labelEx8;
        protected TextBoxBasicEx txtTotalExpenditure;
        private LabelEx labelEx7;
        protected TextBoxBasicEx txtOperatingIncome;
        private LabelEx labelEx3;
        protected TextBoxBasicEx txtTotalRevenue;
        private LabelEx labelEx4;
        private LabelEx labelEx5;
        protected TextBoxBasicEx txtArrears;
        /// <summary>
        /// These three radios are Visible = false and sit at x 760 and beyond, past the panel's
        /// initial width of 617.
        /// </summary>
        protected RadioButtonEx radTwoGuidePins;
        protected RadioButtonEx radMakeupTwoPins;
        protected RadioButtonEx radioPhotographyTwoPins;
        private PanelEx panelEx1;
        private PanelEx panelEx3;
        private DataGridViewTextBoxColumn DayNumber;
        private DataGridViewTextBoxColumn TotalPaid;
        private DataGridViewTextBoxColumn OrdersPaid;
        private DataGridViewTextBoxColumn FundsPaid;
        private DataGridViewTextBoxColumn LatePaid;
        private DataGridViewTextBoxColumn OtherIncome;
        private DataGridViewTextBoxColumn Mcrr_RechargeAmount;
        private DataGridViewTextBoxColumn PreliminaryResults;
        private DataGridViewTextBoxColumn LateResults;
        private DataGridViewTextBoxColumn TotalPerformance;
        private DataGridViewTextBoxColumn Expenditure;
        /// <summary>
        /// numYear and numMonth are constructed with this container, so Dispose releases them
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmMonthFinance()
        {
            // Must run first, because every field used below is null until it returns.
            InitializeComponent();
            IsCustomScrollBar = true;
            // Click is used rather than CheckedChanged, so the designer's initial Checked = true
            // on radAll triggers no handler, and only user clicks do.
            radAll.Click += new EventHandler(radAll_Click);
            radIncome.Click += new EventHandler(radIncome_Click);
            radOperatingIncome.Click += new EventHandler(radOperatingIncome_Click);
            radExpenditure.Click += new EventHandler(radExpenditure_Click);
            radOrderForm.Click += new EventHandler(radOrderForm_Click);
            radReplenishment.Click += new EventHandler(radReplenishment_Click);
            radioPhotographyTwoPins.Click += new EventHandler(radioPhotographyTwoPins_Click);
            radMakeupTwoPins.Click += new EventHandler(radMakeupTwoPins_Click);
            radSelectionFilmsTwoPins.Click += new EventHandler(radSelectionFilmsTwoPins_Click);
            radOtherIncome.Click += new EventHandler(radOtherIncome_Click);
            btnExPort.Click += new EventHandler(btnExPort_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            // These are attached after the designer set Value to 2014 and 1, so those initial
            // values raise no call, and the first load has to come from Load or Shown.
            numYear.ValueChanged += new EventHandler(numYear_ValueChanged);
            numMonth.ValueChanged += new EventHandler(numMonth_ValueChanged);
            radTwoGuidePins.Click += new EventHandler(radTwoGuidePins_Click);
            // Load is raised before Shown when the form is first displayed.
            Load += new EventHandler(FrmMonthFinance_Load);
            cmbPay_PaymentMethod.SelectedIndexChanged += new EventHandler(cmbPay_PaymentMethod_SelectedIndexChanged);
            dgvMonth.DoubleClick += new EventHandler(dgvMonth_DoubleClick);
            btnPrint.Click += new EventHandler(btnPrint_Click);

            // The title is set on the navigation tool and not on the window text, which the
            // designer sets separately.
            UcNavigationTool.LabTitle="月财务报表";
            dgvMonth.RefreshTheme();
            // These run after InitializeComponent, so the theme colours replace the border colour
            // the designer gave panelEx2.
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // panelEx1 and panelEx3 are 1-pixel-high strips at y 110 and 69 across the panel, so
            // colouring them draws two divider lines.
            panelEx1.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;
            Shown += new EventHandler(FrmMonthFinance_Shown);
            radMemberRecharge.Click += new EventHandler(radMemberRecharge_Click);
        }

        /// <summary>
        /// Every handler in this class is empty, so an override does not need to call the base
        /// method.
        /// </summary>
        protected virtual void radMemberRecharge_Click(object sender, EventArgs e)
        {
        }

        protected virtual void FrmMonthFinance_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgvMonth_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void cmbPay_PaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void FrmMonthFinance_Load(object sender, EventArgs e)
        {
        }

        protected virtual void radTwoGuidePins_Click(object sender, EventArgs e)
        {
        }
        protected virtual void numDay_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void numMonth_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void numYear_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExPort_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnFinancialAudit_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radOtherIncome_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radSelectionFilmsTwoPins_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radMakeupTwoPins_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radioPhotographyTwoPins_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radReplenishment_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radOrderForm_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radExpenditure_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radOperatingIncome_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radIncome_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radAll_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the container and its components first, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout and begins initialisation of the grids and numeric pickers, sets all
        /// properties, then ends initialisation and resumes layout in reverse order. panelEx2 and
        /// dgvMonth are anchored on all four sides and grow with the form, which is how controls
        /// placed past x 617 can come into view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMonthFinance));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExPort = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numYear = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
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
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTotalRevenue = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtArrears = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.dgvMonth = new OBLERIX.ComponentLibrary.DataGridViewEx();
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
            this.numMonth = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(652, 405);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Controls.Add(this.numMonth);
            this.plFormMainContent.Controls.Add(this.labelEx1);
            this.plFormMainContent.Controls.Add(this.numYear);
            this.plFormMainContent.Controls.Add(this.labelEx2);
            this.plFormMainContent.Controls.Add(this.btnClose);
            this.plFormMainContent.Controls.Add(this.btnPrint);
            this.plFormMainContent.Controls.Add(this.btnExPort);
            this.plFormMainContent.Size = new System.Drawing.Size(652, 445);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnExPort, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnPrint, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnClose, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.labelEx2, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.numYear, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.labelEx1, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.numMonth, 0);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(593, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(620, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(566, 0);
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
            this.btnClose.Location = new System.Drawing.Point(653, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 212;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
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
            this.btnPrint.Location = new System.Drawing.Point(559, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 26);
            this.btnPrint.TabIndex = 211;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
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
            this.btnExPort.Location = new System.Drawing.Point(466, 8);
            this.btnExPort.Name = "btnExPort";
            this.btnExPort.Size = new System.Drawing.Size(87, 26);
            this.btnExPort.TabIndex = 210;
            this.btnExPort.Text = "导出";
            this.btnExPort.UseVisualStyleBackColor = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx1.Location = new System.Drawing.Point(441, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(20, 17);
            this.labelEx1.TabIndex = 221;
            this.labelEx1.Text = "月";
            // 
            // numYear
            // 
            this.numYear.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numYear.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.numYear.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.numYear.Font = new System.Drawing.Font("宋体", 12F);
            this.numYear.IsCustomColor = false;
            this.numYear.Location = new System.Drawing.Point(292, 8);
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
            this.numYear.TabIndex = 218;
            this.numYear.Value = new decimal(new int[] {
            2014,
            0,
            0,
            0});
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx2.Location = new System.Drawing.Point(355, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(20, 17);
            this.labelEx2.TabIndex = 219;
            this.labelEx2.Text = "年";
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Controls.Add(this.panelEx3);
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
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.txtTotalRevenue);
            this.panelEx2.Controls.Add(this.labelEx4);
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
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(617, 368);
            this.panelEx2.TabIndex = 195;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Location = new System.Drawing.Point(-1, 110);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(618, 1);
            this.panelEx1.TabIndex = 301;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(-1, 69);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(618, 1);
            this.panelEx3.TabIndex = 300;
            // 
            // radTwoGuidePins
            // 
            this.radTwoGuidePins.AutoSize = true;
            this.radTwoGuidePins.BackColor = System.Drawing.Color.Transparent;
            this.radTwoGuidePins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radTwoGuidePins.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radTwoGuidePins.Location = new System.Drawing.Point(923, 83);
            this.radTwoGuidePins.Name = "radTwoGuidePins";
            this.radTwoGuidePins.Size = new System.Drawing.Size(74, 21);
            this.radTwoGuidePins.TabIndex = 299;
            this.radTwoGuidePins.Text = "引导二销";
            this.radTwoGuidePins.UseVisualStyleBackColor = false;
            this.radTwoGuidePins.Visible = false;
            // 
            // radMakeupTwoPins
            // 
            this.radMakeupTwoPins.AutoSize = true;
            this.radMakeupTwoPins.BackColor = System.Drawing.Color.Transparent;
            this.radMakeupTwoPins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radMakeupTwoPins.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radMakeupTwoPins.Location = new System.Drawing.Point(840, 83);
            this.radMakeupTwoPins.Name = "radMakeupTwoPins";
            this.radMakeupTwoPins.Size = new System.Drawing.Size(74, 21);
            this.radMakeupTwoPins.TabIndex = 298;
            this.radMakeupTwoPins.Text = "化妆二销";
            this.radMakeupTwoPins.UseVisualStyleBackColor = false;
            this.radMakeupTwoPins.Visible = false;
            // 
            // radioPhotographyTwoPins
            // 
            this.radioPhotographyTwoPins.AutoSize = true;
            this.radioPhotographyTwoPins.BackColor = System.Drawing.Color.Transparent;
            this.radioPhotographyTwoPins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radioPhotographyTwoPins.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radioPhotographyTwoPins.Location = new System.Drawing.Point(760, 83);
            this.radioPhotographyTwoPins.Name = "radioPhotographyTwoPins";
            this.radioPhotographyTwoPins.Size = new System.Drawing.Size(74, 21);
            this.radioPhotographyTwoPins.TabIndex = 297;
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
            this.txtLateResults.Location = new System.Drawing.Point(441, 39);
            this.txtLateResults.Name = "txtLateResults";
            this.txtLateResults.ReadOnly = true;
            this.txtLateResults.Size = new System.Drawing.Size(98, 23);
            this.txtLateResults.TabIndex = 296;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx16.Location = new System.Drawing.Point(365, 44);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(80, 17);
            this.labelEx16.TabIndex = 295;
            this.labelEx16.Text = "月二销业绩：";
            // 
            // txtPreliminaryResults
            // 
            this.txtPreliminaryResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreliminaryResults.EmptyTextTip = null;
            this.txtPreliminaryResults.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPreliminaryResults.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPreliminaryResults.Location = new System.Drawing.Point(265, 37);
            this.txtPreliminaryResults.Name = "txtPreliminaryResults";
            this.txtPreliminaryResults.ReadOnly = true;
            this.txtPreliminaryResults.Size = new System.Drawing.Size(98, 23);
            this.txtPreliminaryResults.TabIndex = 294;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx15.Location = new System.Drawing.Point(184, 42);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(80, 17);
            this.labelEx15.TabIndex = 293;
            this.labelEx15.Text = "月前期业绩：";
            // 
            // txtBankMoney
            // 
            this.txtBankMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankMoney.EmptyTextTip = null;
            this.txtBankMoney.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtBankMoney.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBankMoney.Location = new System.Drawing.Point(960, 3);
            this.txtBankMoney.Name = "txtBankMoney";
            this.txtBankMoney.ReadOnly = true;
            this.txtBankMoney.Size = new System.Drawing.Size(98, 23);
            this.txtBankMoney.TabIndex = 292;
            // 
            // cmbPay_PaymentMethod
            // 
            this.cmbPay_PaymentMethod.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbPay_PaymentMethod.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.cmbPay_PaymentMethod.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.cmbPay_PaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPay_PaymentMethod.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPay_PaymentMethod.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbPay_PaymentMethod.FormattingEnabled = true;
            this.cmbPay_PaymentMethod.IsCustomColor = false;
            this.cmbPay_PaymentMethod.Location = new System.Drawing.Point(792, 7);
            this.cmbPay_PaymentMethod.Name = "cmbPay_PaymentMethod";
            this.cmbPay_PaymentMethod.ReadOnly = false;
            this.cmbPay_PaymentMethod.Size = new System.Drawing.Size(162, 22);
            this.cmbPay_PaymentMethod.TabIndex = 291;
            // 
            // txtReceived
            // 
            this.txtReceived.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceived.EmptyTextTip = null;
            this.txtReceived.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtReceived.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtReceived.Location = new System.Drawing.Point(612, 38);
            this.txtReceived.Name = "txtReceived";
            this.txtReceived.ReadOnly = true;
            this.txtReceived.Size = new System.Drawing.Size(103, 23);
            this.txtReceived.TabIndex = 289;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx12.Location = new System.Drawing.Point(546, 43);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(68, 17);
            this.labelEx12.TabIndex = 288;
            this.labelEx12.Text = "月总已收：";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx14.Location = new System.Drawing.Point(725, 9);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(68, 17);
            this.labelEx14.TabIndex = 290;
            this.labelEx14.Text = "支付方式：";
            // 
            // txtTotalPerformance
            // 
            this.txtTotalPerformance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalPerformance.EmptyTextTip = null;
            this.txtTotalPerformance.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalPerformance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalPerformance.Location = new System.Drawing.Point(79, 37);
            this.txtTotalPerformance.Name = "txtTotalPerformance";
            this.txtTotalPerformance.ReadOnly = true;
            this.txtTotalPerformance.Size = new System.Drawing.Size(98, 23);
            this.txtTotalPerformance.TabIndex = 287;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx11.Location = new System.Drawing.Point(10, 44);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(68, 17);
            this.labelEx11.TabIndex = 286;
            this.labelEx11.Text = "月总业绩：";
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNumber.EmptyTextTip = null;
            this.txtOrderNumber.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrderNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrderNumber.Location = new System.Drawing.Point(793, 38);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.Size = new System.Drawing.Size(98, 23);
            this.txtOrderNumber.TabIndex = 285;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx9.Location = new System.Drawing.Point(725, 43);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 284;
            this.labelEx9.Text = "月订单数：";
            // 
            // txtNetIncome
            // 
            this.txtNetIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNetIncome.EmptyTextTip = null;
            this.txtNetIncome.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtNetIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtNetIncome.Location = new System.Drawing.Point(611, 6);
            this.txtNetIncome.Name = "txtNetIncome";
            this.txtNetIncome.ReadOnly = true;
            this.txtNetIncome.Size = new System.Drawing.Size(106, 23);
            this.txtNetIncome.TabIndex = 283;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx8.Location = new System.Drawing.Point(543, 11);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 282;
            this.labelEx8.Text = "月净收入：";
            // 
            // txtTotalExpenditure
            // 
            this.txtTotalExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalExpenditure.EmptyTextTip = null;
            this.txtTotalExpenditure.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalExpenditure.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalExpenditure.Location = new System.Drawing.Point(440, 6);
            this.txtTotalExpenditure.Name = "txtTotalExpenditure";
            this.txtTotalExpenditure.ReadOnly = true;
            this.txtTotalExpenditure.Size = new System.Drawing.Size(98, 23);
            this.txtTotalExpenditure.TabIndex = 281;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx7.Location = new System.Drawing.Point(372, 11);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 280;
            this.labelEx7.Text = "月总支出：";
            // 
            // txtOperatingIncome
            // 
            this.txtOperatingIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperatingIncome.EmptyTextTip = null;
            this.txtOperatingIncome.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOperatingIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOperatingIncome.Location = new System.Drawing.Point(264, 6);
            this.txtOperatingIncome.Name = "txtOperatingIncome";
            this.txtOperatingIncome.ReadOnly = true;
            this.txtOperatingIncome.Size = new System.Drawing.Size(98, 23);
            this.txtOperatingIncome.TabIndex = 279;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx3.Location = new System.Drawing.Point(184, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(80, 17);
            this.labelEx3.TabIndex = 278;
            this.labelEx3.Text = "月营业收入：";
            // 
            // txtTotalRevenue
            // 
            this.txtTotalRevenue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalRevenue.EmptyTextTip = null;
            this.txtTotalRevenue.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalRevenue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalRevenue.Location = new System.Drawing.Point(78, 6);
            this.txtTotalRevenue.Name = "txtTotalRevenue";
            this.txtTotalRevenue.ReadOnly = true;
            this.txtTotalRevenue.Size = new System.Drawing.Size(98, 23);
            this.txtTotalRevenue.TabIndex = 277;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx4.Location = new System.Drawing.Point(10, 11);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 276;
            this.labelEx4.Text = "月总收入：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx5.Location = new System.Drawing.Point(902, 40);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 274;
            this.labelEx5.Text = "总欠款：";
            // 
            // txtArrears
            // 
            this.txtArrears.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArrears.EmptyTextTip = null;
            this.txtArrears.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtArrears.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtArrears.Location = new System.Drawing.Point(960, 38);
            this.txtArrears.Name = "txtArrears";
            this.txtArrears.ReadOnly = true;
            this.txtArrears.Size = new System.Drawing.Size(98, 23);
            this.txtArrears.TabIndex = 275;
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(211, 223, 240);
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
            this.dgvMonth.Location = new System.Drawing.Point(6, 125);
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
            this.dgvMonth.Size = new System.Drawing.Size(606, 231);
            this.dgvMonth.TabIndex = 198;
            // 
            // DayNumber
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DayNumber.DefaultCellStyle = dataGridViewCellStyle5;
            this.DayNumber.FillWeight = 1.433349F;
            this.DayNumber.HeaderText = "日期";
            this.DayNumber.Name = "DayNumber";
            this.DayNumber.ReadOnly = true;
            this.DayNumber.Width = 53;
            // 
            // TotalPaid
            // 
            this.TotalPaid.FillWeight = 2.815883F;
            this.TotalPaid.HeaderText = "日总收入";
            this.TotalPaid.Name = "TotalPaid";
            this.TotalPaid.ReadOnly = true;
            this.TotalPaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalPaid.Width = 58;
            // 
            // OrdersPaid
            // 
            this.OrdersPaid.FillWeight = 5.652044F;
            this.OrdersPaid.HeaderText = "日订单收入";
            this.OrdersPaid.Name = "OrdersPaid";
            this.OrdersPaid.ReadOnly = true;
            this.OrdersPaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdersPaid.Width = 70;
            // 
            // FundsPaid
            // 
            this.FundsPaid.FillWeight = 11.42549F;
            this.FundsPaid.HeaderText = "日补款收入";
            this.FundsPaid.Name = "FundsPaid";
            this.FundsPaid.ReadOnly = true;
            this.FundsPaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FundsPaid.Width = 70;
            // 
            // LatePaid
            // 
            this.LatePaid.FillWeight = 23.16447F;
            this.LatePaid.HeaderText = "日后期收入";
            this.LatePaid.Name = "LatePaid";
            this.LatePaid.ReadOnly = true;
            this.LatePaid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LatePaid.Width = 70;
            // 
            // OtherIncome
            // 
            this.OtherIncome.HeaderText = "日其它收入";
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
            this.PreliminaryResults.HeaderText = "日前期业绩";
            this.PreliminaryResults.Name = "PreliminaryResults";
            this.PreliminaryResults.ReadOnly = true;
            this.PreliminaryResults.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PreliminaryResults.Width = 70;
            // 
            // LateResults
            // 
            this.LateResults.FillWeight = 190.7058F;
            this.LateResults.HeaderText = "日后期业绩";
            this.LateResults.Name = "LateResults";
            this.LateResults.ReadOnly = true;
            this.LateResults.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LateResults.Width = 70;
            // 
            // TotalPerformance
            // 
            this.TotalPerformance.FillWeight = 46.50473F;
            this.TotalPerformance.HeaderText = "日总业绩";
            this.TotalPerformance.Name = "TotalPerformance";
            this.TotalPerformance.ReadOnly = true;
            this.TotalPerformance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalPerformance.Width = 58;
            // 
            // Expenditure
            // 
            this.Expenditure.HeaderText = "日总支出";
            this.Expenditure.Name = "Expenditure";
            this.Expenditure.ReadOnly = true;
            this.Expenditure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Expenditure.Width = 58;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(211, 223, 240);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = resources.GetString("dgv.GridViewUniquelyIdentify");
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(15, 79);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(10, 25);
            this.dgv.TabIndex = 231;
            this.dgv.Visible = false;
            // 
            // ID
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ID.DefaultCellStyle = dataGridViewCellStyle10;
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
            this.radOtherIncome.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radOtherIncome.Location = new System.Drawing.Point(582, 83);
            this.radOtherIncome.Name = "radOtherIncome";
            this.radOtherIncome.Size = new System.Drawing.Size(74, 21);
            this.radOtherIncome.TabIndex = 229;
            this.radOtherIncome.Text = "其它收入";
            this.radOtherIncome.UseVisualStyleBackColor = false;
            // 
            // radSelectionFilmsTwoPins
            // 
            this.radSelectionFilmsTwoPins.AutoSize = true;
            this.radSelectionFilmsTwoPins.BackColor = System.Drawing.Color.Transparent;
            this.radSelectionFilmsTwoPins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radSelectionFilmsTwoPins.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radSelectionFilmsTwoPins.Location = new System.Drawing.Point(495, 83);
            this.radSelectionFilmsTwoPins.Name = "radSelectionFilmsTwoPins";
            this.radSelectionFilmsTwoPins.Size = new System.Drawing.Size(74, 21);
            this.radSelectionFilmsTwoPins.TabIndex = 228;
            this.radSelectionFilmsTwoPins.Text = "选片二销";
            this.radSelectionFilmsTwoPins.UseVisualStyleBackColor = false;
            // 
            // radMemberRecharge
            // 
            this.radMemberRecharge.AutoSize = true;
            this.radMemberRecharge.BackColor = System.Drawing.Color.Transparent;
            this.radMemberRecharge.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radMemberRecharge.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radMemberRecharge.Location = new System.Drawing.Point(664, 83);
            this.radMemberRecharge.Name = "radMemberRecharge";
            this.radMemberRecharge.Size = new System.Drawing.Size(74, 21);
            this.radMemberRecharge.TabIndex = 227;
            this.radMemberRecharge.Text = "会员充值";
            this.radMemberRecharge.UseVisualStyleBackColor = false;
            // 
            // radReplenishment
            // 
            this.radReplenishment.AutoSize = true;
            this.radReplenishment.BackColor = System.Drawing.Color.Transparent;
            this.radReplenishment.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radReplenishment.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radReplenishment.Location = new System.Drawing.Point(432, 83);
            this.radReplenishment.Name = "radReplenishment";
            this.radReplenishment.Size = new System.Drawing.Size(50, 21);
            this.radReplenishment.TabIndex = 224;
            this.radReplenishment.Text = "补款";
            this.radReplenishment.UseVisualStyleBackColor = false;
            // 
            // radOrderForm
            // 
            this.radOrderForm.AutoSize = true;
            this.radOrderForm.BackColor = System.Drawing.Color.Transparent;
            this.radOrderForm.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radOrderForm.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radOrderForm.Location = new System.Drawing.Point(365, 83);
            this.radOrderForm.Name = "radOrderForm";
            this.radOrderForm.Size = new System.Drawing.Size(50, 21);
            this.radOrderForm.TabIndex = 223;
            this.radOrderForm.Text = "订单";
            this.radOrderForm.UseVisualStyleBackColor = false;
            // 
            // radExpenditure
            // 
            this.radExpenditure.AutoSize = true;
            this.radExpenditure.BackColor = System.Drawing.Color.Transparent;
            this.radExpenditure.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radExpenditure.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radExpenditure.Location = new System.Drawing.Point(301, 83);
            this.radExpenditure.Name = "radExpenditure";
            this.radExpenditure.Size = new System.Drawing.Size(50, 21);
            this.radExpenditure.TabIndex = 222;
            this.radExpenditure.Text = "支出";
            this.radExpenditure.UseVisualStyleBackColor = false;
            // 
            // radOperatingIncome
            // 
            this.radOperatingIncome.AutoSize = true;
            this.radOperatingIncome.BackColor = System.Drawing.Color.Transparent;
            this.radOperatingIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radOperatingIncome.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radOperatingIncome.Location = new System.Drawing.Point(211, 83);
            this.radOperatingIncome.Name = "radOperatingIncome";
            this.radOperatingIncome.Size = new System.Drawing.Size(74, 21);
            this.radOperatingIncome.TabIndex = 221;
            this.radOperatingIncome.Text = "营业收入";
            this.radOperatingIncome.UseVisualStyleBackColor = false;
            // 
            // radIncome
            // 
            this.radIncome.AutoSize = true;
            this.radIncome.BackColor = System.Drawing.Color.Transparent;
            this.radIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radIncome.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radIncome.Location = new System.Drawing.Point(146, 83);
            this.radIncome.Name = "radIncome";
            this.radIncome.Size = new System.Drawing.Size(50, 21);
            this.radIncome.TabIndex = 220;
            this.radIncome.Text = "收入";
            this.radIncome.UseVisualStyleBackColor = false;
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.BackColor = System.Drawing.Color.Transparent;
            this.radAll.Checked = true;
            this.radAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radAll.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.radAll.Location = new System.Drawing.Point(81, 83);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(50, 21);
            this.radAll.TabIndex = 219;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = false;
            // 
            // numMonth
            // 
            this.numMonth.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numMonth.BaseColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.numMonth.BorderColor = System.Drawing.Color.FromArgb(174, 168, 168);
            this.numMonth.Font = new System.Drawing.Font("宋体", 12F);
            this.numMonth.IsCustomColor = false;
            this.numMonth.Location = new System.Drawing.Point(376, 9);
            this.numMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMonth.Name = "numMonth";
            this.numMonth.Size = new System.Drawing.Size(59, 26);
            this.numMonth.TabIndex = 222;
            this.numMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FrmMonthFinance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(652, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(63, 109, 139);
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmMonthFinance";
            this.Text = "月财务表";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.plFormMainContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
