namespace OBLERIX.Software.UI.CameraControlBook
{
    partial class OrderReportFormMain
    { 
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderReportFormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.cmbTextQuery = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnConditionQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnReservation = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCustomerData = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExport = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkDressVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkServiceVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkIntent = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.cntmenu = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Location = new System.Drawing.Point(0,40);
            this.plExMainContainer.Size = new System.Drawing.Size(910, 505);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Controls.Add(this.ucPagerEx1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Location = new System.Drawing.Point(20, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(880, 480);
            this.panelEx1.TabIndex = 7;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panelEx3);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnConditionQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnReservation);
            this.flowLayoutPanel1.Controls.Add(this.btnCustomerData);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1150, 34);
            this.flowLayoutPanel1.TabIndex = 26;
            // 
            // panelEx3
            // 
            this.panelEx3.BackColor = System.Drawing.Color.Transparent;
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.cmbTextQuery);
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(160, 28);
            this.panelEx3.TabIndex = 27;
            // 
            // cmbTextQuery
            // 
            this.cmbTextQuery.BackColor = System.Drawing.Color.Transparent;
            this.cmbTextQuery.Icon = null;
            this.cmbTextQuery.IconIsButton = false;
            this.cmbTextQuery.IsPasswordChat = '\0';
            this.cmbTextQuery.IsSystemPasswordChar = false;
            this.cmbTextQuery.Lines = new string[0];
            this.cmbTextQuery.Location = new System.Drawing.Point(0, 0);
            this.cmbTextQuery.Margin = new System.Windows.Forms.Padding(0);
            this.cmbTextQuery.MaxLength = 32767;
            this.cmbTextQuery.MinimumSize = new System.Drawing.Size(0, 26);
            this.cmbTextQuery.MouseBack = null;
            this.cmbTextQuery.Multiline = false;
            this.cmbTextQuery.Name = "cmbTextQuery";
            this.cmbTextQuery.NormlBack = null;
            this.cmbTextQuery.Padding = new System.Windows.Forms.Padding(5);
            this.cmbTextQuery.ReadOnly = false;
            this.cmbTextQuery.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cmbTextQuery.Size = new System.Drawing.Size(150, 28);
            this.cmbTextQuery.TabIndex = 11;
            this.cmbTextQuery.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.toolTip1.SetToolTip(this.cmbTextQuery, "可根据：订单号、客户姓名、客户电话、接单人  进行查询");
            this.cmbTextQuery.WaterColor = System.Drawing.Color.DarkGray;
            this.cmbTextQuery.WaterText = "";
            this.cmbTextQuery.WordWrap = true;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnQuery.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnQuery.BackImg")));
            this.btnQuery.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.ForeColor = System.Drawing.Color.White;
            this.btnQuery.IsCustomBackImg = false;
            this.btnQuery.IsShowText = true;
            this.btnQuery.Location = new System.Drawing.Point(169, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 28);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "  查  询";
            this.btnQuery.UseVisualStyleBackColor = false;
            // 
            // btnConditionQuery
            // 
            this.btnConditionQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnConditionQuery.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnConditionQuery.BackImg")));
            this.btnConditionQuery.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnConditionQuery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConditionQuery.ForeColor = System.Drawing.Color.White;
            this.btnConditionQuery.IsCustomBackImg = false;
            this.btnConditionQuery.IsShowText = true;
            this.btnConditionQuery.Location = new System.Drawing.Point(235, 3);
            this.btnConditionQuery.Name = "btnConditionQuery";
            this.btnConditionQuery.Size = new System.Drawing.Size(70, 28);
            this.btnConditionQuery.TabIndex = 4;
            this.btnConditionQuery.Text = "  条件查询";
            this.btnConditionQuery.UseVisualStyleBackColor = false;
            // 
            // btnReservation
            // 
            this.btnReservation.BackColor = System.Drawing.Color.Transparent;
            this.btnReservation.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnReservation.BackImg")));
            this.btnReservation.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnReservation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReservation.ForeColor = System.Drawing.Color.White;
            this.btnReservation.IsCustomBackImg = false;
            this.btnReservation.IsShowText = true;
            this.btnReservation.Location = new System.Drawing.Point(311, 3);
            this.btnReservation.Name = "btnReservation";
            this.btnReservation.Size = new System.Drawing.Size(70, 28);
            this.btnReservation.TabIndex = 12;
            this.btnReservation.Text = "  预约单";
            this.btnReservation.UseVisualStyleBackColor = false;
            // 
            // btnCustomerData
            // 
            this.btnCustomerData.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomerData.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCustomerData.BackImg")));
            this.btnCustomerData.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCustomerData.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCustomerData.ForeColor = System.Drawing.Color.White;
            this.btnCustomerData.IsCustomBackImg = false;
            this.btnCustomerData.IsShowText = true;
            this.btnCustomerData.Location = new System.Drawing.Point(387, 3);
            this.btnCustomerData.Name = "btnCustomerData";
            this.btnCustomerData.Size = new System.Drawing.Size(70, 28);
            this.btnCustomerData.TabIndex = 11;
            this.btnCustomerData.Text = "  客户资料";
            this.btnCustomerData.UseVisualStyleBackColor = false;
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnExport.BackImg")));
            this.btnExport.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.IsCustomBackImg = false;
            this.btnExport.IsShowText = true;
            this.btnExport.Location = new System.Drawing.Point(463, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 28);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "  导  出";
            this.btnExport.UseVisualStyleBackColor = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDelete.BackImg")));
            this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.IsCustomBackImg = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new System.Drawing.Point(529, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "  删  除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPrint.BackImg")));
            this.btnPrint.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.IsCustomBackImg = false;
            this.btnPrint.IsShowText = true;
            this.btnPrint.Location = new System.Drawing.Point(595, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 28);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "  打  印";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.IsCustomBackImg = false;
            this.btnClose.IsShowText = true;
            this.btnClose.Location = new System.Drawing.Point(661, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "  关  闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.chkDressVersion);
            this.flowLayoutPanel2.Controls.Add(this.chkKidsVersion);
            this.flowLayoutPanel2.Controls.Add(this.chkPortraitVersion);
            this.flowLayoutPanel2.Controls.Add(this.chkServiceVersion);
            this.flowLayoutPanel2.Controls.Add(this.chkIntent);
            this.flowLayoutPanel2.Controls.Add(this.chkGroupInfo);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(727, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(400, 28);
            this.flowLayoutPanel2.TabIndex = 27;
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.AutoSize = true;
            this.chkDressVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkDressVersion.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UncheckedNormal;
            this.chkDressVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkDressVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkDressVersion.Fourstates = false;
            this.chkDressVersion.IsGreenTick = false;
            this.chkDressVersion.Location = new System.Drawing.Point(3, 3);
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(51, 21);
            this.chkDressVersion.TabIndex = 13;
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.UseVisualStyleBackColor = false;
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.AutoSize = true;
            this.chkKidsVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkKidsVersion.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UncheckedNormal;
            this.chkKidsVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkKidsVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkKidsVersion.Fourstates = false;
            this.chkKidsVersion.IsGreenTick = false;
            this.chkKidsVersion.Location = new System.Drawing.Point(60, 3);
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(51, 21);
            this.chkKidsVersion.TabIndex = 14;
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.UseVisualStyleBackColor = false;
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.AutoSize = true;
            this.chkPortraitVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkPortraitVersion.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UncheckedNormal;
            this.chkPortraitVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkPortraitVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkPortraitVersion.Fourstates = false;
            this.chkPortraitVersion.IsGreenTick = false;
            this.chkPortraitVersion.Location = new System.Drawing.Point(117, 3);
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.Size = new System.Drawing.Size(51, 21);
            this.chkPortraitVersion.TabIndex = 19;
            this.chkPortraitVersion.Text = "写真";
            this.chkPortraitVersion.UseVisualStyleBackColor = false;
            // 
            // chkServiceVersion
            // 
            this.chkServiceVersion.AutoSize = true;
            this.chkServiceVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkServiceVersion.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UncheckedNormal;
            this.chkServiceVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkServiceVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkServiceVersion.Fourstates = false;
            this.chkServiceVersion.IsGreenTick = false;
            this.chkServiceVersion.Location = new System.Drawing.Point(174, 3);
            this.chkServiceVersion.Name = "chkServiceVersion";
            this.chkServiceVersion.Size = new System.Drawing.Size(51, 21);
            this.chkServiceVersion.TabIndex = 25;
            this.chkServiceVersion.Text = "服务";
            this.chkServiceVersion.UseVisualStyleBackColor = false;
            // 
            // chkIntent
            // 
            this.chkIntent.AutoSize = true;
            this.chkIntent.BackColor = System.Drawing.Color.Transparent;
            this.chkIntent.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UncheckedNormal;
            this.chkIntent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkIntent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkIntent.Fourstates = false;
            this.chkIntent.IsGreenTick = false;
            this.chkIntent.Location = new System.Drawing.Point(231, 3);
            this.chkIntent.Name = "chkIntent";
            this.chkIntent.Size = new System.Drawing.Size(75, 21);
            this.chkIntent.TabIndex = 16;
            this.chkIntent.Text = "意向订单";
            this.chkIntent.UseVisualStyleBackColor = false;
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.AutoSize = true;
            this.chkGroupInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkGroupInfo.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UncheckedNormal;
            this.chkGroupInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkGroupInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkGroupInfo.Fourstates = false;
            this.chkGroupInfo.IsGreenTick = false;
            this.chkGroupInfo.Location = new System.Drawing.Point(312, 3);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(75, 21);
            this.chkGroupInfo.TabIndex = 137;
            this.chkGroupInfo.Text = "集团信息";
            this.chkGroupInfo.UseVisualStyleBackColor = false;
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(108)))), ((int)(((byte)(150)))));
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
            this.dgvData.Location = new System.Drawing.Point(10, 61);
            this.dgvData.Name = "dgvData";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(41, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.RowHeadersWidth = 25;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(860, 385);
            this.dgvData.TabIndex = 24;
            this.dgvData.ViceCount = 1;
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 450);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.NMax = 0;
            this.ucPagerEx1.PageCount = 0;
            this.ucPagerEx1.PageCurrent = 1;
            this.ucPagerEx1.PageSize = 20;
            this.ucPagerEx1.Size = new System.Drawing.Size(880, 30);
            this.ucPagerEx1.TabIndex = 18;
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
            this.panelEx2.Size = new System.Drawing.Size(882, 1);
            this.panelEx2.TabIndex = 17;
            // 
            // cntmenu
            // 
            this.cntmenu.Name = "cntmenu";
            this.cntmenu.Size = new System.Drawing.Size(61, 4);
            // 
            // OrderReportFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "OrderReportFormMain";
            this.Text = "订单报表";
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
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.ContextMenuStripEx cntmenu;
        protected OBLERIX.ComponentLibrary.TextBoxEx cmbTextQuery;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkIntent;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReservation;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCustomerData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnConditionQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExport;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkServiceVersion;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected UCPager.ucPagerEx ucPagerEx1;
        protected System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
