/*
 * Builds an edit form with three bordered panels: baby details at the top, a read-only grid of
 * related customers in the middle, and customer details with Update and Close buttons at the
 * bottom. The constructor builds the controls, then hooks each interactive control to a protected
 * virtual handler. Every handler is empty here, so loading data, filling lists, reacting to grid
 * clicks and saving only happen in a subclass that overrides them. After that, the constructor
 * restyles the three outer panels with theme colors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.BabyCustomer
{
    public  class FrmBabyCustomerRecord : BaseContentsFormMain
    {
        #region 控件
        /// <summary>
        /// Top panel holding the baby fields. Its designer border color is later replaced by the
        /// theme color set in the constructor.
        /// </summary>
        private PanelEx panelEx2;
        private LabelEx labelEx1;
        private PanelEx panelEx4;
        private LabelEx labelEx22;
        protected ButtonEx btnClose;
        protected ButtonEx btnUpdate;
        private LabelEx labelEx38;
        protected TextBoxBasicEx txtCus_CustomizeNumber2;
        /// <summary>
        /// Disabled and given no items in the designer, so the user cannot pick a value. Anything
        /// shown in it must be set from code.
        /// </summary>
        protected ComboBoxEx cmbCus_Zodiac;
        private LabelEx labelEx13;
        private PanelEx panelEx3;
        /// <summary>
        /// Radio buttons group by parent container. This pair sits in panelEx3, the customer
        /// birthday pair in panelEx1, and the marriage-date pair directly in panelEx4. Each pair
        /// toggles independently of the others, with the first option checked at start.
        /// </summary>
        protected RadioButtonEx radCus_BirthdayLunar02;
        protected RadioButtonEx radCus_BirthdayLunar12;
        private LabelEx labelEx32;
        protected DateTimePickerEx txtCus_Birthday2;
        private LabelEx labelEx33;
        protected ComboBoxEx cmbCus_Sex2;
        protected TextBoxBasicEx txtCus_Name2;
        private LabelEx labelEx36;
        private LabelEx labelEx35;
        protected TextBoxBasicEx txtCus_Remark;
        protected ButtonForm btnSetGrade;
        protected ComboBoxEx cmbCus_Grade;
        private LabelEx labelEx20;
        private LabelEx labelEx19;
        protected TextBoxBasicEx txtCus_WorkUnit;
        protected RadioButtonEx radCus_DayForMarriageLunar1;
        protected RadioButtonEx radCus_DayForMarriageLunar0;
        private LabelEx labelEx2;
        protected DateTimePickerEx txtCus_DayForMarriage;
        private LabelEx labelEx12;
        protected ButtonForm btnRegion;
        protected ComboBoxEx cmbtxtCus_Region;
        private LabelEx labelEx10;
        private LabelEx labelEx11;
        protected TextBoxBasicEx txtCus_Address;
        private LabelEx labelEx9;
        protected TextBoxBasicEx txtCus_FixedPhone;
        private LabelEx labelEx6;
        protected TextBoxBasicEx txtCus_QQ;
        protected ButtonForm btnCustomerSource;
        protected ComboBoxEx cmbCus_CustomerSource;
        private LabelEx labelEx18;
        private LabelEx labelEx7;
        protected TextBoxBasicEx txtCus_MicroSignal;
        private PanelEx panelEx1;
        protected RadioButtonEx radCus_BirthdayLunar0;
        protected RadioButtonEx radCus_BirthdayLunar1;
        private LabelEx labelEx17;
        protected DateTimePickerEx txtCus_Birthday;
        private LabelEx labelEx26;
        private LabelEx labelEx8;
        protected TextBoxBasicEx txtCus_Telephone;
        private LabelEx labelEx39;
        protected TextBoxBasicEx txtCus_CustomizeNumber1;
        protected ComboBoxEx cmbCus_Sex;
        private LabelEx labelEx4;
        private LabelEx labelEx41;
        protected TextBoxBasicEx txtCus_Name;
        private PanelEx panelEx5;
        /// <summary>
        /// Read-only, full-row, single-selection grid. Users cannot add, delete or edit rows, so
        /// its contents come only from code.
        /// </summary>
        protected DataGridViewEx dgv2;
        /// <summary>
        /// ID and Cus_CustomerNumber are hidden columns. Values stored in them are readable from
        /// code but never shown in the grid.
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Cus_CustomizeNumber;
        private DataGridViewTextBoxColumn Cus_Name;
        private DataGridViewTextBoxColumn sex;
        private DataGridViewTextBoxColumn Cus_Relations;
        private DataGridViewTextBoxColumn Cus_QQ;
        private DataGridViewTextBoxColumn Cus_Telephone;
        private DataGridViewTextBoxColumn Cus_Region;
        private DataGridViewTextBoxColumn Cus_Address;
        private DataGridViewTextBoxColumn Cus_CustomerNumber;
        private LabelEx labelEx23;
        private LabelEx labelEx3;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public FrmBabyCustomerRecord()
        {
            // Must run first, because the statements below subscribe to events on fields it
            // creates. Before this call those fields are null and subscribing would throw.
            InitializeComponent();
            this.IsCustomScrollBar = true;
            this.Load += new EventHandler(FrmBabyCustomerRecord_Load);
            this.txtCus_Birthday2.ValueChanged += new EventHandler(txtCus_Birthday2_ValueChanged);
            this.dgv2.Click += new EventHandler(dgv2_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);
            // Runs after InitializeComponent, so these theme colors override the border colors the
            // designer assigned to panelEx2, panelEx4 and panelEx5.
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx4.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx4.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx4.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx5.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx5.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx5.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.dgv2.RefreshTheme();
            this.btnSetGrade.Click += new EventHandler(btnSetGrade_Click);
            this.btnRegion.Click += new EventHandler(btnRegion_Click);
            this.btnCustomerSource.Click += new EventHandler(btnCustomerSource_Click);
            // In the designer, the only input limit on these boxes is MaxLength 11 on the
            // telephone box. Any character filtering has to come from overriding these KeyPress
            // handlers.
            this.txtCus_QQ.KeyPress += new KeyPressEventHandler(txtCus_QQ_KeyPress);
            this.txtCus_Telephone.KeyPress += new KeyPressEventHandler(txtCus_Telephone_KeyPress);
        }

        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        { 
        }

        protected virtual void btnRegion_Click(object sender, EventArgs e)
        { 
        }

        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {}

        /// <summary>
        /// Does nothing unless overridden. Nothing shown reads the form fields back, so saving
        /// depends entirely on a subclass.
        /// </summary>
        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {}

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {}

        /// <summary>
        /// Hooked to Click, not a cell event. It fires on any click inside the grid, including
        /// headers and empty space, so an override should check CurrentRow before using it.
        /// </summary>
        protected virtual void dgv2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised for the baby birthday picker only. Changes to the customer birthday or
        /// marriage-date pickers have no handler here.
        /// </summary>
        protected virtual void txtCus_Birthday2_ValueChanged(object sender, EventArgs e)
        {}

        /// <summary>
        /// The grade, region and customer-source lists start empty, and the date pickers start with
        /// their check boxes cleared. Anything the form should show when opened must be set in an
        /// override of this handler.
        /// </summary>
        protected virtual void FrmBabyCustomerRecord_Load(object sender, EventArgs e)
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
            // Called whether or not disposing is true, so the base form always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBLERIX.Software.UI.Customers.BabyCustomer.FrmBabyCustomerRecord));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx38 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_CustomizeNumber2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.cmbCus_Zodiac = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.radCus_BirthdayLunar02 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_BirthdayLunar12 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx32 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Birthday2 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx33 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbCus_Sex2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtCus_Name2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx36 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx35 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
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
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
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
            this.labelEx22 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomizeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Relations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx23 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx5);
            this.plExMainContainer.Controls.Add(this.panelEx4);
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(1044, 625);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1044, 625);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(903, 0);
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
            this.labelEx1.Location = new System.Drawing.Point(14, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 166;
            this.labelEx1.Text = "宝贝资料";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.labelEx38);
            this.panelEx2.Controls.Add(this.txtCus_CustomizeNumber2);
            this.panelEx2.Controls.Add(this.cmbCus_Zodiac);
            this.panelEx2.Controls.Add(this.labelEx13);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Controls.Add(this.labelEx32);
            this.panelEx2.Controls.Add(this.txtCus_Birthday2);
            this.panelEx2.Controls.Add(this.labelEx33);
            this.panelEx2.Controls.Add(this.cmbCus_Sex2);
            this.panelEx2.Controls.Add(this.txtCus_Name2);
            this.panelEx2.Controls.Add(this.labelEx36);
            this.panelEx2.Controls.Add(this.labelEx35);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Location = new System.Drawing.Point(18, 16);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1014, 118);
            this.panelEx2.TabIndex = 150;
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx38.Location = new System.Drawing.Point(47, 37);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(104, 17);
            this.labelEx38.TabIndex = 324;
            this.labelEx38.Text = "客户自定义编号：";
            // 
            // txtCus_CustomizeNumber2
            // 
            this.txtCus_CustomizeNumber2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_CustomizeNumber2.EmptyTextTip = null;
            this.txtCus_CustomizeNumber2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_CustomizeNumber2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_CustomizeNumber2.Location = new System.Drawing.Point(152, 34);
            this.txtCus_CustomizeNumber2.Name = "txtCus_CustomizeNumber2";
            this.txtCus_CustomizeNumber2.Size = new System.Drawing.Size(151, 23);
            this.txtCus_CustomizeNumber2.TabIndex = 0;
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
            this.cmbCus_Zodiac.Location = new System.Drawing.Point(624, 77);
            this.cmbCus_Zodiac.Name = "cmbCus_Zodiac";
            this.cmbCus_Zodiac.ReadOnly = false;
            this.cmbCus_Zodiac.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Zodiac.TabIndex = 4;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(553, 78);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(68, 17);
            this.labelEx13.TabIndex = 322;
            this.labelEx13.Text = "宝贝生肖：";
            // 
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.Black;
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.radCus_BirthdayLunar02);
            this.panelEx3.Controls.Add(this.radCus_BirthdayLunar12);
            this.panelEx3.Location = new System.Drawing.Point(380, 66);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(151, 35);
            this.panelEx3.TabIndex = 321;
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
            this.labelEx32.Location = new System.Drawing.Point(316, 78);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(68, 17);
            this.labelEx32.TabIndex = 320;
            this.labelEx32.Text = "生日历类：";
            // 
            // txtCus_Birthday2
            // 
            this.txtCus_Birthday2.Checked = false;
            this.txtCus_Birthday2.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday2.DateValue = "2014-08-21";
            this.txtCus_Birthday2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday2.IsShowTime = false;
            this.txtCus_Birthday2.Location = new System.Drawing.Point(153, 75);
            this.txtCus_Birthday2.Name = "txtCus_Birthday2";
            this.txtCus_Birthday2.ShowCheckBox = true;
            this.txtCus_Birthday2.Size = new System.Drawing.Size(151, 21);
            this.txtCus_Birthday2.TabIndex = 3;
            this.txtCus_Birthday2.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx33
            // 
            this.labelEx33.AutoSize = true;
            this.labelEx33.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx33.Location = new System.Drawing.Point(83, 78);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(68, 17);
            this.labelEx33.TabIndex = 318;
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
            this.cmbCus_Sex2.Location = new System.Drawing.Point(622, 35);
            this.cmbCus_Sex2.Name = "cmbCus_Sex2";
            this.cmbCus_Sex2.ReadOnly = false;
            this.cmbCus_Sex2.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Sex2.TabIndex = 2;
            // 
            // txtCus_Name2
            // 
            this.txtCus_Name2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Name2.EmptyTextTip = null;
            this.txtCus_Name2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Name2.Location = new System.Drawing.Point(383, 36);
            this.txtCus_Name2.Name = "txtCus_Name2";
            this.txtCus_Name2.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Name2.TabIndex = 1;
            // 
            // labelEx36
            // 
            this.labelEx36.AutoSize = true;
            this.labelEx36.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx36.Location = new System.Drawing.Point(308, 38);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(73, 17);
            this.labelEx36.TabIndex = 314;
            this.labelEx36.Text = "*宝贝姓名：";
            // 
            // labelEx35
            // 
            this.labelEx35.AutoSize = true;
            this.labelEx35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx35.Location = new System.Drawing.Point(545, 38);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.Size = new System.Drawing.Size(73, 17);
            this.labelEx35.TabIndex = 316;
            this.labelEx35.Text = "*宝贝性别：";
            // 
            // panelEx4
            // 
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Controls.Add(this.labelEx3);
            this.panelEx4.Controls.Add(this.txtCus_Remark);
            this.panelEx4.Controls.Add(this.btnSetGrade);
            this.panelEx4.Controls.Add(this.cmbCus_Grade);
            this.panelEx4.Controls.Add(this.labelEx20);
            this.panelEx4.Controls.Add(this.labelEx19);
            this.panelEx4.Controls.Add(this.txtCus_WorkUnit);
            this.panelEx4.Controls.Add(this.radCus_DayForMarriageLunar1);
            this.panelEx4.Controls.Add(this.radCus_DayForMarriageLunar0);
            this.panelEx4.Controls.Add(this.labelEx2);
            this.panelEx4.Controls.Add(this.txtCus_DayForMarriage);
            this.panelEx4.Controls.Add(this.labelEx12);
            this.panelEx4.Controls.Add(this.btnRegion);
            this.panelEx4.Controls.Add(this.cmbtxtCus_Region);
            this.panelEx4.Controls.Add(this.labelEx10);
            this.panelEx4.Controls.Add(this.labelEx11);
            this.panelEx4.Controls.Add(this.txtCus_Address);
            this.panelEx4.Controls.Add(this.labelEx9);
            this.panelEx4.Controls.Add(this.txtCus_FixedPhone);
            this.panelEx4.Controls.Add(this.labelEx6);
            this.panelEx4.Controls.Add(this.txtCus_QQ);
            this.panelEx4.Controls.Add(this.btnCustomerSource);
            this.panelEx4.Controls.Add(this.cmbCus_CustomerSource);
            this.panelEx4.Controls.Add(this.labelEx18);
            this.panelEx4.Controls.Add(this.labelEx7);
            this.panelEx4.Controls.Add(this.txtCus_MicroSignal);
            this.panelEx4.Controls.Add(this.panelEx1);
            this.panelEx4.Controls.Add(this.labelEx17);
            this.panelEx4.Controls.Add(this.txtCus_Birthday);
            this.panelEx4.Controls.Add(this.labelEx26);
            this.panelEx4.Controls.Add(this.labelEx8);
            this.panelEx4.Controls.Add(this.txtCus_Telephone);
            this.panelEx4.Controls.Add(this.labelEx39);
            this.panelEx4.Controls.Add(this.txtCus_CustomizeNumber1);
            this.panelEx4.Controls.Add(this.cmbCus_Sex);
            this.panelEx4.Controls.Add(this.labelEx4);
            this.panelEx4.Controls.Add(this.labelEx41);
            this.panelEx4.Controls.Add(this.txtCus_Name);
            this.panelEx4.Controls.Add(this.labelEx22);
            this.panelEx4.Controls.Add(this.btnClose);
            this.panelEx4.Controls.Add(this.btnUpdate);
            this.panelEx4.Location = new System.Drawing.Point(18, 327);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1014, 255);
            this.panelEx4.TabIndex = 151;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(68, 170);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 339;
            this.labelEx3.Text = "备注：";
            // 
            // txtCus_Remark
            // 
            this.txtCus_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Remark.EmptyTextTip = null;
            this.txtCus_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Remark.Location = new System.Drawing.Point(113, 168);
            this.txtCus_Remark.Name = "txtCus_Remark";
            this.txtCus_Remark.Size = new System.Drawing.Size(837, 23);
            this.txtCus_Remark.TabIndex = 19;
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
            this.btnSetGrade.Location = new System.Drawing.Point(957, 133);
            this.btnSetGrade.Name = "btnSetGrade";
            this.btnSetGrade.Size = new System.Drawing.Size(39, 26);
            this.btnSetGrade.TabIndex = 337;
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
            this.cmbCus_Grade.Location = new System.Drawing.Point(800, 136);
            this.cmbCus_Grade.Name = "cmbCus_Grade";
            this.cmbCus_Grade.ReadOnly = false;
            this.cmbCus_Grade.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Grade.TabIndex = 18;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx20.Location = new System.Drawing.Point(729, 138);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(68, 17);
            this.labelEx20.TabIndex = 335;
            this.labelEx20.Text = "客户等级：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(496, 139);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(68, 17);
            this.labelEx19.TabIndex = 333;
            this.labelEx19.Text = "工作单位：";
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_WorkUnit.EmptyTextTip = null;
            this.txtCus_WorkUnit.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_WorkUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(566, 136);
            this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
            this.txtCus_WorkUnit.Size = new System.Drawing.Size(151, 23);
            this.txtCus_WorkUnit.TabIndex = 17;
            // 
            // radCus_DayForMarriageLunar1
            // 
            this.radCus_DayForMarriageLunar1.AutoSize = true;
            this.radCus_DayForMarriageLunar1.BackColor = System.Drawing.Color.Transparent;
            this.radCus_DayForMarriageLunar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_DayForMarriageLunar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_DayForMarriageLunar1.Location = new System.Drawing.Point(396, 138);
            this.radCus_DayForMarriageLunar1.Name = "radCus_DayForMarriageLunar1";
            this.radCus_DayForMarriageLunar1.Size = new System.Drawing.Size(50, 21);
            this.radCus_DayForMarriageLunar1.TabIndex = 332;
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
            this.radCus_DayForMarriageLunar0.Location = new System.Drawing.Point(339, 138);
            this.radCus_DayForMarriageLunar0.Name = "radCus_DayForMarriageLunar0";
            this.radCus_DayForMarriageLunar0.Size = new System.Drawing.Size(50, 21);
            this.radCus_DayForMarriageLunar0.TabIndex = 331;
            this.radCus_DayForMarriageLunar0.TabStop = true;
            this.radCus_DayForMarriageLunar0.Text = "公历";
            this.radCus_DayForMarriageLunar0.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(270, 141);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(68, 17);
            this.labelEx2.TabIndex = 330;
            this.labelEx2.Text = "婚期历类：";
            // 
            // txtCus_DayForMarriage
            // 
            this.txtCus_DayForMarriage.Checked = false;
            this.txtCus_DayForMarriage.CustomFormat = "yyyy-MM-dd";
            this.txtCus_DayForMarriage.DateValue = "2014-08-21";
            this.txtCus_DayForMarriage.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_DayForMarriage.IsShowTime = false;
            this.txtCus_DayForMarriage.Location = new System.Drawing.Point(114, 137);
            this.txtCus_DayForMarriage.Name = "txtCus_DayForMarriage";
            this.txtCus_DayForMarriage.ShowCheckBox = true;
            this.txtCus_DayForMarriage.Size = new System.Drawing.Size(151, 21);
            this.txtCus_DayForMarriage.TabIndex = 16;
            this.txtCus_DayForMarriage.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(44, 139);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(68, 17);
            this.labelEx12.TabIndex = 328;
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
            this.btnRegion.Location = new System.Drawing.Point(957, 101);
            this.btnRegion.Name = "btnRegion";
            this.btnRegion.Size = new System.Drawing.Size(39, 26);
            this.btnRegion.TabIndex = 327;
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
            this.cmbtxtCus_Region.Location = new System.Drawing.Point(800, 103);
            this.cmbtxtCus_Region.Name = "cmbtxtCus_Region";
            this.cmbtxtCus_Region.ReadOnly = false;
            this.cmbtxtCus_Region.Size = new System.Drawing.Size(151, 22);
            this.cmbtxtCus_Region.TabIndex = 15;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(730, 105);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(68, 17);
            this.labelEx10.TabIndex = 325;
            this.labelEx10.Text = "客户区域：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(293, 105);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(44, 17);
            this.labelEx11.TabIndex = 323;
            this.labelEx11.Text = "地址：";
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Address.EmptyTextTip = null;
            this.txtCus_Address.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Address.Location = new System.Drawing.Point(339, 102);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Address.TabIndex = 13;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(497, 105);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 321;
            this.labelEx9.Text = "固定电话：";
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_FixedPhone.EmptyTextTip = null;
            this.txtCus_FixedPhone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_FixedPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(566, 101);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(151, 23);
            this.txtCus_FixedPhone.TabIndex = 14;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(70, 104);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(40, 17);
            this.labelEx6.TabIndex = 319;
            this.labelEx6.Text = "QQ：";
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_QQ.EmptyTextTip = null;
            this.txtCus_QQ.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_QQ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_QQ.Location = new System.Drawing.Point(112, 101);
            this.txtCus_QQ.Name = "txtCus_QQ";
            this.txtCus_QQ.Size = new System.Drawing.Size(151, 23);
            this.txtCus_QQ.TabIndex = 12;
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
            this.btnCustomerSource.Location = new System.Drawing.Point(957, 67);
            this.btnCustomerSource.Name = "btnCustomerSource";
            this.btnCustomerSource.Size = new System.Drawing.Size(39, 26);
            this.btnCustomerSource.TabIndex = 318;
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
            this.cmbCus_CustomerSource.Location = new System.Drawing.Point(799, 70);
            this.cmbCus_CustomerSource.Name = "cmbCus_CustomerSource";
            this.cmbCus_CustomerSource.ReadOnly = false;
            this.cmbCus_CustomerSource.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_CustomerSource.TabIndex = 11;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx18.Location = new System.Drawing.Point(729, 73);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(68, 17);
            this.labelEx18.TabIndex = 316;
            this.labelEx18.Text = "客户来源：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(508, 74);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 314;
            this.labelEx7.Text = "微信号：";
            // 
            // txtCus_MicroSignal
            // 
            this.txtCus_MicroSignal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_MicroSignal.EmptyTextTip = null;
            this.txtCus_MicroSignal.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_MicroSignal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_MicroSignal.Location = new System.Drawing.Point(566, 71);
            this.txtCus_MicroSignal.Name = "txtCus_MicroSignal";
            this.txtCus_MicroSignal.Size = new System.Drawing.Size(151, 23);
            this.txtCus_MicroSignal.TabIndex = 10;
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.Black;
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.radCus_BirthdayLunar0);
            this.panelEx1.Controls.Add(this.radCus_BirthdayLunar1);
            this.panelEx1.Location = new System.Drawing.Point(340, 63);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(150, 35);
            this.panelEx1.TabIndex = 313;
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
            this.labelEx17.Location = new System.Drawing.Point(273, 72);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(68, 17);
            this.labelEx17.TabIndex = 312;
            this.labelEx17.Text = "生日历类：";
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.Checked = false;
            this.txtCus_Birthday.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday.DateValue = "2014-08-21";
            this.txtCus_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday.IsShowTime = false;
            this.txtCus_Birthday.Location = new System.Drawing.Point(114, 72);
            this.txtCus_Birthday.Name = "txtCus_Birthday";
            this.txtCus_Birthday.ShowCheckBox = true;
            this.txtCus_Birthday.Size = new System.Drawing.Size(151, 21);
            this.txtCus_Birthday.TabIndex = 9;
            this.txtCus_Birthday.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx26.Location = new System.Drawing.Point(44, 75);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(68, 17);
            this.labelEx26.TabIndex = 310;
            this.labelEx26.Text = "客户生日：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(724, 35);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(73, 17);
            this.labelEx8.TabIndex = 308;
            this.labelEx8.Text = "*客户手机：";
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Telephone.EmptyTextTip = null;
            this.txtCus_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Telephone.Location = new System.Drawing.Point(799, 32);
            this.txtCus_Telephone.MaxLength = 11;
            this.txtCus_Telephone.Name = "txtCus_Telephone";
            this.txtCus_Telephone.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Telephone.TabIndex = 8;
            // 
            // labelEx39
            // 
            this.labelEx39.AutoSize = true;
            this.labelEx39.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx39.Location = new System.Drawing.Point(8, 37);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(104, 17);
            this.labelEx39.TabIndex = 306;
            this.labelEx39.Text = "客户自定义编号：";
            // 
            // txtCus_CustomizeNumber1
            // 
            this.txtCus_CustomizeNumber1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_CustomizeNumber1.EmptyTextTip = null;
            this.txtCus_CustomizeNumber1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_CustomizeNumber1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_CustomizeNumber1.Location = new System.Drawing.Point(114, 35);
            this.txtCus_CustomizeNumber1.Name = "txtCus_CustomizeNumber1";
            this.txtCus_CustomizeNumber1.Size = new System.Drawing.Size(151, 23);
            this.txtCus_CustomizeNumber1.TabIndex = 5;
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
            this.cmbCus_Sex.Location = new System.Drawing.Point(566, 35);
            this.cmbCus_Sex.Name = "cmbCus_Sex";
            this.cmbCus_Sex.ReadOnly = false;
            this.cmbCus_Sex.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Sex.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(514, 37);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 304;
            this.labelEx4.Text = "*性别：";
            // 
            // labelEx41
            // 
            this.labelEx41.AutoSize = true;
            this.labelEx41.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx41.Location = new System.Drawing.Point(291, 37);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(49, 17);
            this.labelEx41.TabIndex = 302;
            this.labelEx41.Text = "*姓名：";
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Name.EmptyTextTip = null;
            this.txtCus_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Name.Location = new System.Drawing.Point(340, 35);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Name.TabIndex = 6;
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.BackColor = System.Drawing.Color.Transparent;
            this.labelEx22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx22.Location = new System.Drawing.Point(15, 7);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(56, 17);
            this.labelEx22.TabIndex = 167;
            this.labelEx22.Text = "客户资料";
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
            this.btnClose.Location = new System.Drawing.Point(486, 209);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 26);
            this.btnClose.TabIndex = 195;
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
            this.btnUpdate.Location = new System.Drawing.Point(378, 209);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(89, 26);
            this.btnUpdate.TabIndex = 194;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            // 
            // panelEx5
            // 
            this.panelEx5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx5.BorderWidth = 1;
            this.panelEx5.Controls.Add(this.dgv2);
            this.panelEx5.Controls.Add(this.labelEx23);
            this.panelEx5.Location = new System.Drawing.Point(18, 134);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1014, 193);
            this.panelEx5.TabIndex = 339;
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Cus_CustomizeNumber,
            this.Cus_Name,
            this.sex,
            this.Cus_Relations,
            this.Cus_QQ,
            this.Cus_Telephone,
            this.Cus_Region,
            this.Cus_Address,
            this.Cus_CustomerNumber});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv2.EnableHeadersVisualStyles = false;
            this.dgv2.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv2.GridViewUniquelyIdentify = "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2";
            this.dgv2.IsCompleteBonding = false;
            this.dgv2.Location = new System.Drawing.Point(11, 25);
            this.dgv2.MultiSelect = false;
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.RowTemplate.ReadOnly = true;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(985, 151);
            this.dgv2.TabIndex = 201;
            // 
            // ID
            // 
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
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
            // Cus_Relations
            // 
            this.Cus_Relations.HeaderText = "客户关系";
            this.Cus_Relations.Name = "Cus_Relations";
            this.Cus_Relations.ReadOnly = true;
            this.Cus_Relations.Width = 77;
            // 
            // Cus_QQ
            // 
            this.Cus_QQ.HeaderText = "客户QQ";
            this.Cus_QQ.Name = "Cus_QQ";
            this.Cus_QQ.ReadOnly = true;
            this.Cus_QQ.Width = 65;
            // 
            // Cus_Telephone
            // 
            this.Cus_Telephone.HeaderText = "客户电话";
            this.Cus_Telephone.Name = "Cus_Telephone";
            this.Cus_Telephone.ReadOnly = true;
            this.Cus_Telephone.Width = 77;
            // 
            // Cus_Region
            // 
            this.Cus_Region.HeaderText = "地区";
            this.Cus_Region.Name = "Cus_Region";
            this.Cus_Region.ReadOnly = true;
            this.Cus_Region.Width = 53;
            // 
            // Cus_Address
            // 
            this.Cus_Address.HeaderText = "地址";
            this.Cus_Address.Name = "Cus_Address";
            this.Cus_Address.ReadOnly = true;
            this.Cus_Address.Width = 53;
            // 
            // Cus_CustomerNumber
            // 
            this.Cus_CustomerNumber.HeaderText = "客户编号";
            this.Cus_CustomerNumber.Name = "Cus_CustomerNumber";
            this.Cus_CustomerNumber.ReadOnly = true;
            this.Cus_CustomerNumber.Visible = false;
            this.Cus_CustomerNumber.Width = 77;
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.BackColor = System.Drawing.Color.Transparent;
            this.labelEx23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx23.Location = new System.Drawing.Point(15, 5);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(56, 17);
            this.labelEx23.TabIndex = 168;
            this.labelEx23.Text = "客户关系";
            // 
            // FrmBabyCustomerRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1044, 690);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmBabyCustomerRecord";
            this.Text = "编辑儿童资料";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
