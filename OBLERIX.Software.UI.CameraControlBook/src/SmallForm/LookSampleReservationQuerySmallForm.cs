/*
 * Builds a Windows Forms query screen on BaseContentsFormMain: a search text box, query,
 * reservation, same-date and close buttons, a strip of radio buttons and check boxes, a read-only
 * grid and a pager docked at the bottom. The constructor runs the designer layout, applies theme
 * colors, sets the navigation title, then routes every control event to a protected virtual
 * handler whose body is empty here. Querying and filtering therefore happen only in a derived form
 * that overrides those handlers. The grid and pager are exposed through public properties so
 * outside code can fill them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    /// <summary>
    /// 看样预约统计
    /// </summary>
    public class LookSampleReservationQuerySmallForm : BaseContentsFormMain
    {
        /// <summary>
        /// Anchored on all four sides so it grows with the form; users cannot add, delete or edit
        /// rows, and a click selects the whole row.
        /// </summary>
        protected DataGridViewEc dgvData;
        #region 控件
        protected RadioButtonEx rdoOK;
        protected RadioButtonEx rdoNo;
        protected RadioButtonEx rdoAll;
        protected ButtonEx btnReservation;
        protected ButtonEx btnSameDate;
        protected ButtonEx btnClose;
        protected ButtonEx btnQuery;
        protected CheckBoxEx chkDesignOK;
        protected CheckBoxEx chkKidsVersion;
        protected CheckBoxEx chkDressVersion;
        protected PanelEx panelEx1;
        private ContextMenuStripEx cntmenu;
        private PanelEx panelEx2;
        private UCPager.ucPagerEx ucPagerEx1;
        protected CheckBoxEx chkPortraitVersion;

        #endregion
        protected TextBoxEx cmbTextQuery;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Lays out the radio buttons and check boxes in the order they are added, so their
        /// designer Location values do not set their placement.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// 集团信息
        /// </summary>
        protected CheckBoxEx chkGroupInfo;
        /// <summary>
        /// Owns cntmenu and toolTip1, which are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LookSampleReservationQuerySmallForm()
        {
            // Must run first: the styling and subscriptions below use controls it creates, and
            // would throw NullReferenceException if they ran before it.
            InitializeComponent();
            //窗体内容区域的颜色风格
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // panelEx2 is 892 by 1 pixels at y = 50, so this color turns it into a divider line
            // between the toolbar and the grid.
            panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;
            //设置导航条的Label控件里面的内容
            this.UcNavigationTool.LabTitle = "摄控本  >  看样预约统计";
            // Each event is bound to a virtual method, so a subclass override receives it without
            // subscribing again; subscribing again would make the override run twice per event.
            this.Shown += new System.EventHandler(this.LookSampleReservationQuerySmallForm_Shown);
            this.cmbTextQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTextQuery_KeyDown);
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.rdoAll.Click += new System.EventHandler(this.rdoAll_Click);
            this.rdoNo.Click += new System.EventHandler(this.rdoNo_Click);
            this.rdoOK.Click += new System.EventHandler(this.rdoOK_Click);
            this.chkDesignOK.Click += new System.EventHandler(this.chkDesignOK_Click);
            this.chkDressVersion.Click += new System.EventHandler(this.chkDressVersion_Click);
            this.chkKidsVersion.Click += new System.EventHandler(this.chkKidsVersion_Click);
            this.chkPortraitVersion.Click += new System.EventHandler(this.chkPortraitVersion_Click);
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            this.btnReservation.Click += new System.EventHandler(this.btnReservation_Click);
            this.btnSameDate.Click += new System.EventHandler(this.btnSameDate_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
        }

        #region 能修改的事件
        /// <summary>
        /// Shown fires once, on the first display; nothing happens here unless a subclass overrides
        /// it.
        /// </summary>
        protected virtual void LookSampleReservationQuerySmallForm_Shown(object sender, EventArgs e)
        {

        }


        protected virtual void cmbTextQuery_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// 查询
        /// </summary>
        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// rdoNo is checked in the designer, so the 未看 filter is the starting state.
        /// </summary>
        protected virtual void rdoAll_Click(object sender, EventArgs e)
        {


        }


        protected virtual void rdoNo_Click(object sender, EventArgs e)
        {

        }
        protected virtual void rdoOK_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// These check boxes are independent, so any combination may be ticked at once.
        /// </summary>
        protected virtual void chkDesignOK_Click(object sender, EventArgs e)
        {

        }

        protected virtual void chkDressVersion_Click(object sender, EventArgs e)
        {

        }

        protected virtual void chkKidsVersion_Click(object sender, EventArgs e)
        {

        }


        protected virtual void chkPortraitVersion_Click(object sender, EventArgs e)
        {

        }

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnReservation_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnSameDate_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Header cells also raise this event with a RowIndex of -1, so an override should check
        /// e.RowIndex before reading a row.
        /// </summary>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// The setter only reassigns the field; the grid placed in panelEx1 and its CellDoubleClick
        /// subscription stay on the original control.
        /// </summary>
        public DataGridViewEc DataGridViewEc1
        {
            get { return dgvData; }
            set { dgvData = value; }
        }

        /// <summary>
        /// Starts with PageSize 20 and PageCurrent 1, as set in the designer.
        /// </summary>
        public UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Layout is suspended while controls are configured and resumed at the end, so the form
        /// lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookSampleReservationQuerySmallForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.cmbTextQuery = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkDressVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkDesignOK = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.rdoOK = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoNo = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoAll = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnReservation = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSameDate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cntmenu = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(910, 505);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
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
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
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
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.ImageHeight = 15;
            this.dgvData.ImageWidth = 15;
            this.dgvData.ImgCollapse = ((System.Drawing.Image)(resources.GetObject("dgvData.ImgCollapse")));
            this.dgvData.ImgExpand = ((System.Drawing.Image)(resources.GetObject("dgvData.ImgExpand")));
            this.dgvData.Location = new System.Drawing.Point(4, 61);
            this.dgvData.Name = "dgvData";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(41, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersWidth = 25;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(882, 392);
            this.dgvData.TabIndex = 3;
            this.dgvData.ViceCount = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.cmbTextQuery);
            this.panelEx1.Controls.Add(this.ucPagerEx1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Controls.Add(this.btnReservation);
            this.panelEx1.Controls.Add(this.btnSameDate);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnQuery);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(890, 485);
            this.panelEx1.TabIndex = 2;
            // 
            // cmbTextQuery
            // 
            this.cmbTextQuery.BackColor = System.Drawing.Color.Transparent;
            this.cmbTextQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbTextQuery.Icon = null;
            this.cmbTextQuery.IconIsButton = false;
            this.cmbTextQuery.IsPasswordChat = '\0';
            this.cmbTextQuery.IsSystemPasswordChar = false;
            this.cmbTextQuery.Lines = new string[0];
            this.cmbTextQuery.Location = new System.Drawing.Point(10, 13);
            this.cmbTextQuery.Margin = new System.Windows.Forms.Padding(0);
            this.cmbTextQuery.MaxLength = 32767;
            this.cmbTextQuery.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmbTextQuery.MouseBack = null;
            this.cmbTextQuery.Multiline = false;
            this.cmbTextQuery.Name = "cmbTextQuery";
            this.cmbTextQuery.NormlBack = null;
            this.cmbTextQuery.Padding = new System.Windows.Forms.Padding(5);
            this.cmbTextQuery.ReadOnly = false;
            this.cmbTextQuery.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cmbTextQuery.Size = new System.Drawing.Size(120, 25);
            this.cmbTextQuery.TabIndex = 26;
            this.cmbTextQuery.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTip1.SetToolTip(this.cmbTextQuery, "可根据：订单号、客户姓名、客户电话、接单人  进行查询");
            this.cmbTextQuery.WaterColor = System.Drawing.Color.DarkGray;
            this.cmbTextQuery.WaterText = "";
            this.cmbTextQuery.WordWrap = true;
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.AutoSize = true;
            this.chkPortraitVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkPortraitVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkPortraitVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkPortraitVersion.Location = new System.Drawing.Point(360, 3);
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.Size = new System.Drawing.Size(51, 21);
            this.chkPortraitVersion.TabIndex = 22;
            this.chkPortraitVersion.Text = "写真";
            this.chkPortraitVersion.UseVisualStyleBackColor = false;
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 455);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.NMax = 0;
            this.ucPagerEx1.PageCount = 0;
            this.ucPagerEx1.PageCurrent = 1;
            this.ucPagerEx1.PageSize = 20;
            this.ucPagerEx1.Size = new System.Drawing.Size(890, 30);
            this.ucPagerEx1.TabIndex = 20;
            this.ucPagerEx1.TbDataSource = null;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Location = new System.Drawing.Point(0, 50);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(892, 1);
            this.panelEx2.TabIndex = 19;
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.AutoSize = true;
            this.chkKidsVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkKidsVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkKidsVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkKidsVersion.Location = new System.Drawing.Point(303, 3);
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(51, 21);
            this.chkKidsVersion.TabIndex = 11;
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.UseVisualStyleBackColor = false;
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.AutoSize = true;
            this.chkDressVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkDressVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkDressVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkDressVersion.Location = new System.Drawing.Point(246, 3);
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(51, 21);
            this.chkDressVersion.TabIndex = 10;
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.UseVisualStyleBackColor = false;
            // 
            // chkDesignOK
            // 
            this.chkDesignOK.AutoSize = true;
            this.chkDesignOK.BackColor = System.Drawing.Color.Transparent;
            this.chkDesignOK.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkDesignOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkDesignOK.Location = new System.Drawing.Point(171, 3);
            this.chkDesignOK.Name = "chkDesignOK";
            this.chkDesignOK.Size = new System.Drawing.Size(69, 21);
            this.chkDesignOK.TabIndex = 9;
            this.chkDesignOK.Text = "设计OK";
            this.chkDesignOK.UseVisualStyleBackColor = false;
            // 
            // rdoOK
            // 
            this.rdoOK.AutoSize = true;
            this.rdoOK.BackColor = System.Drawing.Color.Transparent;
            this.rdoOK.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoOK.Location = new System.Drawing.Point(115, 3);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(50, 21);
            this.rdoOK.TabIndex = 8;
            this.rdoOK.Text = "已看";
            this.rdoOK.UseVisualStyleBackColor = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoNo.Checked = true;
            this.rdoNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoNo.Location = new System.Drawing.Point(59, 3);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(50, 21);
            this.rdoNo.TabIndex = 7;
            this.rdoNo.TabStop = true;
            this.rdoNo.Text = "未看";
            this.rdoNo.UseVisualStyleBackColor = false;
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoAll.Location = new System.Drawing.Point(3, 3);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(50, 21);
            this.rdoAll.TabIndex = 6;
            this.rdoAll.Text = "全部";
            this.rdoAll.UseVisualStyleBackColor = false;
            // 
            // btnReservation
            // 
            this.btnReservation.BackColor = System.Drawing.Color.Transparent;
            this.btnReservation.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnReservation.BackImg")));
            this.btnReservation.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnReservation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnReservation.ForeColor = System.Drawing.Color.White;
            this.btnReservation.IsCustomBackImg = false;
            this.btnReservation.IsShowText = true;
            this.btnReservation.Location = new System.Drawing.Point(222, 12);
            this.btnReservation.Name = "btnReservation";
            this.btnReservation.Size = new System.Drawing.Size(75, 28);
            this.btnReservation.TabIndex = 5;
            this.btnReservation.Text = "  预  约";
            this.btnReservation.UseVisualStyleBackColor = false;
            // 
            // btnSameDate
            // 
            this.btnSameDate.BackColor = System.Drawing.Color.Transparent;
            this.btnSameDate.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSameDate.BackImg")));
            this.btnSameDate.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSameDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSameDate.ForeColor = System.Drawing.Color.White;
            this.btnSameDate.IsCustomBackImg = false;
            this.btnSameDate.IsShowText = true;
            this.btnSameDate.Location = new System.Drawing.Point(304, 12);
            this.btnSameDate.Name = "btnSameDate";
            this.btnSameDate.Size = new System.Drawing.Size(75, 28);
            this.btnSameDate.TabIndex = 4;
            this.btnSameDate.Text = "  同一日期";
            this.btnSameDate.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(386, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "  关  闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnQuery.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnQuery.BackImg")));
            this.btnQuery.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnQuery.ForeColor = System.Drawing.Color.White;
            this.btnQuery.IsCustomBackImg = false;
            this.btnQuery.IsShowText = true;
            this.btnQuery.Location = new System.Drawing.Point(140, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 28);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "  查  询";
            this.btnQuery.UseVisualStyleBackColor = false;
            // 
            // cntmenu
            // 
            this.cntmenu.Name = "cntmenu";
            this.cntmenu.Size = new System.Drawing.Size(61, 4);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rdoAll);
            this.flowLayoutPanel1.Controls.Add(this.rdoNo);
            this.flowLayoutPanel1.Controls.Add(this.rdoOK);
            this.flowLayoutPanel1.Controls.Add(this.chkDesignOK);
            this.flowLayoutPanel1.Controls.Add(this.chkDressVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkKidsVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkPortraitVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkGroupInfo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(476, 13);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(522, 27);
            this.flowLayoutPanel1.TabIndex = 27;
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.AutoSize = true;
            this.chkGroupInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkGroupInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkGroupInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkGroupInfo.Location = new System.Drawing.Point(417, 3);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(75, 21);
            this.chkGroupInfo.TabIndex = 138;
            this.chkGroupInfo.Text = "集团信息";
            this.chkGroupInfo.UseVisualStyleBackColor = false;
            // 
            // LookSampleReservationQuerySmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.IsUserControlsSize = false;
            this.Name = "LookSampleReservationQuerySmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "看样预约统计";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
