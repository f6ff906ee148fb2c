/*
 * Builds a daily finance report window. It has a date picker made of year, month and day up-down
 * controls, filter radio buttons for entry categories, a payment-method combo, read-only total
 * boxes and a read-only grid of entries, plus print, audit, export and close buttons. The
 * constructor creates the controls, subscribes each control event to a protected virtual handler
 * and then applies the blue theme. Every handler here has an empty body, so any behavior comes
 * from a class that overrides them. The inputs and result boxes are protected so such a class can
 * reach them.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.StatisticalInquiry
{
    public class FrmDayFinance : BaseContentsFormMain
    {
        public FrmDayFinance()
        {
            // Must run before the subscriptions below, since every control field is null until
            // InitializeComponent creates it.
            InitializeComponent();
            this.Load += new System.EventHandler(FrmDayFinance_Load);
            // Click is used rather than CheckedChanged, so a filter handler runs when the user
            // clicks but not when Checked is set in code. radAll starts checked without raising
            // anything.
            radAll.Click += new System.EventHandler(radAll_Click);
            IsCustomScrollBar = true;
            radIncome.Click += new System.EventHandler(radIncome_Click);
            radOperatingIncome.Click += new System.EventHandler(radOperatingIncome_Click);
            radExpenditure.Click += new System.EventHandler(radExpenditure_Click);
            radOrderForm.Click += new System.EventHandler(radOrderForm_Click);
            radReplenishment.Click += new System.EventHandler(radReplenishment_Click);
            radioPhotographyTwoPins.Click += new System.EventHandler(radioPhotographyTwoPins_Click);
            radMakeupTwoPins.Click += new System.EventHandler(radMakeupTwoPins_Click);
            radSelectionFilmsTwoPins.Click += new System.EventHandler(radSelectionFilmsTwoPins_Click);
            radOtherIncome.Click += new System.EventHandler(radOtherIncome_Click);
            btnFinancialAudit.Click += new System.EventHandler(btnFinancialAudit_Click);
            btnExPort.Click += new System.EventHandler(btnExPort_Click);
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // ValueChanged is per control, so changing year, month and day in turn raises three
            // separate handler calls.
            numYear.ValueChanged += new System.EventHandler(numYear_ValueChanged);
            numMonth.ValueChanged += new System.EventHandler(numMonth_ValueChanged);
            numDay.ValueChanged += new System.EventHandler(numDay_ValueChanged);
            // radDeposit.Click gets two handlers, this one and radDeposit_Click further down. On
            // each click both run in subscription order, radTwoGuidePins_Click first.
            radDeposit.Click += new System.EventHandler(radTwoGuidePins_Click);
            cmbPay_PaymentMethod.SelectedIndexChanged += new System.EventHandler(cmbPay_PaymentMethod_SelectedIndexChanged);
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            this.UcNavigationTool.LabTitle = "日财务报表";
            // These assignments run after InitializeComponent and replace the border and
            // background colors the designer set on the panels.
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx1.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;
            dgv.RefreshTheme();
            // Shown is raised after the window first appears, while Load runs before that.
            this.Shown += new System.EventHandler(FrmDayFinance_Shown);
            this.radDeposit.Click += new System.EventHandler(this.radDeposit_Click);
            this.radMemberRecharge.Click += new System.EventHandler(this.radMemberRecharge_Click);
        }

        /// <summary>
        /// Like every handler in this class, the body is empty: the form supplies the hooks and a
        /// derived form overrides them to give each control its behavior.
        /// </summary>
        protected virtual void radMemberRecharge_Click(object sender, EventArgs e)
        {

        }

        protected virtual void radDeposit_Click(object sender, EventArgs e)
        {

        }

        protected virtual void FrmDayFinance_Shown(object sender, EventArgs e)
        {

        }
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the radio filters, this fires on any selection change, including one made from
        /// code.
        /// </summary>
        protected virtual void cmbPay_PaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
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
        /// Runs before FrmDayFinance_Shown. At this point the date controls still hold their
        /// designer values of year 2014, month 1, day 1.
        /// </summary>
        protected virtual void FrmDayFinance_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The three up-down controls were constructed with the components container, so disposing
        /// it releases them before the base class disposes the rest.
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
        /// Creates and places the controls, with layout suspended so the panels are laid out once
        /// at the end. The radio buttons all share panelEx2, so checking one clears the others.
        /// Several controls sit at x positions past panelEx2's 731-pixel width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDayFinance));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDeposit = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.radDeposit = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radMakeupTwoPins = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radioPhotographyTwoPins = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtArrears = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtLateResults = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPreliminaryResults = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTotalRevenue = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtBankMoney = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbPay_PaymentMethod = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtOperatingIncome = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtReceived = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtTotalExpenditure = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtNetIncome = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtTotalPerformance = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrderNumber = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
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
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numDay = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numYear = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.numMonth = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnFinancialAudit = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExPort = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(766, 405);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Controls.Add(this.btnPrint);
            this.plFormMainContent.Controls.Add(this.btnFinancialAudit);
            this.plFormMainContent.Controls.Add(this.btnExPort);
            this.plFormMainContent.Controls.Add(this.btnClose);
            this.plFormMainContent.Controls.Add(this.labelEx5);
            this.plFormMainContent.Controls.Add(this.numDay);
            this.plFormMainContent.Controls.Add(this.labelEx6);
            this.plFormMainContent.Controls.Add(this.numYear);
            this.plFormMainContent.Controls.Add(this.labelEx13);
            this.plFormMainContent.Controls.Add(this.numMonth);
            this.plFormMainContent.Size = new System.Drawing.Size(766, 445);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.numMonth, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.labelEx13, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.numYear, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.labelEx6, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.numDay, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.labelEx5, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnClose, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnExPort, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnFinancialAudit, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.btnPrint, 0);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(707, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(734, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(680, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.txtDeposit);
            this.panelEx2.Controls.Add(this.radDeposit);
            this.panelEx2.Controls.Add(this.radMakeupTwoPins);
            this.panelEx2.Controls.Add(this.radioPhotographyTwoPins);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.txtArrears);
            this.panelEx2.Controls.Add(this.txtLateResults);
            this.panelEx2.Controls.Add(this.labelEx16);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.txtPreliminaryResults);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.txtTotalRevenue);
            this.panelEx2.Controls.Add(this.txtBankMoney);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.cmbPay_PaymentMethod);
            this.panelEx2.Controls.Add(this.txtOperatingIncome);
            this.panelEx2.Controls.Add(this.txtReceived);
            this.panelEx2.Controls.Add(this.txtTotalExpenditure);
            this.panelEx2.Controls.Add(this.labelEx12);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.txtNetIncome);
            this.panelEx2.Controls.Add(this.txtTotalPerformance);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.txtOrderNumber);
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
            this.panelEx2.Controls.Add(this.lblCount);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(731, 368);
            this.panelEx2.TabIndex = 194;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(1072, 11);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(44, 17);
            this.labelEx8.TabIndex = 266;
            this.labelEx8.Text = "押金：";
            // 
            // txtDeposit
            // 
            this.txtDeposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeposit.EmptyTextTip = null;
            this.txtDeposit.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDeposit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDeposit.Location = new System.Drawing.Point(1118, 7);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.ReadOnly = true;
            this.txtDeposit.Size = new System.Drawing.Size(98, 23);
            this.txtDeposit.TabIndex = 267;
            // 
            // radDeposit
            // 
            this.radDeposit.AutoSize = true;
            this.radDeposit.BackColor = System.Drawing.Color.Transparent;
            this.radDeposit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radDeposit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radDeposit.Location = new System.Drawing.Point(738, 95);
            this.radDeposit.Name = "radDeposit";
            this.radDeposit.Size = new System.Drawing.Size(74, 21);
            this.radDeposit.TabIndex = 265;
            this.radDeposit.Text = "全部押金";
            this.radDeposit.UseVisualStyleBackColor = false;
            // 
            // radMakeupTwoPins
            // 
            this.radMakeupTwoPins.AutoSize = true;
            this.radMakeupTwoPins.BackColor = System.Drawing.Color.Transparent;
            this.radMakeupTwoPins.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radMakeupTwoPins.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radMakeupTwoPins.Location = new System.Drawing.Point(968, 106);
            this.radMakeupTwoPins.Name = "radMakeupTwoPins";
            this.radMakeupTwoPins.Size = new System.Drawing.Size(74, 21);
            this.radMakeupTwoPins.TabIndex = 264;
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
            this.radioPhotographyTwoPins.Location = new System.Drawing.Point(888, 106);
            this.radioPhotographyTwoPins.Name = "radioPhotographyTwoPins";
            this.radioPhotographyTwoPins.Size = new System.Drawing.Size(74, 21);
            this.radioPhotographyTwoPins.TabIndex = 263;
            this.radioPhotographyTwoPins.Text = "摄影二销";
            this.radioPhotographyTwoPins.UseVisualStyleBackColor = false;
            this.radioPhotographyTwoPins.Visible = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(724, 44);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 261;
            this.labelEx1.Text = "总欠款：";
            // 
            // txtArrears
            // 
            this.txtArrears.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArrears.EmptyTextTip = null;
            this.txtArrears.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtArrears.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtArrears.Location = new System.Drawing.Point(782, 42);
            this.txtArrears.Name = "txtArrears";
            this.txtArrears.ReadOnly = true;
            this.txtArrears.Size = new System.Drawing.Size(98, 23);
            this.txtArrears.TabIndex = 262;
            // 
            // txtLateResults
            // 
            this.txtLateResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLateResults.EmptyTextTip = null;
            this.txtLateResults.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtLateResults.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtLateResults.Location = new System.Drawing.Point(429, 43);
            this.txtLateResults.Name = "txtLateResults";
            this.txtLateResults.ReadOnly = true;
            this.txtLateResults.Size = new System.Drawing.Size(98, 23);
            this.txtLateResults.TabIndex = 260;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(361, 48);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(68, 17);
            this.labelEx16.TabIndex = 259;
            this.labelEx16.Text = "后期业绩：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(373, 13);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 244;
            this.labelEx2.Text = "总支出：";
            // 
            // txtPreliminaryResults
            // 
            this.txtPreliminaryResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreliminaryResults.EmptyTextTip = null;
            this.txtPreliminaryResults.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPreliminaryResults.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPreliminaryResults.Location = new System.Drawing.Point(253, 41);
            this.txtPreliminaryResults.Name = "txtPreliminaryResults";
            this.txtPreliminaryResults.ReadOnly = true;
            this.txtPreliminaryResults.Size = new System.Drawing.Size(98, 23);
            this.txtPreliminaryResults.TabIndex = 258;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(11, 13);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(56, 17);
            this.labelEx10.TabIndex = 240;
            this.labelEx10.Text = "总收入：";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(185, 46);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(68, 17);
            this.labelEx15.TabIndex = 257;
            this.labelEx15.Text = "前期业绩：";
            // 
            // txtTotalRevenue
            // 
            this.txtTotalRevenue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalRevenue.EmptyTextTip = null;
            this.txtTotalRevenue.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalRevenue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalRevenue.Location = new System.Drawing.Point(67, 8);
            this.txtTotalRevenue.Name = "txtTotalRevenue";
            this.txtTotalRevenue.ReadOnly = true;
            this.txtTotalRevenue.Size = new System.Drawing.Size(98, 23);
            this.txtTotalRevenue.TabIndex = 241;
            // 
            // txtBankMoney
            // 
            this.txtBankMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankMoney.EmptyTextTip = null;
            this.txtBankMoney.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtBankMoney.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBankMoney.Location = new System.Drawing.Point(944, 6);
            this.txtBankMoney.Name = "txtBankMoney";
            this.txtBankMoney.ReadOnly = true;
            this.txtBankMoney.Size = new System.Drawing.Size(98, 23);
            this.txtBankMoney.TabIndex = 256;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(185, 13);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 242;
            this.labelEx3.Text = "营业收入：";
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
            this.cmbPay_PaymentMethod.Location = new System.Drawing.Point(782, 8);
            this.cmbPay_PaymentMethod.Name = "cmbPay_PaymentMethod";
            this.cmbPay_PaymentMethod.ReadOnly = false;
            this.cmbPay_PaymentMethod.Size = new System.Drawing.Size(156, 22);
            this.cmbPay_PaymentMethod.TabIndex = 255;
            // 
            // txtOperatingIncome
            // 
            this.txtOperatingIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperatingIncome.EmptyTextTip = null;
            this.txtOperatingIncome.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOperatingIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOperatingIncome.Location = new System.Drawing.Point(253, 8);
            this.txtOperatingIncome.Name = "txtOperatingIncome";
            this.txtOperatingIncome.ReadOnly = true;
            this.txtOperatingIncome.Size = new System.Drawing.Size(98, 23);
            this.txtOperatingIncome.TabIndex = 243;
            // 
            // txtReceived
            // 
            this.txtReceived.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceived.EmptyTextTip = null;
            this.txtReceived.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtReceived.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtReceived.Location = new System.Drawing.Point(601, 42);
            this.txtReceived.Name = "txtReceived";
            this.txtReceived.ReadOnly = true;
            this.txtReceived.Size = new System.Drawing.Size(107, 23);
            this.txtReceived.TabIndex = 253;
            // 
            // txtTotalExpenditure
            // 
            this.txtTotalExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalExpenditure.EmptyTextTip = null;
            this.txtTotalExpenditure.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalExpenditure.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalExpenditure.Location = new System.Drawing.Point(429, 8);
            this.txtTotalExpenditure.Name = "txtTotalExpenditure";
            this.txtTotalExpenditure.ReadOnly = true;
            this.txtTotalExpenditure.Size = new System.Drawing.Size(98, 23);
            this.txtTotalExpenditure.TabIndex = 245;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(545, 47);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(56, 17);
            this.labelEx12.TabIndex = 252;
            this.labelEx12.Text = "总已收：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(546, 13);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 246;
            this.labelEx7.Text = "净收入：";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(713, 11);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(68, 17);
            this.labelEx14.TabIndex = 254;
            this.labelEx14.Text = "支付方式：";
            // 
            // txtNetIncome
            // 
            this.txtNetIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNetIncome.EmptyTextTip = null;
            this.txtNetIncome.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtNetIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtNetIncome.Location = new System.Drawing.Point(602, 8);
            this.txtNetIncome.Name = "txtNetIncome";
            this.txtNetIncome.ReadOnly = true;
            this.txtNetIncome.Size = new System.Drawing.Size(106, 23);
            this.txtNetIncome.TabIndex = 247;
            // 
            // txtTotalPerformance
            // 
            this.txtTotalPerformance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalPerformance.EmptyTextTip = null;
            this.txtTotalPerformance.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTotalPerformance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTotalPerformance.Location = new System.Drawing.Point(67, 43);
            this.txtTotalPerformance.Name = "txtTotalPerformance";
            this.txtTotalPerformance.ReadOnly = true;
            this.txtTotalPerformance.Size = new System.Drawing.Size(98, 23);
            this.txtTotalPerformance.TabIndex = 251;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(888, 48);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(56, 17);
            this.labelEx9.TabIndex = 248;
            this.labelEx9.Text = "订单数：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(11, 48);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(56, 17);
            this.labelEx11.TabIndex = 250;
            this.labelEx11.Text = "总业绩：";
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNumber.EmptyTextTip = null;
            this.txtOrderNumber.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOrderNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOrderNumber.Location = new System.Drawing.Point(944, 43);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.Size = new System.Drawing.Size(98, 23);
            this.txtOrderNumber.TabIndex = 249;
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
            this.dgv.Location = new System.Drawing.Point(8, 140);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(705, 211);
            this.dgv.TabIndex = 231;
            // 
            // ID
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
            // 
            // ProjectTitle
            // 
            this.ProjectTitle.FillWeight = 3.059056F;
            this.ProjectTitle.HeaderText = "项目名称";
            this.ProjectTitle.Name = "ProjectTitle";
            this.ProjectTitle.ReadOnly = true;
            this.ProjectTitle.Width = 77;
            // 
            // OpenSingle
            // 
            this.OpenSingle.HeaderText = "开单人";
            this.OpenSingle.Name = "OpenSingle";
            this.OpenSingle.ReadOnly = true;
            this.OpenSingle.Width = 65;
            // 
            // Client
            // 
            this.Client.HeaderText = "客户/备注";
            this.Client.Name = "Client";
            this.Client.ReadOnly = true;
            this.Client.Width = 83;
            // 
            // Amount
            // 
            this.Amount.FillWeight = 3.737679F;
            this.Amount.HeaderText = "金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 53;
            // 
            // ItemCategory
            // 
            this.ItemCategory.FillWeight = 7.493622F;
            this.ItemCategory.HeaderText = "项目类别";
            this.ItemCategory.Name = "ItemCategory";
            this.ItemCategory.ReadOnly = true;
            this.ItemCategory.Width = 77;
            // 
            // IncomeExpenditure
            // 
            this.IncomeExpenditure.FillWeight = 15.12167F;
            this.IncomeExpenditure.HeaderText = "收入/支出";
            this.IncomeExpenditure.Name = "IncomeExpenditure";
            this.IncomeExpenditure.ReadOnly = true;
            this.IncomeExpenditure.Width = 83;
            // 
            // DateTime
            // 
            this.DateTime.FillWeight = 46.27835F;
            this.DateTime.HeaderText = "日期";
            this.DateTime.Name = "DateTime";
            this.DateTime.ReadOnly = true;
            this.DateTime.Width = 53;
            // 
            // Payment
            // 
            this.Payment.FillWeight = 78.226F;
            this.Payment.HeaderText = "支付方式";
            this.Payment.Name = "Payment";
            this.Payment.ReadOnly = true;
            this.Payment.Width = 77;
            // 
            // Cashier
            // 
            this.Cashier.FillWeight = 158.774F;
            this.Cashier.HeaderText = "收银";
            this.Cashier.Name = "Cashier";
            this.Cashier.ReadOnly = true;
            this.Cashier.Width = 53;
            // 
            // FinancialAudit
            // 
            this.FinancialAudit.FillWeight = 487.3097F;
            this.FinancialAudit.HeaderText = "财务审核/审核人";
            this.FinancialAudit.Name = "FinancialAudit";
            this.FinancialAudit.ReadOnly = true;
            this.FinancialAudit.Width = 119;
            // 
            // radOtherIncome
            // 
            this.radOtherIncome.AutoSize = true;
            this.radOtherIncome.BackColor = System.Drawing.Color.Transparent;
            this.radOtherIncome.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radOtherIncome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radOtherIncome.Location = new System.Drawing.Point(578, 95);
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
            this.radSelectionFilmsTwoPins.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radSelectionFilmsTwoPins.Location = new System.Drawing.Point(491, 95);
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
            this.radMemberRecharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radMemberRecharge.Location = new System.Drawing.Point(658, 95);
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
            this.radReplenishment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radReplenishment.Location = new System.Drawing.Point(432, 95);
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
            this.radOrderForm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radOrderForm.Location = new System.Drawing.Point(365, 95);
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
            this.radExpenditure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radExpenditure.Location = new System.Drawing.Point(301, 95);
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
            this.radOperatingIncome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radOperatingIncome.Location = new System.Drawing.Point(211, 95);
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
            this.radIncome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radIncome.Location = new System.Drawing.Point(146, 95);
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
            this.radAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radAll.Location = new System.Drawing.Point(81, 95);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(50, 21);
            this.radAll.TabIndex = 219;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblCount.Location = new System.Drawing.Point(49, 96);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(15, 17);
            this.lblCount.TabIndex = 218;
            this.lblCount.Text = "0";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(14, 96);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(32, 17);
            this.labelEx4.TabIndex = 217;
            this.labelEx4.Text = "单数";
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(1, 77);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(728, 1);
            this.panelEx3.TabIndex = 197;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(507, 16);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(20, 17);
            this.labelEx5.TabIndex = 208;
            this.labelEx5.Text = "日";
            // 
            // numDay
            // 
            this.numDay.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numDay.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numDay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numDay.Font = new System.Drawing.Font("宋体", 12F);
            this.numDay.IsCustomColor = false;
            this.numDay.Location = new System.Drawing.Point(444, 10);
            this.numDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDay.Name = "numDay";
            this.numDay.Size = new System.Drawing.Size(59, 26);
            this.numDay.TabIndex = 207;
            this.numDay.Value = new decimal(new int[] {
            1,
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
            this.labelEx6.Location = new System.Drawing.Point(422, 15);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(20, 17);
            this.labelEx6.TabIndex = 206;
            this.labelEx6.Text = "月";
            // 
            // numYear
            // 
            this.numYear.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numYear.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numYear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numYear.Font = new System.Drawing.Font("宋体", 12F);
            this.numYear.IsCustomColor = false;
            this.numYear.Location = new System.Drawing.Point(273, 8);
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
            this.numYear.TabIndex = 203;
            this.numYear.Value = new decimal(new int[] {
            2014,
            0,
            0,
            0});
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(336, 14);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(20, 17);
            this.labelEx13.TabIndex = 204;
            this.labelEx13.Text = "年";
            // 
            // numMonth
            // 
            this.numMonth.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.numMonth.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.numMonth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.numMonth.Font = new System.Drawing.Font("宋体", 12F);
            this.numMonth.IsCustomColor = false;
            this.numMonth.Location = new System.Drawing.Point(359, 9);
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
            this.numMonth.TabIndex = 205;
            this.numMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            this.btnPrint.Location = new System.Drawing.Point(733, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 26);
            this.btnPrint.TabIndex = 211;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnFinancialAudit
            // 
            this.btnFinancialAudit.BackColor = System.Drawing.Color.Transparent;
            this.btnFinancialAudit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnFinancialAudit.BackImg")));
            this.btnFinancialAudit.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnFinancialAudit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnFinancialAudit.ForeColor = System.Drawing.Color.White;
            this.btnFinancialAudit.IsCustomBackImg = false;
            this.btnFinancialAudit.IsShowText = true;
            this.btnFinancialAudit.Location = new System.Drawing.Point(547, 8);
            this.btnFinancialAudit.Name = "btnFinancialAudit";
            this.btnFinancialAudit.Size = new System.Drawing.Size(87, 26);
            this.btnFinancialAudit.TabIndex = 209;
            this.btnFinancialAudit.Text = "财务审核";
            this.btnFinancialAudit.UseVisualStyleBackColor = false;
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
            this.btnExPort.Location = new System.Drawing.Point(640, 8);
            this.btnExPort.Name = "btnExPort";
            this.btnExPort.Size = new System.Drawing.Size(87, 26);
            this.btnExPort.TabIndex = 210;
            this.btnExPort.Text = "导出";
            this.btnExPort.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(826, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 212;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Location = new System.Drawing.Point(19, 154);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(728, 1);
            this.panelEx1.TabIndex = 198;
            // 
            // FrmDayFinance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(766, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmDayFinance";
            this.Text = "日财务报表";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.plFormMainContent.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).EndInit();
            this.ResumeLayout(false);

        }

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        /// <summary>
        /// Public, unlike the other controls. Users cannot add, delete or edit rows, and selection
        /// is one full row at a time.
        /// </summary>
        public OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        /// <summary>
        /// This column is hidden, so it can carry a value per row without showing it.
        /// </summary>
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
        /// <summary>
        /// Starts with the text "0"; the code shown never updates it.
        /// </summary>
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnFinancialAudit;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExPort;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        /// <summary>
        /// Year, month and day are bounded separately (1900–3000, 1–12, 1–31), so a pair such as
        /// month 2 with day 31 reaches the handlers unchanged.
        /// </summary>
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numDay;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numYear;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numMonth;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtArrears;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtLateResults;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPreliminaryResults;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTotalRevenue;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtBankMoney;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbPay_PaymentMethod;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOperatingIncome;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtReceived;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTotalExpenditure;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtNetIncome;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTotalPerformance;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOrderNumber;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radDeposit;
        /// <summary>
        /// Hidden at design time, yet still wired to a handler in the constructor.
        /// </summary>
        protected OBLERIX.ComponentLibrary.RadioButtonEx radMakeupTwoPins;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radioPhotographyTwoPins;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDeposit;
        /// <summary>
        /// Null until InitializeComponent creates it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
