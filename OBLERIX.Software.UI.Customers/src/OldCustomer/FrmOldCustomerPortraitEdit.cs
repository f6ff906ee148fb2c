/*
 * Builds a form for editing one customer's details, with a read-only grid of related customers and
 * one of past orders below the fields. The constructor creates the controls through
 * InitializeComponent, subscribes the buttons, text boxes, grid and Shown event to handlers, then
 * applies theme colors over the designer styling. Each handler is an empty protected virtual
 * method, so a derived form supplies loading, validation and saving by overriding them. Dispose
 * releases designer components before the base form's own cleanup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.OldCustomer
{
    /// <summary>
    /// 编辑写真版老客户资料
    /// </summary>
    public class FrmOldCustomerPortraitEdit : BaseContentsFormMain
    {
        #region 控件
        private PanelEx panelEx2;
        /// <summary>
        /// Read-only, single-select, full-row grid with ten unbound columns; ID and
        /// Cus_CustomerNumber are hidden, so rows can carry keys the user never sees.
        /// </summary>
        protected DataGridViewEx dgv2;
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
        /// <summary>
        /// Read-only order grid whose columns bind by DataPropertyName (ID, Ord_Number, Ord_Class,
        /// Ord_SeriesName, Ord_SeriesPrice), so any bound source must expose those names; ID2 and
        /// Ord_Class are hidden.
        /// </summary>
        protected DataGridViewEx dgv;
        private DataGridViewTextBoxColumn ID2;
        private DataGridViewTextBoxColumn Ord_Number;
        private DataGridViewTextBoxColumn Ord_Class;
        private DataGridViewTextBoxColumn Ord_SeriesName;
        private DataGridViewTextBoxColumn Ord_SeriesPrice;
        private LabelEx labelEx14;
        private LabelEx labelEx13;

        /// <summary>
        /// Holds every editable customer field plus the update and close buttons; panelEx2 below it
        /// holds the two grids.
        /// </summary>
        private PanelEx panelEx1;
        protected ButtonForm btnCustomerSource;
        protected ButtonForm btnSetGrade;
        protected ComboBoxEx cmbCus_Grade;
        private LabelEx labelEx3;
        protected ButtonForm btnRegion;
        private LabelEx labelEx1;
        protected ComboBoxEx cmbtxtCus_Region;
        private PanelEx panelEx3;
        protected RadioButtonEx radCus_BirthdayLunar0;
        protected RadioButtonEx radCus_BirthdayLunar1;
        protected ButtonEx btnClose;
        protected ButtonEx btnUpdate;
        private LabelEx labelEx21;
        protected TextBoxBasicEx txtCus_Remark;
        protected ComboBoxEx cmbCus_CustomerSource;
        private LabelEx labelEx18;
        protected RadioButtonEx radCus_DayForMarriageLunar1;
        protected RadioButtonEx radCus_DayForMarriageLunar0;
        private LabelEx labelEx16;
        protected DateTimePickerEx txtCus_DayForMarriage;
        private LabelEx labelEx15;
        private LabelEx labelEx12;
        protected TextBoxBasicEx txtCus_WorkUnit;
        private LabelEx labelEx11;
        protected TextBoxBasicEx txtCus_Address;
        private LabelEx labelEx10;
        private LabelEx labelEx9;
        protected TextBoxBasicEx txtCus_FixedPhone;
        private LabelEx labelEx8;
        protected TextBoxBasicEx txtCus_Telephone;
        private LabelEx labelEx7;
        protected TextBoxBasicEx txtCus_MicroSignal;
        private LabelEx labelEx6;
        protected TextBoxBasicEx txtCus_QQ;
        private LabelEx labelEx17;
        protected DateTimePickerEx txtCus_Birthday;
        private LabelEx labelEx26;
        protected ComboBoxEx cmbCus_Sex;
        private LabelEx labelEx4;
        private LabelEx labelEx2;
        protected TextBoxBasicEx txtCus_Name;
        private LabelEx labelEx5;
        protected TextBoxBasicEx txtCus_CustomizeNumber;
        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public FrmOldCustomerPortraitEdit()
        {
            // Must stay first: every control field is null until InitializeComponent creates it,
            // so the subscriptions and theme settings below would throw NullReferenceException if
            // moved above it.
            InitializeComponent();

            this.btnUpdate.Click += this.btnUpdate_Click;
            this.dgv2.Click += this.dgv2_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.txtCus_Telephone.KeyPress += this.txtCus_Telephone_KeyPress;

            // Runs after InitializeComponent, so these theme colors replace the border color the
            // designer set on both panels.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.dgv.RefreshTheme();
            this.dgv2.RefreshTheme();

            this.btnSetGrade.Click += this.btnSetGrade_Click;
            this.btnRegion.Click += this.btnRegion_Click;
            this.btnCustomerSource.Click += this.btnCustomerSource_Click;

            // Shown fires when the form is first displayed, so an override can fill the fields and
            // grids once all controls exist.
            this.Shown += this.FrmOldCustomerPortraitEdit_Shown;
            this.txtCus_QQ.KeyPress += this.txtCus_QQ_KeyPress;
        }


        /// <summary>
        /// Receives key presses in the QQ box; an override can reject a character by setting
        /// e.Handled.
        /// </summary>
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        protected virtual void FrmOldCustomerPortraitEdit_Shown(object sender, EventArgs e)
        {
        }


        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {
        }


        protected virtual void btnRegion_Click(object sender, EventArgs e)
        {
        }


        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The phone box already caps input at 11 characters through MaxLength; an override can
        /// filter individual characters by setting e.Handled.
        /// </summary>
        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }


        protected virtual void dgv2_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Bound to the button labelled 修改; without an override, clicking it does nothing.
        /// </summary>
        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose releases the child controls.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOldCustomerPortraitEdit));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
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
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_SeriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ord_SeriesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnCustomerSource = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnSetGrade = new OBLERIX.ComponentLibrary.ButtonForm();
            this.cmbCus_Grade = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnRegion = new OBLERIX.ComponentLibrary.ButtonForm();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbtxtCus_Region = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.radCus_BirthdayLunar0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_BirthdayLunar1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx21 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.cmbCus_CustomerSource = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.radCus_DayForMarriageLunar1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radCus_DayForMarriageLunar0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_DayForMarriage = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_WorkUnit = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Address = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_MicroSignal = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_QQ = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Birthday = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx26 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbCus_Sex = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_CustomizeNumber = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(954, 563);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(954, 563);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(922, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(895, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.dgv2);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.labelEx13);
            this.panelEx2.Location = new System.Drawing.Point(20, 292);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(905, 259);
            this.panelEx2.TabIndex = 4;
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
            this.dgv2.GridViewUniquelyIdentify = "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2" +
                "_dgv2_dgv2_dgv2_dgv2_dgv2_dgv2";
            this.dgv2.IsCompleteBonding = false;
            this.dgv2.Location = new System.Drawing.Point(6, 32);
            this.dgv2.MultiSelect = false;
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.RowTemplate.ReadOnly = true;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(881, 90);
            this.dgv2.TabIndex = 200;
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
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID2,
            this.Ord_Number,
            this.Ord_Class,
            this.Ord_SeriesName,
            this.Ord_SeriesPrice});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(6, 145);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(881, 102);
            this.dgv.TabIndex = 199;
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
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.BackColor = System.Drawing.Color.Transparent;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx14.Location = new System.Drawing.Point(14, 125);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(56, 17);
            this.labelEx14.TabIndex = 198;
            this.labelEx14.Text = "历史订单";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.BackColor = System.Drawing.Color.Transparent;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx13.Location = new System.Drawing.Point(14, 14);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(56, 17);
            this.labelEx13.TabIndex = 194;
            this.labelEx13.Text = "客户关系";
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnCustomerSource);
            this.panelEx1.Controls.Add(this.btnSetGrade);
            this.panelEx1.Controls.Add(this.cmbCus_Grade);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.btnRegion);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.cmbtxtCus_Region);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnUpdate);
            this.panelEx1.Controls.Add(this.labelEx21);
            this.panelEx1.Controls.Add(this.txtCus_Remark);
            this.panelEx1.Controls.Add(this.cmbCus_CustomerSource);
            this.panelEx1.Controls.Add(this.labelEx18);
            this.panelEx1.Controls.Add(this.radCus_DayForMarriageLunar1);
            this.panelEx1.Controls.Add(this.radCus_DayForMarriageLunar0);
            this.panelEx1.Controls.Add(this.labelEx16);
            this.panelEx1.Controls.Add(this.txtCus_DayForMarriage);
            this.panelEx1.Controls.Add(this.labelEx15);
            this.panelEx1.Controls.Add(this.labelEx12);
            this.panelEx1.Controls.Add(this.txtCus_WorkUnit);
            this.panelEx1.Controls.Add(this.labelEx11);
            this.panelEx1.Controls.Add(this.txtCus_Address);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.labelEx9);
            this.panelEx1.Controls.Add(this.txtCus_FixedPhone);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.txtCus_Telephone);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.txtCus_MicroSignal);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.txtCus_QQ);
            this.panelEx1.Controls.Add(this.labelEx17);
            this.panelEx1.Controls.Add(this.txtCus_Birthday);
            this.panelEx1.Controls.Add(this.labelEx26);
            this.panelEx1.Controls.Add(this.cmbCus_Sex);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.txtCus_Name);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.txtCus_CustomizeNumber);
            this.panelEx1.Location = new System.Drawing.Point(20, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(905, 272);
            this.panelEx1.TabIndex = 3;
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
            this.btnCustomerSource.Location = new System.Drawing.Point(815, 152);
            this.btnCustomerSource.Name = "btnCustomerSource";
            this.btnCustomerSource.Size = new System.Drawing.Size(39, 26);
            this.btnCustomerSource.TabIndex = 198;
            this.btnCustomerSource.Text = "设置";
            this.btnCustomerSource.UseVisualStyleBackColor = false;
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
            this.btnSetGrade.Location = new System.Drawing.Point(267, 191);
            this.btnSetGrade.Name = "btnSetGrade";
            this.btnSetGrade.Size = new System.Drawing.Size(39, 26);
            this.btnSetGrade.TabIndex = 197;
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
            this.cmbCus_Grade.Location = new System.Drawing.Point(111, 194);
            this.cmbCus_Grade.Name = "cmbCus_Grade";
            this.cmbCus_Grade.ReadOnly = false;
            this.cmbCus_Grade.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_Grade.TabIndex = 13;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(41, 196);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 195;
            this.labelEx3.Text = "客户等级：";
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
            this.btnRegion.Location = new System.Drawing.Point(268, 115);
            this.btnRegion.Name = "btnRegion";
            this.btnRegion.Size = new System.Drawing.Size(39, 26);
            this.btnRegion.TabIndex = 194;
            this.btnRegion.Text = "设置";
            this.btnRegion.UseVisualStyleBackColor = false;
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
            this.labelEx1.TabIndex = 193;
            this.labelEx1.Text = "客户资料";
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
            this.cmbtxtCus_Region.Location = new System.Drawing.Point(111, 119);
            this.cmbtxtCus_Region.Name = "cmbtxtCus_Region";
            this.cmbtxtCus_Region.ReadOnly = false;
            this.cmbtxtCus_Region.Size = new System.Drawing.Size(151, 22);
            this.cmbtxtCus_Region.TabIndex = 8;
            // 
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.Black;
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.radCus_BirthdayLunar0);
            this.panelEx3.Controls.Add(this.radCus_BirthdayLunar1);
            this.panelEx3.Location = new System.Drawing.Point(393, 56);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(141, 27);
            this.panelEx3.TabIndex = 189;
            // 
            // radCus_BirthdayLunar0
            // 
            this.radCus_BirthdayLunar0.AutoSize = true;
            this.radCus_BirthdayLunar0.BackColor = System.Drawing.Color.Transparent;
            this.radCus_BirthdayLunar0.Checked = true;
            this.radCus_BirthdayLunar0.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_BirthdayLunar0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_BirthdayLunar0.Location = new System.Drawing.Point(6, 3);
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
            this.radCus_BirthdayLunar1.Location = new System.Drawing.Point(63, 4);
            this.radCus_BirthdayLunar1.Name = "radCus_BirthdayLunar1";
            this.radCus_BirthdayLunar1.Size = new System.Drawing.Size(50, 21);
            this.radCus_BirthdayLunar1.TabIndex = 102;
            this.radCus_BirthdayLunar1.Text = "农历";
            this.radCus_BirthdayLunar1.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(462, 233);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 188;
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
            this.btnUpdate.Location = new System.Drawing.Point(360, 233);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(87, 26);
            this.btnUpdate.TabIndex = 187;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx21.Location = new System.Drawing.Point(354, 194);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(44, 17);
            this.labelEx21.TabIndex = 185;
            this.labelEx21.Text = "备注：";
            // 
            // txtCus_Remark
            // 
            this.txtCus_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Remark.EmptyTextTip = null;
            this.txtCus_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Remark.Location = new System.Drawing.Point(398, 192);
            this.txtCus_Remark.Name = "txtCus_Remark";
            this.txtCus_Remark.Size = new System.Drawing.Size(411, 23);
            this.txtCus_Remark.TabIndex = 14;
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
            this.cmbCus_CustomerSource.Items.AddRange(new object[] {
            "",
            "正常",
            "意向",
            "流失"});
            this.cmbCus_CustomerSource.Location = new System.Drawing.Point(658, 153);
            this.cmbCus_CustomerSource.Name = "cmbCus_CustomerSource";
            this.cmbCus_CustomerSource.ReadOnly = false;
            this.cmbCus_CustomerSource.Size = new System.Drawing.Size(151, 22);
            this.cmbCus_CustomerSource.TabIndex = 12;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx18.Location = new System.Drawing.Point(588, 156);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(68, 17);
            this.labelEx18.TabIndex = 179;
            this.labelEx18.Text = "客户来源：";
            // 
            // radCus_DayForMarriageLunar1
            // 
            this.radCus_DayForMarriageLunar1.AutoSize = true;
            this.radCus_DayForMarriageLunar1.BackColor = System.Drawing.Color.Transparent;
            this.radCus_DayForMarriageLunar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radCus_DayForMarriageLunar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.radCus_DayForMarriageLunar1.Location = new System.Drawing.Point(457, 153);
            this.radCus_DayForMarriageLunar1.Name = "radCus_DayForMarriageLunar1";
            this.radCus_DayForMarriageLunar1.Size = new System.Drawing.Size(50, 21);
            this.radCus_DayForMarriageLunar1.TabIndex = 178;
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
            this.radCus_DayForMarriageLunar0.Location = new System.Drawing.Point(400, 153);
            this.radCus_DayForMarriageLunar0.Name = "radCus_DayForMarriageLunar0";
            this.radCus_DayForMarriageLunar0.Size = new System.Drawing.Size(50, 21);
            this.radCus_DayForMarriageLunar0.TabIndex = 177;
            this.radCus_DayForMarriageLunar0.TabStop = true;
            this.radCus_DayForMarriageLunar0.Text = "公历";
            this.radCus_DayForMarriageLunar0.UseVisualStyleBackColor = false;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(330, 155);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(68, 17);
            this.labelEx16.TabIndex = 176;
            this.labelEx16.Text = "婚期历类：";
            // 
            // txtCus_DayForMarriage
            // 
            this.txtCus_DayForMarriage.Checked = false;
            this.txtCus_DayForMarriage.CustomFormat = "yyyy-MM-dd";
            this.txtCus_DayForMarriage.DateValue = "2014-08-21";
            this.txtCus_DayForMarriage.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_DayForMarriage.IsShowTime = false;
            this.txtCus_DayForMarriage.Location = new System.Drawing.Point(111, 154);
            this.txtCus_DayForMarriage.Name = "txtCus_DayForMarriage";
            this.txtCus_DayForMarriage.ShowCheckBox = true;
            this.txtCus_DayForMarriage.Size = new System.Drawing.Size(151, 21);
            this.txtCus_DayForMarriage.TabIndex = 11;
            this.txtCus_DayForMarriage.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(43, 155);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(68, 17);
            this.labelEx15.TabIndex = 174;
            this.labelEx15.Text = "客户婚期：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(588, 121);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(68, 17);
            this.labelEx12.TabIndex = 172;
            this.labelEx12.Text = "工作单位：";
            // 
            // txtCus_WorkUnit
            // 
            this.txtCus_WorkUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_WorkUnit.EmptyTextTip = null;
            this.txtCus_WorkUnit.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_WorkUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_WorkUnit.Location = new System.Drawing.Point(658, 118);
            this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
            this.txtCus_WorkUnit.Size = new System.Drawing.Size(151, 23);
            this.txtCus_WorkUnit.TabIndex = 10;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(352, 124);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(44, 17);
            this.labelEx11.TabIndex = 170;
            this.labelEx11.Text = "地址：";
            // 
            // txtCus_Address
            // 
            this.txtCus_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Address.EmptyTextTip = null;
            this.txtCus_Address.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Address.Location = new System.Drawing.Point(398, 120);
            this.txtCus_Address.Name = "txtCus_Address";
            this.txtCus_Address.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Address.TabIndex = 9;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(41, 121);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(68, 17);
            this.labelEx10.TabIndex = 169;
            this.labelEx10.Text = "客户区域：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(587, 86);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 167;
            this.labelEx9.Text = "固定电话：";
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_FixedPhone.EmptyTextTip = null;
            this.txtCus_FixedPhone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_FixedPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(658, 83);
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(151, 23);
            this.txtCus_FixedPhone.TabIndex = 7;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(327, 90);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(68, 17);
            this.labelEx8.TabIndex = 165;
            this.labelEx8.Text = "客户手机：";
            // 
            // txtCus_Telephone
            // 
            this.txtCus_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Telephone.EmptyTextTip = null;
            this.txtCus_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Telephone.Location = new System.Drawing.Point(398, 87);
            this.txtCus_Telephone.MaxLength = 11;
            this.txtCus_Telephone.Name = "txtCus_Telephone";
            this.txtCus_Telephone.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Telephone.TabIndex = 6;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(53, 91);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 163;
            this.labelEx7.Text = "微信号：";
            // 
            // txtCus_MicroSignal
            // 
            this.txtCus_MicroSignal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_MicroSignal.EmptyTextTip = null;
            this.txtCus_MicroSignal.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_MicroSignal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_MicroSignal.Location = new System.Drawing.Point(111, 88);
            this.txtCus_MicroSignal.Name = "txtCus_MicroSignal";
            this.txtCus_MicroSignal.Size = new System.Drawing.Size(151, 23);
            this.txtCus_MicroSignal.TabIndex = 5;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(615, 57);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(40, 17);
            this.labelEx6.TabIndex = 161;
            this.labelEx6.Text = "QQ：";
            // 
            // txtCus_QQ
            // 
            this.txtCus_QQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_QQ.EmptyTextTip = null;
            this.txtCus_QQ.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_QQ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_QQ.Location = new System.Drawing.Point(658, 54);
            this.txtCus_QQ.Name = "txtCus_QQ";
            this.txtCus_QQ.Size = new System.Drawing.Size(151, 23);
            this.txtCus_QQ.TabIndex = 4;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx17.Location = new System.Drawing.Point(328, 60);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(68, 17);
            this.labelEx17.TabIndex = 160;
            this.labelEx17.Text = "生日历类：";
            // 
            // txtCus_Birthday
            // 
            this.txtCus_Birthday.Checked = false;
            this.txtCus_Birthday.CustomFormat = "yyyy-MM-dd";
            this.txtCus_Birthday.DateValue = "2014-08-21";
            this.txtCus_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCus_Birthday.IsShowTime = false;
            this.txtCus_Birthday.Location = new System.Drawing.Point(111, 59);
            this.txtCus_Birthday.Name = "txtCus_Birthday";
            this.txtCus_Birthday.ShowCheckBox = true;
            this.txtCus_Birthday.Size = new System.Drawing.Size(151, 21);
            this.txtCus_Birthday.TabIndex = 3;
            this.txtCus_Birthday.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx26.Location = new System.Drawing.Point(40, 61);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(68, 17);
            this.labelEx26.TabIndex = 158;
            this.labelEx26.Text = "客户生日：";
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
            this.cmbCus_Sex.Location = new System.Drawing.Point(657, 28);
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
            this.labelEx4.Location = new System.Drawing.Point(610, 31);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(44, 17);
            this.labelEx4.TabIndex = 154;
            this.labelEx4.Text = "性别：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(326, 32);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(68, 17);
            this.labelEx2.TabIndex = 152;
            this.labelEx2.Text = "客户姓名：";
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_Name.EmptyTextTip = null;
            this.txtCus_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_Name.Location = new System.Drawing.Point(397, 30);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.Size = new System.Drawing.Size(151, 23);
            this.txtCus_Name.TabIndex = 1;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(4, 31);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(104, 17);
            this.labelEx5.TabIndex = 150;
            this.labelEx5.Text = "客户自定义编号：";
            // 
            // txtCus_CustomizeNumber
            // 
            this.txtCus_CustomizeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCus_CustomizeNumber.EmptyTextTip = null;
            this.txtCus_CustomizeNumber.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtCus_CustomizeNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCus_CustomizeNumber.Location = new System.Drawing.Point(111, 29);
            this.txtCus_CustomizeNumber.Name = "txtCus_CustomizeNumber";
            this.txtCus_CustomizeNumber.Size = new System.Drawing.Size(151, 23);
            this.txtCus_CustomizeNumber.TabIndex = 0;
            // 
            // FrmOldCustomerPortraitEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(954, 628);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmOldCustomerPortraitEdit";
            this.Text = "编辑写真版老客户资料";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
