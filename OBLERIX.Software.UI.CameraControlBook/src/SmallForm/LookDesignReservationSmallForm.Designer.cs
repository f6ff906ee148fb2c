using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using OBLERIX.ComponentLibrary;
using OBLERIX.OtherExpansion.SkinControl;
using System.Media;
using System.Text;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    public class LookDesignReservationSmallForm : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        protected ButtonEx btnSave;
        private LabelEx labelEx1;
        protected ListBox lstTextQuery;
        protected TextBoxEx txtTextQuery;
        private FlowLayoutPanel flowLayoutPanel1;
        protected PanelEx panelEx2;
        protected LabelEx labelEx2;
        protected DataGridViewEx dgvDate;
        private PanelEx panelEx3;
        private LabelEx labelEx6;
        protected DateTimePickerEx dtpcdgv;
        protected LabelEx labelEx8;
        protected LabelEx labelEx9;
        protected LabelEx labelEx10;
        protected ComboBoxTreeViewEx cmbtreevdgv;
        protected DataGridViewEx dgvData;
        private LabelEx labelEx12;
        protected NumericUpDownEx nudFew;
        private LabelEx labelEx11;
        protected TextBoxEx txtOrdersPerson;
        private LabelEx labelEx5;
        protected TextBoxEx txtName2;
        protected TextBoxEx txtName1;
        protected TextBoxEx txtSeriesName;
        protected TextBoxEx txtOrderNumber;
        private LabelEx labelEx3;
        private LabelEx labelEx7;
        private LabelEx labelEx4;
        protected LabelEx lblName2;
        protected LabelEx lblName1;
        protected PanelEx panelEx1;
        protected PanelEx panelEx4;
        protected MaskedTextTimeEx mskdgv;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LookDesignReservationSmallForm()
        {
            InitializeComponent();

            //设置窗体背景色。
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx4.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BorderStyle = BorderStyle.FixedSingle;

            //设置文本颜色
            labelEx5.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx6.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx2.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx12.ForeColor = UIBlueThemeResources.TitleTextColor;

            dgvData.RefreshTheme();
            dgvDate.RefreshTheme();



            this.Shown += LookDesignReservationSmallForm_Shown;
            nudFew.Leave += nudFew_Leave;
            dtpcdgv.Leave += dtpcdgv_Leave;
            btnSave.Click += btnSave_Click;

            lstTextQuery.MouseDoubleClick += lstTextQuery_MouseDoubleClick;
            lstTextQuery.KeyDown += lstTextQuery_KeyDown;

            txtTextQuery.EventTextBoxEx_TextChanged += txtTextQuery_EventTextBoxEx_TextChanged;
            txtTextQuery.Enter += txtTextQuery_Enter;
            txtTextQuery.KeyDown += txtTextQuery_KeyDown;
            dgvDate.DoubleClick += dgvDate_DoubleClick;
            txtTextQuery.Leave += txtTextQuery_Leave;
        }

        protected virtual void LookDesignReservationSmallForm_Shown(object sender, EventArgs e) { }
        protected virtual void nudFew_Leave(object sender, EventArgs e) { }
        protected virtual void dtpcdgv_Leave(object sender, EventArgs e) { }
        protected virtual void btnSave_Click(object sender, EventArgs e) { }
        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e) { }
        protected virtual void lstTextQuery_KeyDown(object sender, KeyEventArgs e) { }
        protected virtual void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e) { }
        protected virtual void txtTextQuery_Enter(object sender, EventArgs e) { }
        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e) { }
        protected virtual void dgvDate_DoubleClick(object sender, EventArgs e) { }
        protected virtual void txtTextQuery_Leave(object sender, EventArgs e) { }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookDesignReservationSmallForm));
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lstTextQuery = new System.Windows.Forms.ListBox();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvDate = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.mskdgv = new OBLERIX.ComponentLibrary.MaskedTextTimeEx(this.components);
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dtpcdgv = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbtreevdgv = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.nudFew = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrdersPerson = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtName2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSeriesName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrderNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTextQuery = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDate)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFew)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx1);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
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
            this.btnSave.Location = new System.Drawing.Point(775, 242);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "  保  存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(18, 23);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(392, 17);
            this.labelEx1.TabIndex = 6;
            this.labelEx1.Text = "查找客人：                                           (输入客人姓名，拼音或电话)";
            // 
            // lstTextQuery
            // 
            this.lstTextQuery.Font = new System.Drawing.Font("宋体", 10F);
            this.lstTextQuery.FormattingEnabled = true;
            this.lstTextQuery.Location = new System.Drawing.Point(89, 43);
            this.lstTextQuery.Name = "lstTextQuery";
            this.lstTextQuery.Size = new System.Drawing.Size(157, 30);
            this.lstTextQuery.TabIndex = 20;
            this.lstTextQuery.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.txtTextQuery);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.lstTextQuery);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(890, 525);
            this.panelEx1.TabIndex = 21;
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.BackColor = System.Drawing.Color.Transparent;
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Controls.Add(this.flowLayoutPanel1);
            this.panelEx4.Controls.Add(this.dgvData);
            this.panelEx4.Controls.Add(this.btnSave);
            this.panelEx4.Controls.Add(this.labelEx12);
            this.panelEx4.Controls.Add(this.nudFew);
            this.panelEx4.Controls.Add(this.labelEx11);
            this.panelEx4.Controls.Add(this.txtOrdersPerson);
            this.panelEx4.Controls.Add(this.labelEx5);
            this.panelEx4.Controls.Add(this.txtName2);
            this.panelEx4.Controls.Add(this.txtName1);
            this.panelEx4.Controls.Add(this.txtSeriesName);
            this.panelEx4.Controls.Add(this.txtOrderNumber);
            this.panelEx4.Controls.Add(this.labelEx3);
            this.panelEx4.Controls.Add(this.labelEx7);
            this.panelEx4.Controls.Add(this.labelEx4);
            this.panelEx4.Controls.Add(this.lblName2);
            this.panelEx4.Controls.Add(this.lblName1);
            this.panelEx4.Location = new System.Drawing.Point(3, 75);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(884, 447);
            this.panelEx4.TabIndex = 22;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.panelEx2);
            this.flowLayoutPanel1.Controls.Add(this.panelEx3);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(281, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(600, 228);
            this.flowLayoutPanel1.TabIndex = 73;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.Transparent;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.dgvDate);
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(300, 220);
            this.panelEx2.TabIndex = 0;
            this.panelEx2.Visible = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(25, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 55;
            this.labelEx2.Text = "拍摄名称";
            // 
            // dgvDate
            // 
            this.dgvDate.AllowUserToAddRows = false;
            this.dgvDate.AllowUserToDeleteRows = false;
            this.dgvDate.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvDate.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDate.BackgroundColor = System.Drawing.Color.White;
            this.dgvDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDate.EnableHeadersVisualStyles = false;
            this.dgvDate.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvDate.GridViewUniquelyIdentify = resources.GetString("dgvDate.GridViewUniquelyIdentify");
            this.dgvDate.IsCompleteBonding = false;
            this.dgvDate.Location = new System.Drawing.Point(28, 38);
            this.dgvDate.MultiSelect = false;
            this.dgvDate.Name = "dgvDate";
            this.dgvDate.RowHeadersVisible = false;
            this.dgvDate.RowTemplate.Height = 23;
            this.dgvDate.RowTemplate.ReadOnly = true;
            this.dgvDate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDate.Size = new System.Drawing.Size(255, 165);
            this.dgvDate.TabIndex = 6;
            // 
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.mskdgv);
            this.panelEx3.Controls.Add(this.labelEx6);
            this.panelEx3.Controls.Add(this.dtpcdgv);
            this.panelEx3.Controls.Add(this.labelEx8);
            this.panelEx3.Controls.Add(this.labelEx9);
            this.panelEx3.Controls.Add(this.labelEx10);
            this.panelEx3.Controls.Add(this.cmbtreevdgv);
            this.panelEx3.Location = new System.Drawing.Point(309, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(285, 220);
            this.panelEx3.TabIndex = 1;
            // 
            // mskdgv
            // 
            this.mskdgv.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.mskdgv.Location = new System.Drawing.Point(120, 77);
            this.mskdgv.Mask = "00:00";
            this.mskdgv.Name = "mskdgv";
            this.mskdgv.PromptChar = ' ';
            this.mskdgv.Size = new System.Drawing.Size(150, 22);
            this.mskdgv.TabIndex = 55;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(30, 9);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(68, 17);
            this.labelEx6.TabIndex = 33;
            this.labelEx6.Text = "看设计安排";
            // 
            // dtpcdgv
            // 
            this.dtpcdgv.CustomFormat = " ";
            this.dtpcdgv.DateValue = "";
            this.dtpcdgv.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpcdgv.IsShowTime = false;
            this.dtpcdgv.Location = new System.Drawing.Point(120, 40);
            this.dtpcdgv.Name = "dtpcdgv";
            this.dtpcdgv.Size = new System.Drawing.Size(150, 21);
            this.dtpcdgv.TabIndex = 7;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(38, 42);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(80, 17);
            this.labelEx8.TabIndex = 10;
            this.labelEx8.Text = "看设计日期：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(50, 119);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(68, 17);
            this.labelEx9.TabIndex = 11;
            this.labelEx9.Text = "看设计师：";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(38, 80);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(80, 17);
            this.labelEx10.TabIndex = 12;
            this.labelEx10.Text = "看设计时间：";
            // 
            // cmbtreevdgv
            // 
            this.cmbtreevdgv.AfterSelectLevelFirstNode = false;
            this.cmbtreevdgv.DropDownHeight = 300;
            this.cmbtreevdgv.DropDownShow = false;
            this.cmbtreevdgv.FormattingEnabled = true;
            this.cmbtreevdgv.IntegralHeight = false;
            this.cmbtreevdgv.IsNodeMouseClick = false;
            this.cmbtreevdgv.IsSelectParentNode = false;
            this.cmbtreevdgv.Location = new System.Drawing.Point(120, 117);
            this.cmbtreevdgv.Name = "cmbtreevdgv";
            this.cmbtreevdgv.ReadOnly = true;
            this.cmbtreevdgv.Size = new System.Drawing.Size(150, 20);
            this.cmbtreevdgv.StrKey = null;
            this.cmbtreevdgv.TabIndex = 9;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = resources.GetString("dgvData.GridViewUniquelyIdentify");
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new System.Drawing.Point(7, 278);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(870, 163);
            this.dgvData.TabIndex = 63;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(14, 253);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(68, 17);
            this.labelEx12.TabIndex = 72;
            this.labelEx12.Text = "已安排客人";
            // 
            // nudFew
            // 
            this.nudFew.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.nudFew.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.nudFew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.nudFew.IsCustomColor = false;
            this.nudFew.Location = new System.Drawing.Point(171, 251);
            this.nudFew.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudFew.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFew.Name = "nudFew";
            this.nudFew.Size = new System.Drawing.Size(70, 21);
            this.nudFew.TabIndex = 11;
            this.nudFew.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(113, 253);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(176, 17);
            this.labelEx11.TabIndex = 58;
            this.labelEx11.Text = "客人超过                     时提醒";
            // 
            // txtOrdersPerson
            // 
            this.txtOrdersPerson.BackColor = System.Drawing.Color.Transparent;
            this.txtOrdersPerson.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrdersPerson.Icon = null;
            this.txtOrdersPerson.IconIsButton = false;
            this.txtOrdersPerson.IsPasswordChat = '\0';
            this.txtOrdersPerson.IsSystemPasswordChar = false;
            this.txtOrdersPerson.Lines = new string[0];
            this.txtOrdersPerson.Location = new System.Drawing.Point(100, 78);
            this.txtOrdersPerson.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrdersPerson.MaxLength = 32767;
            this.txtOrdersPerson.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtOrdersPerson.MouseBack = null;
            this.txtOrdersPerson.Multiline = false;
            this.txtOrdersPerson.Name = "txtOrdersPerson";
            this.txtOrdersPerson.NormlBack = null;
            this.txtOrdersPerson.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrdersPerson.ReadOnly = true;
            this.txtOrdersPerson.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrdersPerson.Size = new System.Drawing.Size(150, 25);
            this.txtOrdersPerson.TabIndex = 2;
            this.txtOrdersPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrdersPerson.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOrdersPerson.WaterText = "";
            this.txtOrdersPerson.WordWrap = true;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(14, 15);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 71;
            this.labelEx5.Text = "订单资料";
            // 
            // txtName2
            // 
            this.txtName2.BackColor = System.Drawing.Color.Transparent;
            this.txtName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtName2.Icon = null;
            this.txtName2.IconIsButton = false;
            this.txtName2.IsPasswordChat = '\0';
            this.txtName2.IsSystemPasswordChar = false;
            this.txtName2.Lines = new string[0];
            this.txtName2.Location = new System.Drawing.Point(100, 180);
            this.txtName2.Margin = new System.Windows.Forms.Padding(0);
            this.txtName2.MaxLength = 32767;
            this.txtName2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtName2.MouseBack = null;
            this.txtName2.Multiline = false;
            this.txtName2.Name = "txtName2";
            this.txtName2.NormlBack = null;
            this.txtName2.Padding = new System.Windows.Forms.Padding(5);
            this.txtName2.ReadOnly = true;
            this.txtName2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName2.Size = new System.Drawing.Size(150, 25);
            this.txtName2.TabIndex = 5;
            this.txtName2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtName2.WaterText = "";
            this.txtName2.WordWrap = true;
            // 
            // txtName1
            // 
            this.txtName1.BackColor = System.Drawing.Color.Transparent;
            this.txtName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtName1.Icon = null;
            this.txtName1.IconIsButton = false;
            this.txtName1.IsPasswordChat = '\0';
            this.txtName1.IsSystemPasswordChar = false;
            this.txtName1.Lines = new string[0];
            this.txtName1.Location = new System.Drawing.Point(100, 146);
            this.txtName1.Margin = new System.Windows.Forms.Padding(0);
            this.txtName1.MaxLength = 32767;
            this.txtName1.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtName1.MouseBack = null;
            this.txtName1.Multiline = false;
            this.txtName1.Name = "txtName1";
            this.txtName1.NormlBack = null;
            this.txtName1.Padding = new System.Windows.Forms.Padding(5);
            this.txtName1.ReadOnly = true;
            this.txtName1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName1.Size = new System.Drawing.Size(150, 25);
            this.txtName1.TabIndex = 4;
            this.txtName1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName1.WaterColor = System.Drawing.Color.DarkGray;
            this.txtName1.WaterText = "";
            this.txtName1.WordWrap = true;
            // 
            // txtSeriesName
            // 
            this.txtSeriesName.BackColor = System.Drawing.Color.Transparent;
            this.txtSeriesName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSeriesName.Icon = null;
            this.txtSeriesName.IconIsButton = false;
            this.txtSeriesName.IsPasswordChat = '\0';
            this.txtSeriesName.IsSystemPasswordChar = false;
            this.txtSeriesName.Lines = new string[0];
            this.txtSeriesName.Location = new System.Drawing.Point(100, 112);
            this.txtSeriesName.Margin = new System.Windows.Forms.Padding(0);
            this.txtSeriesName.MaxLength = 32767;
            this.txtSeriesName.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtSeriesName.MouseBack = null;
            this.txtSeriesName.Multiline = false;
            this.txtSeriesName.Name = "txtSeriesName";
            this.txtSeriesName.NormlBack = null;
            this.txtSeriesName.Padding = new System.Windows.Forms.Padding(5);
            this.txtSeriesName.ReadOnly = true;
            this.txtSeriesName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSeriesName.Size = new System.Drawing.Size(150, 25);
            this.txtSeriesName.TabIndex = 3;
            this.txtSeriesName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSeriesName.WaterColor = System.Drawing.Color.DarkGray;
            this.txtSeriesName.WaterText = "";
            this.txtSeriesName.WordWrap = true;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtOrderNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrderNumber.Icon = null;
            this.txtOrderNumber.IconIsButton = false;
            this.txtOrderNumber.IsPasswordChat = '\0';
            this.txtOrderNumber.IsSystemPasswordChar = false;
            this.txtOrderNumber.Lines = new string[0];
            this.txtOrderNumber.Location = new System.Drawing.Point(100, 44);
            this.txtOrderNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrderNumber.MaxLength = 32767;
            this.txtOrderNumber.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtOrderNumber.MouseBack = null;
            this.txtOrderNumber.Multiline = false;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.NormlBack = null;
            this.txtOrderNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrderNumber.Size = new System.Drawing.Size(150, 25);
            this.txtOrderNumber.TabIndex = 1;
            this.txtOrderNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrderNumber.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOrderNumber.WaterText = "";
            this.txtOrderNumber.WordWrap = true;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(41, 48);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(56, 17);
            this.labelEx3.TabIndex = 59;
            this.labelEx3.Text = "订单号：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(29, 82);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 65;
            this.labelEx7.Text = "门市接单：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(29, 116);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 61;
            this.labelEx4.Text = "套系名称：";
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName2.Location = new System.Drawing.Point(29, 184);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(68, 17);
            this.lblName2.TabIndex = 64;
            this.lblName2.Text = "女宾姓名：";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName1.Location = new System.Drawing.Point(29, 150);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(68, 17);
            this.lblName1.TabIndex = 62;
            this.lblName1.Text = "男宾姓名：";
            // 
            // txtTextQuery
            // 
            this.txtTextQuery.BackColor = System.Drawing.Color.Transparent;
            this.txtTextQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTextQuery.Icon = null;
            this.txtTextQuery.IconIsButton = false;
            this.txtTextQuery.IsPasswordChat = '\0';
            this.txtTextQuery.IsSystemPasswordChar = false;
            this.txtTextQuery.Lines = new string[0];
            this.txtTextQuery.Location = new System.Drawing.Point(89, 19);
            this.txtTextQuery.Margin = new System.Windows.Forms.Padding(0);
            this.txtTextQuery.MaxLength = 32767;
            this.txtTextQuery.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtTextQuery.MouseBack = null;
            this.txtTextQuery.Multiline = false;
            this.txtTextQuery.Name = "txtTextQuery";
            this.txtTextQuery.NormlBack = null;
            this.txtTextQuery.Padding = new System.Windows.Forms.Padding(5);
            this.txtTextQuery.ReadOnly = false;
            this.txtTextQuery.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTextQuery.Size = new System.Drawing.Size(157, 25);
            this.txtTextQuery.TabIndex = 0;
            this.txtTextQuery.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTextQuery.WaterColor = System.Drawing.Color.DarkGray;
            this.txtTextQuery.WaterText = "";
            this.txtTextQuery.WordWrap = true;
            // 
            // LookDesignReservationSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.Name = "LookDesignReservationSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "看设计预约";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDate)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFew)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
