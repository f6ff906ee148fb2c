/*
 * Builds a form with a search box and a hidden suggestion list, a panel of read-only order fields,
 * two grids and several hidden editor controls, then applies theme colours over the designer
 * colours. The constructor connects control events to protected virtual handlers, and every
 * handler here is empty. All behaviour therefore comes from a derived form that overrides those
 * handlers. InitializeComponent creates and places the controls and must run before anything else
 * touches them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary; 
 

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    public class TakePiecesReservationSmallForm : BaseContentsFormMain
    {
        public TakePiecesReservationSmallForm()
        {
            // Every control field is null until this call assigns it, so the theming and event
            // subscriptions below must come after it or they throw NullReferenceException.
            InitializeComponent();

            this.dgvDate.RefreshTheme();
            this.dgvData.RefreshTheme();
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            labelEx2.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx5.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx6.ForeColor = UIBlueThemeResources.TitleTextColor;
            // Each event is bound once here to a virtual method. A derived form should override
            // the method rather than subscribe again, because a second subscription would run its
            // override twice per event.
            this.Shown += TakePiecesReservationSmallForm_Shown;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click); 
            this.Resize += TakePiecesReservationSmallForm_Resize;
            this.lstTextQuery.MouseDoubleClick += new MouseEventHandler(lstTextQuery_MouseDoubleClick);
            this.lstTextQuery.KeyDown += new KeyEventHandler(lstTextQuery_KeyDown);
            this.txtTextQuery.EventTextBoxEx_TextChanged += new TextBoxEx.TextBoxEx_TextChanged(txtTextQuery_EventTextBoxEx_TextChanged);
            this.txtTextQuery.Enter += new System.EventHandler(this.txtTextQuery_Enter);
            this.txtTextQuery.KeyDown += new KeyEventHandler(txtTextQuery_KeyDown);
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            dgvData.Scroll += new ScrollEventHandler(dgvData_Scroll);
            // Double-clicks on dgvDate arrive in dgvDataStages_MouseDoubleClick, so a derived form
            // must put dgvDate logic in that override.
            this.dgvDate.MouseDoubleClick += new MouseEventHandler(this.dgvDataStages_MouseDoubleClick);
            this.txtTextQuery.Leave += new EventHandler(this.txtTextQuery_Leave);
            // In WinForms this event also fires for header cells, with RowIndex -1, so an override
            // must check the index before reading a row.
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.cmbdgv.Leave += new EventHandler(this.cmbdgv_Leave);
            this.mskdgv.Leave += new EventHandler(this.mskdgv_Leave);
            this.cmbtreevdgv.Leave += new EventHandler(this.cmbtreevdgv_Leave); 
            this.cmbdgv.SelectedValueChanged += new System.EventHandler(this.cmbdgv_SelectedValueChanged);
            this.cmbtreevdgv.ComboBoxTreeViewEx_TextChanged += new ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(this.cmbtreevdgv_ComboBoxTreeViewEx_TextChanged);
            // dgvData also has contextMenuStripEx1 as its ContextMenuStrip, so a right-click
            // reaches this handler and then opens the menu; menu choices arrive in
            // contextMenuStripEx1_ItemClicked.
            this.dgvData.MouseDown += new MouseEventHandler(dgvData_MouseDown);
            this.contextMenuStripEx1.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStripEx1_ItemClicked);
            this.dtpcdgv.Leave += new EventHandler(this.dtpcdgv_Leave);
            this.dtpcdgv.TextChanged += new EventHandler(this.dtpcdgv_TextChanged);

        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, which makes it a one-time
        /// hook for loading data.
        /// </summary>
        protected virtual void TakePiecesReservationSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking save has no effect unless a derived form overrides this method.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void TakePiecesReservationSmallForm_Resize(object sender, EventArgs e)
        {
        }

        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtTextQuery_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void panelEx1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgvData_Scroll(object sender, ScrollEventArgs e)
        {
        }

        protected virtual void txtTextQuery_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void dgvDataStages_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region 菜单取消事件

        protected virtual void txtdgv_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbdgv_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void mskdgv_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void cmbtreevdgv_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        #region 项目编辑

        protected virtual void cmbdgv_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The tree combo's text-change event passes TreeViewEventArgs, which gives an override the
        /// selected node as well as the new text.
        /// </summary>
        protected virtual void cmbtreevdgv_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        protected virtual void txtdgv_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        protected virtual void dgvData_MouseDown(object sender, MouseEventArgs e)
        {
        }
        protected virtual void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        #region 时间控件
        protected virtual void dtpcdgv_Leave(object sender, EventArgs e)
        {
        }
        protected virtual void dtpcdgv_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns contextMenuStripEx1 and mskdgv because both were constructed with
            // this container, so disposing it releases them. base.Dispose still runs when
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakePiecesReservationSmallForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.contextMenuStripEx1 = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.lstTextQuery = new System.Windows.Forms.ListBox();
            this.txtTextQuery = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvDate = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.AA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拍摄名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ordv_ViceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpcdgv = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrdersPerson = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.cmbtreevdgv = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbdgv = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.txtName2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSeriesName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrderNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.mskdgv = new OBLERIX.ComponentLibrary.MaskedTextTimeEx(this.components);
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(930, 545);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(930, 545);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(871, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(898, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(844, 0);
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
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "查找客人：                                           (输入客人姓名，拼音或电话)";
            // 
            // contextMenuStripEx1
            // 
            this.contextMenuStripEx1.Name = "contextMenuStripEx1";
            this.contextMenuStripEx1.Size = new System.Drawing.Size(61, 4);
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
            this.txtTextQuery.TabIndex = 42;
            this.txtTextQuery.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTextQuery.WaterColor = System.Drawing.Color.DarkGray;
            this.txtTextQuery.WaterText = "";
            this.txtTextQuery.WordWrap = true;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.txtTextQuery);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.lstTextQuery);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(910, 525);
            this.panelEx1.TabIndex = 43;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.mskdgv);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.dgvDate);
            this.panelEx2.Controls.Add(this.dtpcdgv);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.txtOrdersPerson);
            this.panelEx2.Controls.Add(this.cmbtreevdgv);
            this.panelEx2.Controls.Add(this.cmbdgv);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.dgvData);
            this.panelEx2.Controls.Add(this.txtName2);
            this.panelEx2.Controls.Add(this.txtName1);
            this.panelEx2.Controls.Add(this.txtSeriesName);
            this.panelEx2.Controls.Add(this.txtOrderNumber);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.lblName2);
            this.panelEx2.Controls.Add(this.lblName1);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Location = new System.Drawing.Point(3, 75);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(904, 447);
            this.panelEx2.TabIndex = 44;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(10, 219);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 69;
            this.labelEx2.Text = "拍摄名称";
            this.labelEx2.Visible = false;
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
            this.btnSave.Location = new System.Drawing.Point(813, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 49;
            this.btnSave.Text = "  保  存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // dgvDate
            // 
            this.dgvDate.AllowUserToAddRows = false;
            this.dgvDate.AllowUserToDeleteRows = false;
            this.dgvDate.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvDate.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvDate.BackgroundColor = System.Drawing.Color.White;
            this.dgvDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AA,
            this.拍摄名称,
            this.Ordv_ViceNumber});
            this.dgvDate.EnableHeadersVisualStyles = false;
            this.dgvDate.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvDate.GridViewUniquelyIdentify = resources.GetString("dgvDate.GridViewUniquelyIdentify");
            this.dgvDate.IsCompleteBonding = false;
            this.dgvDate.Location = new System.Drawing.Point(10, 242);
            this.dgvDate.Name = "dgvDate";
            this.dgvDate.RowHeadersVisible = false;
            this.dgvDate.RowTemplate.Height = 23;
            this.dgvDate.RowTemplate.ReadOnly = true;
            this.dgvDate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDate.Size = new System.Drawing.Size(230, 196);
            this.dgvDate.TabIndex = 68;
            this.dgvDate.Visible = false;
            // 
            // AA
            // 
            this.AA.HeaderText = "";
            this.AA.Name = "AA";
            this.AA.ReadOnly = true;
            this.AA.Width = 50;
            // 
            // 拍摄名称
            // 
            this.拍摄名称.HeaderText = "拍摄名称";
            this.拍摄名称.Name = "拍摄名称";
            this.拍摄名称.ReadOnly = true;
            this.拍摄名称.Width = 160;
            // 
            // Ordv_ViceNumber
            // 
            this.Ordv_ViceNumber.HeaderText = "Ordv_ViceNumber";
            this.Ordv_ViceNumber.Name = "Ordv_ViceNumber";
            this.Ordv_ViceNumber.ReadOnly = true;
            this.Ordv_ViceNumber.Visible = false;
            // 
            // dtpcdgv
            // 
            this.dtpcdgv.CustomFormat = " ";
            this.dtpcdgv.DateValue = "";
            this.dtpcdgv.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpcdgv.IsShowTime = false;
            this.dtpcdgv.Location = new System.Drawing.Point(477, 60);
            this.dtpcdgv.Name = "dtpcdgv";
            this.dtpcdgv.Size = new System.Drawing.Size(100, 21);
            this.dtpcdgv.TabIndex = 67;
            this.dtpcdgv.Visible = false;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(270, 9);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(56, 17);
            this.labelEx6.TabIndex = 66;
            this.labelEx6.Text = "取件资料";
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
            this.txtOrdersPerson.Location = new System.Drawing.Point(81, 68);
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
            this.txtOrdersPerson.Size = new System.Drawing.Size(159, 25);
            this.txtOrdersPerson.TabIndex = 64;
            this.txtOrdersPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrdersPerson.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOrdersPerson.WaterText = "";
            this.txtOrdersPerson.WordWrap = true;
            // 
            // cmbtreevdgv
            // 
            this.cmbtreevdgv.AfterSelectLevelFirstNode = false;
            this.cmbtreevdgv.DropDownHeight = 220;
            this.cmbtreevdgv.DropDownShow = false;
            this.cmbtreevdgv.FormattingEnabled = true;
            this.cmbtreevdgv.IntegralHeight = false;
            this.cmbtreevdgv.IsNodeMouseClick = false;
            this.cmbtreevdgv.IsSelectParentNode = false;
            this.cmbtreevdgv.Location = new System.Drawing.Point(710, 59);
            this.cmbtreevdgv.Name = "cmbtreevdgv";
            this.cmbtreevdgv.ReadOnly = true;
            this.cmbtreevdgv.Size = new System.Drawing.Size(91, 20);
            this.cmbtreevdgv.StrKey = null;
            this.cmbtreevdgv.TabIndex = 56;
            this.cmbtreevdgv.Visible = false;
            // 
            // cmbdgv
            // 
            this.cmbdgv.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbdgv.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbdgv.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbdgv.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbdgv.FormattingEnabled = true;
            this.cmbdgv.IsCustomColor = false;
            this.cmbdgv.Location = new System.Drawing.Point(583, 59);
            this.cmbdgv.Name = "cmbdgv";
            this.cmbdgv.ReadOnly = true;
            this.cmbdgv.Size = new System.Drawing.Size(87, 22);
            this.cmbdgv.TabIndex = 54;
            this.cmbdgv.Visible = false;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(10, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 65;
            this.labelEx5.Text = "订单资料";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.dgvData.ContextMenuStrip = this.contextMenuStripEx1;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = resources.GetString("dgvData.GridViewUniquelyIdentify");
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new System.Drawing.Point(273, 36);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvData.Size = new System.Drawing.Size(625, 402);
            this.dgvData.TabIndex = 52;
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
            this.txtName2.Location = new System.Drawing.Point(81, 171);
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
            this.txtName2.Size = new System.Drawing.Size(159, 25);
            this.txtName2.TabIndex = 63;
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
            this.txtName1.Location = new System.Drawing.Point(81, 136);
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
            this.txtName1.Size = new System.Drawing.Size(159, 25);
            this.txtName1.TabIndex = 62;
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
            this.txtSeriesName.Location = new System.Drawing.Point(81, 101);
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
            this.txtSeriesName.Size = new System.Drawing.Size(159, 25);
            this.txtSeriesName.TabIndex = 61;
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
            this.txtOrderNumber.Location = new System.Drawing.Point(81, 36);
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
            this.txtOrderNumber.Size = new System.Drawing.Size(159, 25);
            this.txtOrderNumber.TabIndex = 60;
            this.txtOrderNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOrderNumber.WaterColor = System.Drawing.Color.DarkGray;
            this.txtOrderNumber.WaterText = "";
            this.txtOrderNumber.WordWrap = true;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(10, 72);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 59;
            this.labelEx7.Text = "门市接单：";
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName2.Location = new System.Drawing.Point(10, 175);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(68, 17);
            this.lblName2.TabIndex = 58;
            this.lblName2.Text = "女宾姓名：";
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName1.Location = new System.Drawing.Point(10, 140);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(68, 17);
            this.lblName1.TabIndex = 57;
            this.lblName1.Text = "男宾姓名：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(22, 40);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(56, 17);
            this.labelEx3.TabIndex = 53;
            this.labelEx3.Text = "订单号：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(10, 105);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 55;
            this.labelEx4.Text = "套系名称：";
            // 
            // mskdgv
            // 
            this.mskdgv.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.mskdgv.Location = new System.Drawing.Point(583, 87);
            this.mskdgv.Mask = "00:00";
            this.mskdgv.Name = "mskdgv";
            this.mskdgv.PromptChar = ' ';
            this.mskdgv.Size = new System.Drawing.Size(114, 23);
            this.mskdgv.TabIndex = 70;
            this.mskdgv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskdgv.Visible = false;
            // 
            // TakePiecesReservationSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(930, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.Name = "TakePiecesReservationSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "取件预约";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }
      
        #endregion
        #region 设计器定义的成员变量
        private LabelEx labelEx1;
        /// <summary>
        /// Starts hidden at (89, 43). The search box above it sits at y 19 with height 25 and ends
        /// at y 44, so the list appears directly beneath it.
        /// </summary>
        protected System.Windows.Forms.ListBox lstTextQuery;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx contextMenuStripEx1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTextQuery; 
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx2;  
        protected OBLERIX.ComponentLibrary.LabelEx labelEx2;
        /// <summary>
        /// Starts hidden, with three read-only columns; the last column, Ordv_ViceNumber, is also
        /// hidden, so it can hold a value that is never shown.
        /// </summary>
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AA;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拍摄名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ordv_ViceNumber;
        /// <summary>
        /// Starts hidden. Its custom format is a single space, so it displays blank until a derived
        /// form changes Format or CustomFormat.
        /// </summary>
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpcdgv;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrdersPerson;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevdgv;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        /// <summary>
        /// Uses CellSelect, so selection and double-clicks work on single cells rather than whole
        /// rows. It is anchored on all four sides, so it grows with the form.
        /// </summary>
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtName2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtName1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSeriesName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrderNumber;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        public OBLERIX.ComponentLibrary.LabelEx lblName2;
        public OBLERIX.ComponentLibrary.LabelEx lblName1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected PanelEx panelEx1;
        /// <summary>
        /// Starts hidden. The mask "00:00" accepts exactly four digits around a fixed colon, and
        /// its space prompt makes unfilled positions look empty.
        /// </summary>
        protected MaskedTextTimeEx mskdgv;
        /// <summary>
        /// Created first in InitializeComponent; it is the owner that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

       
    }
}
