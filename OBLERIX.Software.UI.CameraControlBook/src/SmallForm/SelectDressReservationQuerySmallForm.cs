/*
 * Provides a query form shell for selection reservations. It builds a themed layout with a search
 * box, status radio buttons, category check boxes, action buttons, a data grid and a pager, and
 * leaves all behaviour to derived classes. The constructor runs InitializeComponent first, then
 * replaces some designer colours with theme colours. It then subscribes each control event to a
 * protected virtual handler that does nothing here. A subclass overrides those handlers and fills
 * and pages the grid through the DataGridViewEc1 and UcPagerEx1 properties.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    /// <summary>
    ///选片预约查询
    /// </summary>
    public class SelectDressReservationQuerySmallForm : BaseContentsFormMain
    {
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.TextBoxEx cmbTextQuery;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        /// <summary>
        /// The pager is docked at the bottom of panelEx1, and the designer starts it at page 1 with
        /// 20 rows per page and no data source.
        /// </summary>
        private OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        /// <summary>
        /// Of the three radio buttons, rdoNo is the only one the designer sets Checked, so the form
        /// opens with it selected.
        /// </summary>
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoOK;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoNo;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoAll;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReservation;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSameDate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        private System.Windows.Forms.ToolTip toolTip1;
        private OBLERIX.ComponentLibrary.ContextMenuStripEx cntmenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        /// <summary>
        /// This container owns toolTip1 and cntmenu, which are created with it, so disposing it in
        /// Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SelectDressReservationQuerySmallForm()
        {
            InitializeComponent();
            // These assignments must follow InitializeComponent, which creates panelEx1, and they
            // replace the border colour the designer set.
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.UcNavigationTool.LabTitle = "摄控本  >  选片预约统计";
            ////事件代理
            this.Shown += SelectDressReservationQuerySmallForm_Shown;       
            // Every handler subscribed here is empty and virtual, so these subscriptions have no
            // effect until a derived form overrides the matching method.
            this.cmbTextQuery.KeyDown += cmbTextQuery_KeyDown;
            this.btnQuery.Click += btnQuery_Click;
            this.rdoAll.Click += rdoAll_Click;
            this.rdoNo.Click += rdoNo_Click;
            this.rdoOK.Click += rdoOK_Click;
            this.chkDressVersion.Click += chkDressVersion_Click;
            this.chkKidsVersion.Click += chkKidsVersion_Click;
            this.chkPortraitVersion.Click += chkPortraitVersion_Click;
            this.btnReservation.Click += btnReservation_Click;
            this.chkGroupInfo.Click += chkGroupInfo_Click;
            this.btnSameDate.Click += btnSameDate_Click;
            this.btnClose.Click += btnClose_Click;
            this.dgvData.CellDoubleClick += dgvData_CellDoubleClick;
        }

        #region 事件处理方法
        /// <summary>
        /// Shown fires after the form first becomes visible, so an override here runs once the
        /// controls are already laid out.
        /// </summary>
        protected virtual void SelectDressReservationQuerySmallForm_Shown(object sender, EventArgs e)
        { }
      
        protected virtual void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {}

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {}

        protected virtual void rdoAll_Click(object sender, EventArgs e)
        {}

        protected virtual void rdoNo_Click(object sender, EventArgs e)
        {}

        protected virtual void rdoOK_Click(object sender, EventArgs e)
        {}

        protected virtual void chkDressVersion_Click(object sender, EventArgs e)
        {}

        protected virtual void chkKidsVersion_Click(object sender, EventArgs e)
        {}

        protected virtual void chkPortraitVersion_Click(object sender, EventArgs e)
        {}

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnReservation_Click(object sender, EventArgs e)
        {}

        protected virtual void btnSameDate_Click(object sender, EventArgs e)
        {}

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {}

        /// <summary>
        /// e.RowIndex is -1 when a column header is double-clicked, so an override that reads a row
        /// should check it.
        /// </summary>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {}
        #endregion

        #region 属性

        public OBLERIX.ComponentLibrary.DataGridViewEc DataGridViewEc1
        {
            get { return dgvData; }
            // Assigning replaces only the field; the grid already placed in panelEx1 and
            // subscribed in the constructor is left unchanged.
            set { dgvData = value; }
        }

        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }
        #endregion

        /// <summary>
        /// components is null only if InitializeComponent has not run, and base.Dispose is always
        /// called so inherited resources are released too.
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
        /// Layout is suspended on each container while children are added and resumed at the end.
        /// panelEx2 is a one-pixel strip at y 50 that separates the toolbar row from the grid,
        /// which starts at y 61.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDressReservationQuerySmallForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.cmbTextQuery = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkDressVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.rdoOK = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoNo = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoAll = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnReservation = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSameDate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cntmenu = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(910, 505);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.cmbTextQuery);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Controls.Add(this.ucPagerEx1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.btnReservation);
            this.panelEx1.Controls.Add(this.btnSameDate);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnQuery);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(890, 485);
            this.panelEx1.TabIndex = 3;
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
            this.cmbTextQuery.Size = new System.Drawing.Size(110, 25);
            this.cmbTextQuery.TabIndex = 25;
            this.cmbTextQuery.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cmbTextQuery.WaterColor = System.Drawing.Color.DarkGray;
            this.cmbTextQuery.WaterText = "";
            this.cmbTextQuery.WordWrap = true;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(43, 108, 150);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.ImageHeight = 15;
            this.dgvData.ImageWidth = 15;
            this.dgvData.ImgCollapse = ((System.Drawing.Image)(resources.GetObject("dgvData.ImgCollapse")));
            this.dgvData.ImgExpand = ((System.Drawing.Image)(resources.GetObject("dgvData.ImgExpand")));
            this.dgvData.Location = new System.Drawing.Point(5, 61);
            this.dgvData.Name = "dgvData";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(41);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.RowHeadersWidth = 25;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(880, 390);
            this.dgvData.TabIndex = 24;
            this.dgvData.ViceCount = 1;
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.AutoSize = true;
            this.chkPortraitVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkPortraitVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkPortraitVersion.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.chkPortraitVersion.Location = new System.Drawing.Point(285, 3);
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.Size = new System.Drawing.Size(51, 21);
            this.chkPortraitVersion.TabIndex = 21;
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
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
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
            this.chkKidsVersion.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.chkKidsVersion.Location = new System.Drawing.Point(228, 3);
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(51, 21);
            this.chkKidsVersion.TabIndex = 12;
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.UseVisualStyleBackColor = false;
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.AutoSize = true;
            this.chkDressVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkDressVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkDressVersion.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.chkDressVersion.Location = new System.Drawing.Point(171, 3);
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(51, 21);
            this.chkDressVersion.TabIndex = 11;
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.UseVisualStyleBackColor = false;
            // 
            // rdoOK
            // 
            this.rdoOK.AutoSize = true;
            this.rdoOK.BackColor = System.Drawing.Color.Transparent;
            this.rdoOK.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoOK.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.rdoOK.Location = new System.Drawing.Point(115, 3);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(50, 21);
            this.rdoOK.TabIndex = 8;
            this.rdoOK.Text = "已选";
            this.rdoOK.UseVisualStyleBackColor = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoNo.Checked = true;
            this.rdoNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoNo.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.rdoNo.Location = new System.Drawing.Point(59, 3);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(50, 21);
            this.rdoNo.TabIndex = 7;
            this.rdoNo.TabStop = true;
            this.rdoNo.Text = "未选";
            this.rdoNo.UseVisualStyleBackColor = false;
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoAll.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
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
            this.btnReservation.Location = new System.Drawing.Point(220, 12);
            this.btnReservation.Name = "btnReservation";
            this.btnReservation.Size = new System.Drawing.Size(85, 28);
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
            this.btnSameDate.Location = new System.Drawing.Point(312, 12);
            this.btnSameDate.Name = "btnSameDate";
            this.btnSameDate.Size = new System.Drawing.Size(85, 28);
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
            this.btnClose.Location = new System.Drawing.Point(404, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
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
            this.btnQuery.Location = new System.Drawing.Point(128, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(85, 28);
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
            this.flowLayoutPanel1.Controls.Add(this.chkDressVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkKidsVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkPortraitVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkGroupInfo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(495, 13);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(451, 27);
            this.flowLayoutPanel1.TabIndex = 26;
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.AutoSize = true;
            this.chkGroupInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkGroupInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkGroupInfo.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.chkGroupInfo.Location = new System.Drawing.Point(342, 3);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(75, 21);
            this.chkGroupInfo.TabIndex = 138;
            this.chkGroupInfo.Text = "集团信息";
            this.chkGroupInfo.UseVisualStyleBackColor = false;
            // 
            // SelectDressReservationQuerySmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(63, 109, 139);
            this.IsShowUcNavigationTool = true;
            this.Name = "SelectDressReservationQuerySmallForm";
            this.Text = "选礼服预约查询";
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
