/*
 * Shows one child's details (name, birthday with a lunar-calendar checkbox, sex, zodiac) above a
 * read-only grid of related parent records, in a fixed 710×510 window centred on screen. The
 * constructor builds the controls through InitializeComponent and only then applies the blue theme
 * colours. Loading data is left to the virtual Load handler, which does nothing here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.OtherExpansion;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    public class ChildrenCustomerInofSuperSmallForm : BaseContentsFormMain
    {
        /// <summary>
        /// Input controls are protected so derived forms can read and fill them.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Name2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx28;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        /// <summary>
        /// Grid rows and columns are read-only, and users cannot add, delete or resize rows, so the
        /// grid only ever shows data set by code.
        /// </summary>
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        private DataGridViewTextBoxColumn CusName;
        private DataGridViewTextBoxColumn CusTelephone;
        private DataGridViewTextBoxColumn CusQQ;
        private DataGridViewTextBoxColumn CusMicroSignal;
        private DataGridViewTextBoxColumn CusSex;
        private DataGridViewTextBoxColumn CusRegion;
        private DataGridViewTextBoxColumn CusAddress;
        private DataGridViewTextBoxColumn CusWorkUnit;
        private DataGridViewTextBoxColumn CusBirthday;
        private DataGridViewTextBoxColumn CusBirthdayLunar;
        private DataGridViewTextBoxColumn CusFixedPhone;
        private DataGridViewTextBoxColumn CusRelations;
        /// <summary>
        /// Hidden column whose value is kept with each row but never shown.
        /// </summary>
        private DataGridViewTextBoxColumn CusCustomerNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtZodiac;
        private OBLERIX.ComponentLibrary.PanelEx panelEx7;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex2_1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex2_2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx51;
        private OBLERIX.ComponentLibrary.LabelEx labelEx65;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Birthday2;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Lunar2;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private LabelEx labelEx2;
        private LabelEx labelEx1;
        private System.ComponentModel.IContainer components = null;


        public ChildrenCustomerInofSuperSmallForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which sets its own colours on these same
            // controls and would otherwise overwrite the theme.
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.labelEx1.ForeColor = UIBlueThemeResources.TitleTextColor;
            this.labelEx2.ForeColor = UIBlueThemeResources.TitleTextColor;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;

            // The handler is attached here, so an override runs whenever the form loads.
            this.Load += ChildrenCustomerInofSuperSmallForm_Load;
        }

        /// <summary>
        /// Empty on purpose; a derived form overrides it to fill the fields and grid.
        /// </summary>
        protected virtual void ChildrenCustomerInofSuperSmallForm_Load(object sender, EventArgs e)
        {

        }

        #region 非手动添加代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components starts as null (see its field) and stays null unless something assigns
            // it, so it is checked before disposing.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildrenCustomerInofSuperSmallForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtCus_Name2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx28 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Birthday2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.chkCus_Lunar2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtZodiac = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.panelEx7 = new OBLERIX.ComponentLibrary.PanelEx();
            this.rdoCus_Sex2_1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoCus_Sex2_2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.labelEx51 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx65 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.CusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusTelephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusMicroSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusWorkUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusBirthdayLunar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusFixedPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusRelations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusCustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(710, 445);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(710, 445);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(678, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(624, 0);
            // 
            // txtCus_Name2
            // 
            this.txtCus_Name2.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Name2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Name2.Icon = null;
            this.txtCus_Name2.IconIsButton = false;
            this.txtCus_Name2.IsPasswordChat = '\0';
            this.txtCus_Name2.IsSystemPasswordChar = false;
            this.txtCus_Name2.Lines = new string[0];
            this.txtCus_Name2.Location = new System.Drawing.Point(115, 36);
            this.txtCus_Name2.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Name2.MaxLength = 32767;
            this.txtCus_Name2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Name2.MouseBack = null;
            this.txtCus_Name2.Multiline = false;
            this.txtCus_Name2.Name = "txtCus_Name2";
            this.txtCus_Name2.NormlBack = null;
            this.txtCus_Name2.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Name2.ReadOnly = false;
            this.txtCus_Name2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Name2.Size = new System.Drawing.Size(176, 25);
            this.txtCus_Name2.TabIndex = 0;
            this.txtCus_Name2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Name2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name2.WaterText = "";
            this.txtCus_Name2.WordWrap = true;
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx28.Location = new System.Drawing.Point(386, 40);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(68, 17);
            this.labelEx28.TabIndex = 153;
            this.labelEx28.Text = "宝贝生日：";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(44, 40);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(68, 17);
            this.labelEx16.TabIndex = 152;
            this.labelEx16.Text = "宝贝姓名：";
            // 
            // txtCus_Birthday2
            // 
            this.txtCus_Birthday2.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Birthday2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Birthday2.Icon = null;
            this.txtCus_Birthday2.IconIsButton = false;
            this.txtCus_Birthday2.IsPasswordChat = '\0';
            this.txtCus_Birthday2.IsSystemPasswordChar = false;
            this.txtCus_Birthday2.Lines = new string[0];
            this.txtCus_Birthday2.Location = new System.Drawing.Point(457, 36);
            this.txtCus_Birthday2.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Birthday2.MaxLength = 32767;
            this.txtCus_Birthday2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Birthday2.MouseBack = null;
            this.txtCus_Birthday2.Multiline = false;
            this.txtCus_Birthday2.Name = "txtCus_Birthday2";
            this.txtCus_Birthday2.NormlBack = null;
            this.txtCus_Birthday2.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Birthday2.ReadOnly = false;
            this.txtCus_Birthday2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Birthday2.Size = new System.Drawing.Size(90, 25);
            this.txtCus_Birthday2.TabIndex = 1;
            this.txtCus_Birthday2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Birthday2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Birthday2.WaterText = "";
            this.txtCus_Birthday2.WordWrap = true;
            // 
            // chkCus_Lunar2
            // 
            this.chkCus_Lunar2.AutoSize = true;
            this.chkCus_Lunar2.BackColor = System.Drawing.Color.Transparent;
            this.chkCus_Lunar2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkCus_Lunar2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCus_Lunar2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCus_Lunar2.Fourstates = false;
            this.chkCus_Lunar2.IsGreenTick = false;
            this.chkCus_Lunar2.Location = new System.Drawing.Point(565, 39);
            this.chkCus_Lunar2.Name = "chkCus_Lunar2";
            this.chkCus_Lunar2.Size = new System.Drawing.Size(51, 21);
            this.chkCus_Lunar2.TabIndex = 2;
            this.chkCus_Lunar2.Text = "农历";
            this.chkCus_Lunar2.UseVisualStyleBackColor = false;
            // 
            // txtZodiac
            // 
            this.txtZodiac.BackColor = System.Drawing.Color.Transparent;
            this.txtZodiac.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtZodiac.Icon = null;
            this.txtZodiac.IconIsButton = false;
            this.txtZodiac.IsPasswordChat = '\0';
            this.txtZodiac.IsSystemPasswordChar = false;
            this.txtZodiac.Lines = new string[0];
            this.txtZodiac.Location = new System.Drawing.Point(457, 77);
            this.txtZodiac.Margin = new System.Windows.Forms.Padding(0);
            this.txtZodiac.MaxLength = 32767;
            this.txtZodiac.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtZodiac.MouseBack = null;
            this.txtZodiac.Multiline = false;
            this.txtZodiac.Name = "txtZodiac";
            this.txtZodiac.NormlBack = null;
            this.txtZodiac.Padding = new System.Windows.Forms.Padding(5);
            this.txtZodiac.ReadOnly = false;
            this.txtZodiac.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtZodiac.Size = new System.Drawing.Size(90, 25);
            this.txtZodiac.TabIndex = 5;
            this.txtZodiac.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtZodiac.WaterColor = System.Drawing.Color.DarkGray;
            this.txtZodiac.WaterText = "";
            this.txtZodiac.WordWrap = true;
            // 
            // panelEx7
            // 
            this.panelEx7.BorderColor = System.Drawing.Color.Black;
            this.panelEx7.BorderWidth = 1;
            this.panelEx7.Controls.Add(this.rdoCus_Sex2_1);
            this.panelEx7.Controls.Add(this.rdoCus_Sex2_2);
            this.panelEx7.Location = new System.Drawing.Point(115, 77);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(176, 25);
            this.panelEx7.TabIndex = 160;
            // 
            // rdoCus_Sex2_1
            // 
            this.rdoCus_Sex2_1.AutoSize = true;
            this.rdoCus_Sex2_1.BackColor = System.Drawing.Color.Transparent;
            this.rdoCus_Sex2_1.Checked = true;
            this.rdoCus_Sex2_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoCus_Sex2_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoCus_Sex2_1.Location = new System.Drawing.Point(3, 2);
            this.rdoCus_Sex2_1.Name = "rdoCus_Sex2_1";
            this.rdoCus_Sex2_1.Size = new System.Drawing.Size(38, 21);
            this.rdoCus_Sex2_1.TabIndex = 3;
            this.rdoCus_Sex2_1.TabStop = true;
            this.rdoCus_Sex2_1.Text = "男";
            this.rdoCus_Sex2_1.UseVisualStyleBackColor = false;
            // 
            // rdoCus_Sex2_2
            // 
            this.rdoCus_Sex2_2.AutoSize = true;
            this.rdoCus_Sex2_2.BackColor = System.Drawing.Color.Transparent;
            this.rdoCus_Sex2_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoCus_Sex2_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoCus_Sex2_2.Location = new System.Drawing.Point(75, 2);
            this.rdoCus_Sex2_2.Name = "rdoCus_Sex2_2";
            this.rdoCus_Sex2_2.Size = new System.Drawing.Size(38, 21);
            this.rdoCus_Sex2_2.TabIndex = 4;
            this.rdoCus_Sex2_2.Text = "女";
            this.rdoCus_Sex2_2.UseVisualStyleBackColor = false;
            // 
            // labelEx51
            // 
            this.labelEx51.AutoSize = true;
            this.labelEx51.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx51.Location = new System.Drawing.Point(386, 81);
            this.labelEx51.Name = "labelEx51";
            this.labelEx51.Size = new System.Drawing.Size(68, 17);
            this.labelEx51.TabIndex = 159;
            this.labelEx51.Text = "宝贝生肖：";
            // 
            // labelEx65
            // 
            this.labelEx65.AutoSize = true;
            this.labelEx65.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx65.Location = new System.Drawing.Point(44, 81);
            this.labelEx65.Name = "labelEx65";
            this.labelEx65.Size = new System.Drawing.Size(68, 17);
            this.labelEx65.TabIndex = 154;
            this.labelEx65.Text = "宝贝性别：";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.CusName,
            this.CusTelephone,
            this.CusQQ,
            this.CusMicroSignal,
            this.CusSex,
            this.CusRegion,
            this.CusAddress,
            this.CusWorkUnit,
            this.CusBirthday,
            this.CusBirthdayLunar,
            this.CusFixedPhone,
            this.CusRelations,
            this.CusCustomerNumber});
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = "_dgvData_dgvData_dgvData_dgvData";
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new System.Drawing.Point(4, 162);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(682, 257);
            this.dgvData.TabIndex = 1;
            // 
            // CusName
            // 
            this.CusName.HeaderText = "客户姓名";
            this.CusName.Name = "CusName";
            this.CusName.ReadOnly = true;
            this.CusName.Width = 90;
            // 
            // CusTelephone
            // 
            this.CusTelephone.HeaderText = "客户电话";
            this.CusTelephone.Name = "CusTelephone";
            this.CusTelephone.ReadOnly = true;
            // 
            // CusQQ
            // 
            this.CusQQ.HeaderText = "客户QQ";
            this.CusQQ.Name = "CusQQ";
            this.CusQQ.ReadOnly = true;
            // 
            // CusMicroSignal
            // 
            this.CusMicroSignal.HeaderText = "微信号";
            this.CusMicroSignal.Name = "CusMicroSignal";
            this.CusMicroSignal.ReadOnly = true;
            // 
            // CusSex
            // 
            this.CusSex.HeaderText = "性别";
            this.CusSex.Name = "CusSex";
            this.CusSex.ReadOnly = true;
            this.CusSex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CusSex.Width = 60;
            // 
            // CusRegion
            // 
            this.CusRegion.HeaderText = "地区";
            this.CusRegion.Name = "CusRegion";
            this.CusRegion.ReadOnly = true;
            this.CusRegion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CusAddress
            // 
            this.CusAddress.HeaderText = "地址";
            this.CusAddress.Name = "CusAddress";
            this.CusAddress.ReadOnly = true;
            // 
            // CusWorkUnit
            // 
            this.CusWorkUnit.HeaderText = "工作单位";
            this.CusWorkUnit.Name = "CusWorkUnit";
            this.CusWorkUnit.ReadOnly = true;
            // 
            // CusBirthday
            // 
            this.CusBirthday.HeaderText = "客户生日";
            this.CusBirthday.Name = "CusBirthday";
            this.CusBirthday.ReadOnly = true;
            // 
            // CusBirthdayLunar
            // 
            this.CusBirthdayLunar.HeaderText = "生日历类";
            this.CusBirthdayLunar.Name = "CusBirthdayLunar";
            this.CusBirthdayLunar.ReadOnly = true;
            this.CusBirthdayLunar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CusBirthdayLunar.Width = 60;
            // 
            // CusFixedPhone
            // 
            this.CusFixedPhone.HeaderText = "固定电话";
            this.CusFixedPhone.Name = "CusFixedPhone";
            this.CusFixedPhone.ReadOnly = true;
            // 
            // CusRelations
            // 
            this.CusRelations.HeaderText = "与宝贝关系";
            this.CusRelations.Name = "CusRelations";
            this.CusRelations.ReadOnly = true;
            // 
            // CusCustomerNumber
            // 
            this.CusCustomerNumber.HeaderText = "客户编号";
            this.CusCustomerNumber.Name = "CusCustomerNumber";
            this.CusCustomerNumber.ReadOnly = true;
            this.CusCustomerNumber.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Controls.Add(this.txtCus_Birthday2);
            this.panelEx1.Controls.Add(this.labelEx16);
            this.panelEx1.Controls.Add(this.chkCus_Lunar2);
            this.panelEx1.Controls.Add(this.labelEx65);
            this.panelEx1.Controls.Add(this.txtCus_Name2);
            this.panelEx1.Controls.Add(this.txtZodiac);
            this.panelEx1.Controls.Add(this.labelEx51);
            this.panelEx1.Controls.Add(this.labelEx28);
            this.panelEx1.Controls.Add(this.panelEx7);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(690, 425);
            this.panelEx1.TabIndex = 164;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Location = new System.Drawing.Point(10, 125);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(672, 1);
            this.panelEx2.TabIndex = 166;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(10, 139);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 165;
            this.labelEx2.Text = "家长资料";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(10, 15);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 164;
            this.labelEx1.Text = "宝贝资料";
            // 
            // ChildrenCustomerInofSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ChildrenCustomerInofSuperSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户资料";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
