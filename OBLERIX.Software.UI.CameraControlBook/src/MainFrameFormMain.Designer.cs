namespace OBLERIX.Software.UI.CameraControlBook
{
    partial class MainFrameFormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudMonth;
        private OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoBirthday;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoMarried;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoWeddingAnniversary;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoRecentBirthday;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoWeddingGuests;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoTakePieceGuests;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoLookingDesignGuests;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoSelectionFilmGuests;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoTakeGuests;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSMS;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReschedule;
        protected OBLERIX.ComponentLibrary.ButtonEx btnGuestsReservation;
        protected OBLERIX.ComponentLibrary.ButtonEx btnStatistic;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCharts;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected System.Windows.Forms.FlowLayoutPanel FlowPanel;
        protected System.Windows.Forms.TableLayoutPanel tblPanel;
        private OBLERIX.ComponentLibrary.ContextMenuStripEx cntmenu;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOverview;

        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudYears;
        private OBLERIX.ComponentLibrary.LabelEx lblDate;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx4;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudDate;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx5;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        protected System.Windows.Forms.ToolTip toolTip1;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        protected OBLERIX.ComponentLibrary.ExToolTip exToolTip1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoSelectDressGuests;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkNearlyHalfMonth;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkNearlyOneWeek; 
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrameFormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.rdoSelectDressGuests = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.FlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSMS = new OBLERIX.ComponentLibrary.ButtonEx();
            this.rdoWeddingAnniversary = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoMarried = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoBirthday = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnReschedule = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnGuestsReservation = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnStatistic = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOverview = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCharts = new OBLERIX.ComponentLibrary.ButtonEx();
            this.rdoRecentBirthday = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoTakeGuests = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoWeddingGuests = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoSelectionFilmGuests = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.tblPanel = new System.Windows.Forms.TableLayoutPanel();
            this.rdoTakePieceGuests = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoLookingDesignGuests = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.nudMonth = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.cntmenu = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.nudYears = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDate = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.nudDate = new OBLERIX.ComponentLibrary.NumericUpDownEx(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.exToolTip1 = new OBLERIX.ComponentLibrary.ExToolTip();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkDressVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkNearlyOneWeek = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkNearlyHalfMonth = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.FlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYears)).BeginInit();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDate)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx3);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(910, 505);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Controls.Add(this.flowLayoutPanel1);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            this.plFormMainContent.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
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
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.rdoSelectDressGuests);
            this.panelEx3.Controls.Add(this.dgvData);
            this.panelEx3.Controls.Add(this.ucPagerEx1);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.Controls.Add(this.panelEx2);
            this.panelEx3.Controls.Add(this.FlowPanel);
            this.panelEx3.Controls.Add(this.rdoRecentBirthday);
            this.panelEx3.Controls.Add(this.rdoTakeGuests);
            this.panelEx3.Controls.Add(this.rdoWeddingGuests);
            this.panelEx3.Controls.Add(this.rdoSelectionFilmGuests);
            this.panelEx3.Controls.Add(this.tblPanel);
            this.panelEx3.Controls.Add(this.rdoTakePieceGuests);
            this.panelEx3.Controls.Add(this.rdoLookingDesignGuests);
            this.panelEx3.Location = new System.Drawing.Point(5, 5);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(898, 490);
            this.panelEx3.TabIndex = 18;
            // 
            // rdoSelectDressGuests
            // 
            this.rdoSelectDressGuests.AutoSize = true;
            this.rdoSelectDressGuests.BackColor = System.Drawing.Color.Transparent;
            this.rdoSelectDressGuests.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoSelectDressGuests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoSelectDressGuests.Location = new System.Drawing.Point(170, 26);
            this.rdoSelectDressGuests.Name = "rdoSelectDressGuests";
            this.rdoSelectDressGuests.Size = new System.Drawing.Size(86, 21);
            this.rdoSelectDressGuests.TabIndex = 6;
            this.rdoSelectDressGuests.Text = "选礼服客人";
            this.rdoSelectDressGuests.UseVisualStyleBackColor = false;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(108)))), ((int)(((byte)(150)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 24;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.ImageHeight = 15;
            this.dgvData.ImageWidth = 15;
            this.dgvData.ImgCollapse = ((System.Drawing.Image)(resources.GetObject("dgvData.ImgCollapse")));
            this.dgvData.ImgExpand = ((System.Drawing.Image)(resources.GetObject("dgvData.ImgExpand")));
            this.dgvData.Location = new System.Drawing.Point(10, 61);
            this.dgvData.Name = "dgvData";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(41, 41, 41, 41);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.RowHeadersWidth = 25;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(876, 331);
            this.dgvData.TabIndex = 128;
            this.dgvData.ViceCount = 1;
            this.dgvData.Visible = false;
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 460);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.NMax = 0;
            this.ucPagerEx1.PageCount = 0;
            this.ucPagerEx1.PageCurrent = 1;
            this.ucPagerEx1.PageSize = 20;
            this.ucPagerEx1.Size = new System.Drawing.Size(898, 30);
            this.ucPagerEx1.TabIndex = 127;
            this.ucPagerEx1.TbDataSource = null;
            this.ucPagerEx1.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Location = new System.Drawing.Point(0, 50);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(900, 1);
            this.panelEx4.TabIndex = 126;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Location = new System.Drawing.Point(377, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1, 50);
            this.panelEx2.TabIndex = 125;
            // 
            // FlowPanel
            // 
            this.FlowPanel.Controls.Add(this.btnClose);
            this.FlowPanel.Controls.Add(this.btnSMS);
            this.FlowPanel.Controls.Add(this.rdoWeddingAnniversary);
            this.FlowPanel.Controls.Add(this.rdoMarried);
            this.FlowPanel.Controls.Add(this.rdoBirthday);
            this.FlowPanel.Controls.Add(this.btnReschedule);
            this.FlowPanel.Controls.Add(this.btnGuestsReservation);
            this.FlowPanel.Controls.Add(this.btnStatistic);
            this.FlowPanel.Controls.Add(this.btnPrint);
            this.FlowPanel.Controls.Add(this.btnOverview);
            this.FlowPanel.Controls.Add(this.btnCharts);
            this.FlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FlowPanel.Location = new System.Drawing.Point(393, 8);
            this.FlowPanel.Name = "FlowPanel";
            this.FlowPanel.Size = new System.Drawing.Size(690, 35);
            this.FlowPanel.TabIndex = 18;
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
            this.btnClose.Location = new System.Drawing.Point(607, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "  关  闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSMS
            // 
            this.btnSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnSMS.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSMS.BackImg")));
            this.btnSMS.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSMS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSMS.ForeColor = System.Drawing.Color.White;
            this.btnSMS.IsCustomBackImg = false;
            this.btnSMS.IsShowText = true;
            this.btnSMS.Location = new System.Drawing.Point(521, 3);
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new System.Drawing.Size(80, 28);
            this.btnSMS.TabIndex = 5;
            this.btnSMS.Text = "  短  信";
            this.btnSMS.UseVisualStyleBackColor = false;
            // 
            // rdoWeddingAnniversary
            // 
            this.rdoWeddingAnniversary.AutoSize = true;
            this.rdoWeddingAnniversary.BackColor = System.Drawing.Color.Transparent;
            this.rdoWeddingAnniversary.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoWeddingAnniversary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoWeddingAnniversary.Location = new System.Drawing.Point(441, 3);
            this.rdoWeddingAnniversary.Name = "rdoWeddingAnniversary";
            this.rdoWeddingAnniversary.Size = new System.Drawing.Size(74, 21);
            this.rdoWeddingAnniversary.TabIndex = 11;
            this.rdoWeddingAnniversary.Text = "结婚纪念";
            this.rdoWeddingAnniversary.UseVisualStyleBackColor = false;
            this.rdoWeddingAnniversary.Visible = false;
            // 
            // rdoMarried
            // 
            this.rdoMarried.AutoSize = true;
            this.rdoMarried.BackColor = System.Drawing.Color.Transparent;
            this.rdoMarried.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoMarried.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoMarried.Location = new System.Drawing.Point(385, 3);
            this.rdoMarried.Name = "rdoMarried";
            this.rdoMarried.Size = new System.Drawing.Size(50, 21);
            this.rdoMarried.TabIndex = 10;
            this.rdoMarried.Text = "结婚";
            this.rdoMarried.UseVisualStyleBackColor = false;
            this.rdoMarried.Visible = false;
            // 
            // rdoBirthday
            // 
            this.rdoBirthday.AutoSize = true;
            this.rdoBirthday.BackColor = System.Drawing.Color.Transparent;
            this.rdoBirthday.Checked = true;
            this.rdoBirthday.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoBirthday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoBirthday.Location = new System.Drawing.Point(329, 3);
            this.rdoBirthday.Name = "rdoBirthday";
            this.rdoBirthday.Size = new System.Drawing.Size(50, 21);
            this.rdoBirthday.TabIndex = 9;
            this.rdoBirthday.TabStop = true;
            this.rdoBirthday.Text = "生日";
            this.rdoBirthday.UseVisualStyleBackColor = false;
            this.rdoBirthday.Visible = false;
            // 
            // btnReschedule
            // 
            this.btnReschedule.BackColor = System.Drawing.Color.Transparent;
            this.btnReschedule.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnReschedule.BackImg")));
            this.btnReschedule.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnReschedule.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnReschedule.ForeColor = System.Drawing.Color.White;
            this.btnReschedule.IsCustomBackImg = false;
            this.btnReschedule.IsShowText = true;
            this.btnReschedule.Location = new System.Drawing.Point(243, 3);
            this.btnReschedule.Name = "btnReschedule";
            this.btnReschedule.Size = new System.Drawing.Size(80, 28);
            this.btnReschedule.TabIndex = 4;
            this.btnReschedule.Text = "  重新安排";
            this.btnReschedule.UseVisualStyleBackColor = false;
            // 
            // btnGuestsReservation
            // 
            this.btnGuestsReservation.BackColor = System.Drawing.Color.Transparent;
            this.btnGuestsReservation.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnGuestsReservation.BackImg")));
            this.btnGuestsReservation.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnGuestsReservation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnGuestsReservation.ForeColor = System.Drawing.Color.White;
            this.btnGuestsReservation.IsCustomBackImg = false;
            this.btnGuestsReservation.IsShowText = true;
            this.btnGuestsReservation.Location = new System.Drawing.Point(157, 3);
            this.btnGuestsReservation.Name = "btnGuestsReservation";
            this.btnGuestsReservation.Size = new System.Drawing.Size(80, 28);
            this.btnGuestsReservation.TabIndex = 3;
            this.btnGuestsReservation.Text = "  客人预约";
            this.btnGuestsReservation.UseVisualStyleBackColor = false;
            // 
            // btnStatistic
            // 
            this.btnStatistic.BackColor = System.Drawing.Color.Transparent;
            this.btnStatistic.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnStatistic.BackImg")));
            this.btnStatistic.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnStatistic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnStatistic.ForeColor = System.Drawing.Color.White;
            this.btnStatistic.IsCustomBackImg = false;
            this.btnStatistic.IsShowText = true;
            this.btnStatistic.Location = new System.Drawing.Point(71, 3);
            this.btnStatistic.Name = "btnStatistic";
            this.btnStatistic.Size = new System.Drawing.Size(80, 28);
            this.btnStatistic.TabIndex = 2;
            this.btnStatistic.Text = "  统计未拍";
            this.btnStatistic.UseVisualStyleBackColor = false;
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
            this.btnPrint.Location = new System.Drawing.Point(607, 37);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "  打  印";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnOverview
            // 
            this.btnOverview.BackColor = System.Drawing.Color.Transparent;
            this.btnOverview.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOverview.BackImg")));
            this.btnOverview.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOverview.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOverview.ForeColor = System.Drawing.Color.White;
            this.btnOverview.IsCustomBackImg = false;
            this.btnOverview.IsShowText = true;
            this.btnOverview.Location = new System.Drawing.Point(521, 37);
            this.btnOverview.Name = "btnOverview";
            this.btnOverview.Size = new System.Drawing.Size(80, 28);
            this.btnOverview.TabIndex = 12;
            this.btnOverview.Text = "  总  览";
            this.btnOverview.UseVisualStyleBackColor = false;
            // 
            // btnCharts
            // 
            this.btnCharts.BackColor = System.Drawing.Color.Transparent;
            this.btnCharts.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCharts.BackImg")));
            this.btnCharts.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCharts.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCharts.ForeColor = System.Drawing.Color.White;
            this.btnCharts.IsCustomBackImg = false;
            this.btnCharts.IsShowText = true;
            this.btnCharts.Location = new System.Drawing.Point(435, 37);
            this.btnCharts.Name = "btnCharts";
            this.btnCharts.Size = new System.Drawing.Size(80, 28);
            this.btnCharts.TabIndex = 0;
            this.btnCharts.Text = "  详  情";
            this.btnCharts.UseVisualStyleBackColor = false;
            // 
            // rdoRecentBirthday
            // 
            this.rdoRecentBirthday.AutoSize = true;
            this.rdoRecentBirthday.BackColor = System.Drawing.Color.Transparent;
            this.rdoRecentBirthday.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoRecentBirthday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoRecentBirthday.Location = new System.Drawing.Point(90, 26);
            this.rdoRecentBirthday.Name = "rdoRecentBirthday";
            this.rdoRecentBirthday.Size = new System.Drawing.Size(62, 21);
            this.rdoRecentBirthday.TabIndex = 5;
            this.rdoRecentBirthday.Text = "纪念日";
            this.rdoRecentBirthday.UseVisualStyleBackColor = false;
            // 
            // rdoTakeGuests
            // 
            this.rdoTakeGuests.AutoSize = true;
            this.rdoTakeGuests.BackColor = System.Drawing.Color.Transparent;
            this.rdoTakeGuests.Checked = true;
            this.rdoTakeGuests.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoTakeGuests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoTakeGuests.Location = new System.Drawing.Point(10, 3);
            this.rdoTakeGuests.Name = "rdoTakeGuests";
            this.rdoTakeGuests.Size = new System.Drawing.Size(74, 21);
            this.rdoTakeGuests.TabIndex = 0;
            this.rdoTakeGuests.TabStop = true;
            this.rdoTakeGuests.Text = "拍照客人";
            this.rdoTakeGuests.UseVisualStyleBackColor = false;
            // 
            // rdoWeddingGuests
            // 
            this.rdoWeddingGuests.AutoSize = true;
            this.rdoWeddingGuests.BackColor = System.Drawing.Color.Transparent;
            this.rdoWeddingGuests.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoWeddingGuests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoWeddingGuests.Location = new System.Drawing.Point(10, 26);
            this.rdoWeddingGuests.Name = "rdoWeddingGuests";
            this.rdoWeddingGuests.Size = new System.Drawing.Size(74, 21);
            this.rdoWeddingGuests.TabIndex = 4;
            this.rdoWeddingGuests.Text = "服务客人";
            this.rdoWeddingGuests.UseVisualStyleBackColor = false;
            // 
            // rdoSelectionFilmGuests
            // 
            this.rdoSelectionFilmGuests.AutoSize = true;
            this.rdoSelectionFilmGuests.BackColor = System.Drawing.Color.Transparent;
            this.rdoSelectionFilmGuests.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoSelectionFilmGuests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoSelectionFilmGuests.Location = new System.Drawing.Point(90, 3);
            this.rdoSelectionFilmGuests.Name = "rdoSelectionFilmGuests";
            this.rdoSelectionFilmGuests.Size = new System.Drawing.Size(74, 21);
            this.rdoSelectionFilmGuests.TabIndex = 1;
            this.rdoSelectionFilmGuests.Text = "选片客人";
            this.rdoSelectionFilmGuests.UseVisualStyleBackColor = false;
            // 
            // tblPanel
            // 
            this.tblPanel.BackColor = System.Drawing.Color.Transparent;
            this.tblPanel.ColumnCount = 7;
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblPanel.Location = new System.Drawing.Point(10, 61);
            this.tblPanel.Name = "tblPanel";
            this.tblPanel.RowCount = 7;
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblPanel.Size = new System.Drawing.Size(876, 360);
            this.tblPanel.TabIndex = 27;
            this.tblPanel.Visible = false;
            // 
            // rdoTakePieceGuests
            // 
            this.rdoTakePieceGuests.AutoSize = true;
            this.rdoTakePieceGuests.BackColor = System.Drawing.Color.Transparent;
            this.rdoTakePieceGuests.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoTakePieceGuests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoTakePieceGuests.Location = new System.Drawing.Point(264, 3);
            this.rdoTakePieceGuests.Name = "rdoTakePieceGuests";
            this.rdoTakePieceGuests.Size = new System.Drawing.Size(74, 21);
            this.rdoTakePieceGuests.TabIndex = 3;
            this.rdoTakePieceGuests.Text = "取件客人";
            this.rdoTakePieceGuests.UseVisualStyleBackColor = false;
            // 
            // rdoLookingDesignGuests
            // 
            this.rdoLookingDesignGuests.AutoSize = true;
            this.rdoLookingDesignGuests.BackColor = System.Drawing.Color.Transparent;
            this.rdoLookingDesignGuests.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoLookingDesignGuests.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoLookingDesignGuests.Location = new System.Drawing.Point(170, 3);
            this.rdoLookingDesignGuests.Name = "rdoLookingDesignGuests";
            this.rdoLookingDesignGuests.Size = new System.Drawing.Size(86, 21);
            this.rdoLookingDesignGuests.TabIndex = 2;
            this.rdoLookingDesignGuests.Text = "看设计客人";
            this.rdoLookingDesignGuests.UseVisualStyleBackColor = false;
            // 
            // nudMonth
            // 
            this.nudMonth.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.nudMonth.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.nudMonth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.nudMonth.IsCustomColor = false;
            this.nudMonth.Location = new System.Drawing.Point(202, 4);
            this.nudMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMonth.Name = "nudMonth";
            this.nudMonth.Size = new System.Drawing.Size(40, 21);
            this.nudMonth.TabIndex = 17;
            this.nudMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cntmenu
            // 
            this.cntmenu.Name = "cntmenu";
            this.cntmenu.Size = new System.Drawing.Size(61, 4);
            // 
            // nudYears
            // 
            this.nudYears.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.nudYears.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.nudYears.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.nudYears.IsCustomColor = false;
            this.nudYears.Location = new System.Drawing.Point(129, 4);
            this.nudYears.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudYears.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.nudYears.Name = "nudYears";
            this.nudYears.Size = new System.Drawing.Size(50, 21);
            this.nudYears.TabIndex = 16;
            this.nudYears.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudYears.Value = new decimal(new int[] {
            2014,
            0,
            0,
            0});
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(180, 5);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(151, 19);
            this.labelEx1.TabIndex = 123;
            this.labelEx1.Text = "年            月             日";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblDate.Location = new System.Drawing.Point(5, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(121, 19);
            this.lblDate.TabIndex = 16;
            this.lblDate.Text = "2014-01(星期日)";
            // 
            // panelEx5
            // 
            this.panelEx5.BackColor = System.Drawing.Color.Transparent;
            this.panelEx5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx5.BorderWidth = 1;
            this.panelEx5.Controls.Add(this.nudDate);
            this.panelEx5.Controls.Add(this.lblDate);
            this.panelEx5.Controls.Add(this.nudYears);
            this.panelEx5.Controls.Add(this.nudMonth);
            this.panelEx5.Controls.Add(this.labelEx1);
            this.panelEx5.Location = new System.Drawing.Point(3, 3);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(345, 30);
            this.panelEx5.TabIndex = 127;
            // 
            // nudDate
            // 
            this.nudDate.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.nudDate.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.nudDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.nudDate.IsCustomColor = false;
            this.nudDate.Location = new System.Drawing.Point(267, 4);
            this.nudDate.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudDate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDate.Name = "nudDate";
            this.nudDate.Size = new System.Drawing.Size(40, 21);
            this.nudDate.TabIndex = 18;
            this.nudDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDate.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // exToolTip1
            // 
            this.exToolTip1.OwnerDraw = true;
            this.exToolTip1.ToolTipFont = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.panelEx5);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(201, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(884, 34);
            this.flowLayoutPanel1.TabIndex = 130;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.chkPortraitVersion);
            this.flowLayoutPanel2.Controls.Add(this.chkDressVersion);
            this.flowLayoutPanel2.Controls.Add(this.chkKidsVersion);
            this.flowLayoutPanel2.Controls.Add(this.chkNearlyOneWeek);
            this.flowLayoutPanel2.Controls.Add(this.chkNearlyHalfMonth);
            this.flowLayoutPanel2.Controls.Add(this.chkGroupInfo);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(354, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(502, 30);
            this.flowLayoutPanel2.TabIndex = 128;
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.AutoSize = true;
            this.chkPortraitVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkPortraitVersion.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkPortraitVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkPortraitVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkPortraitVersion.Fourstates = false;
            this.chkPortraitVersion.IsGreenTick = false;
            this.chkPortraitVersion.Location = new System.Drawing.Point(3, 3);
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.Size = new System.Drawing.Size(63, 21);
            this.chkPortraitVersion.TabIndex = 19;
            this.chkPortraitVersion.Text = "写真版";
            this.chkPortraitVersion.UseVisualStyleBackColor = false;
            this.chkPortraitVersion.Visible = false;
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.AutoSize = true;
            this.chkDressVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkDressVersion.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkDressVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkDressVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkDressVersion.Fourstates = false;
            this.chkDressVersion.IsGreenTick = false;
            this.chkDressVersion.Location = new System.Drawing.Point(72, 3);
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(63, 21);
            this.chkDressVersion.TabIndex = 20;
            this.chkDressVersion.Text = "婚纱版";
            this.chkDressVersion.UseVisualStyleBackColor = false;
            this.chkDressVersion.Visible = false;
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.AutoSize = true;
            this.chkKidsVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkKidsVersion.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkKidsVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkKidsVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkKidsVersion.Fourstates = false;
            this.chkKidsVersion.IsGreenTick = false;
            this.chkKidsVersion.Location = new System.Drawing.Point(141, 3);
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(63, 21);
            this.chkKidsVersion.TabIndex = 21;
            this.chkKidsVersion.Text = "儿童版";
            this.chkKidsVersion.UseVisualStyleBackColor = false;
            this.chkKidsVersion.Visible = false;
            // 
            // chkNearlyOneWeek
            // 
            this.chkNearlyOneWeek.AutoSize = true;
            this.chkNearlyOneWeek.BackColor = System.Drawing.Color.Transparent;
            this.chkNearlyOneWeek.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkNearlyOneWeek.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkNearlyOneWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkNearlyOneWeek.Fourstates = false;
            this.chkNearlyOneWeek.IsGreenTick = false;
            this.chkNearlyOneWeek.Location = new System.Drawing.Point(210, 3);
            this.chkNearlyOneWeek.Name = "chkNearlyOneWeek";
            this.chkNearlyOneWeek.Size = new System.Drawing.Size(87, 21);
            this.chkNearlyOneWeek.TabIndex = 22;
            this.chkNearlyOneWeek.Text = "近一个星期";
            this.chkNearlyOneWeek.UseVisualStyleBackColor = false;
            this.chkNearlyOneWeek.Visible = false;
            // 
            // chkNearlyHalfMonth
            // 
            this.chkNearlyHalfMonth.AutoSize = true;
            this.chkNearlyHalfMonth.BackColor = System.Drawing.Color.Transparent;
            this.chkNearlyHalfMonth.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkNearlyHalfMonth.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkNearlyHalfMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkNearlyHalfMonth.Fourstates = false;
            this.chkNearlyHalfMonth.IsGreenTick = false;
            this.chkNearlyHalfMonth.Location = new System.Drawing.Point(303, 3);
            this.chkNearlyHalfMonth.Name = "chkNearlyHalfMonth";
            this.chkNearlyHalfMonth.Size = new System.Drawing.Size(75, 21);
            this.chkNearlyHalfMonth.TabIndex = 23;
            this.chkNearlyHalfMonth.Text = "近半个月";
            this.chkNearlyHalfMonth.UseVisualStyleBackColor = false;
            this.chkNearlyHalfMonth.Visible = false;
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.AutoSize = true;
            this.chkGroupInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkGroupInfo.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkGroupInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkGroupInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkGroupInfo.Fourstates = false;
            this.chkGroupInfo.IsGreenTick = false;
            this.chkGroupInfo.Location = new System.Drawing.Point(384, 3);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(75, 21);
            this.chkGroupInfo.TabIndex = 135;
            this.chkGroupInfo.Text = "集团信息";
            this.chkGroupInfo.UseVisualStyleBackColor = false;
            // 
            // MainFrameFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "MainFrameFormMain";
            this.Text = "摄控本主框架";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.FlowPanel.ResumeLayout(false);
            this.FlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYears)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDate)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
