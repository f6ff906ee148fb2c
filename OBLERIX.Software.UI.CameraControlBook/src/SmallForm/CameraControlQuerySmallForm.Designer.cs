namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    partial class CameraControlQuerySmallForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraControlQuerySmallForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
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
            this.btnConditionQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbTextQuery = new OBLERIX.ComponentLibrary.ComboBoxEx();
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
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(910, 505);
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
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Controls.Add(this.ucPagerEx1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.btnReservation);
            this.panelEx1.Controls.Add(this.btnSameDate);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnConditionQuery);
            this.panelEx1.Controls.Add(this.btnQuery);
            this.panelEx1.Controls.Add(this.cmbTextQuery);
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(890, 485);
            this.panelEx1.TabIndex = 0;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(108)))), ((int)(((byte)(150)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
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
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(41);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersWidth = 25;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(882, 392);
            this.dgvData.TabIndex = 22;
            this.dgvData.ViceCount = 1;
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.AutoSize = true;
            this.chkPortraitVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkPortraitVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkPortraitVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkPortraitVersion.Location = new System.Drawing.Point(3, 3);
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
            this.chkKidsVersion.Location = new System.Drawing.Point(285, 3);
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(51, 21);
            this.chkKidsVersion.TabIndex = 10;
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.UseVisualStyleBackColor = false;
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.AutoSize = true;
            this.chkDressVersion.BackColor = System.Drawing.Color.Transparent;
            this.chkDressVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkDressVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkDressVersion.Location = new System.Drawing.Point(228, 3);
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(51, 21);
            this.chkDressVersion.TabIndex = 9;
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.UseVisualStyleBackColor = false;
            // 
            // rdoOK
            // 
            this.rdoOK.AutoSize = true;
            this.rdoOK.BackColor = System.Drawing.Color.Transparent;
            this.rdoOK.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoOK.Location = new System.Drawing.Point(172, 3);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(50, 21);
            this.rdoOK.TabIndex = 8;
            this.rdoOK.Text = "已拍";
            this.rdoOK.UseVisualStyleBackColor = false;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoNo.Checked = true;
            this.rdoNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoNo.Location = new System.Drawing.Point(116, 3);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(50, 21);
            this.rdoNo.TabIndex = 7;
            this.rdoNo.TabStop = true;
            this.rdoNo.Text = "未拍";
            this.rdoNo.UseVisualStyleBackColor = false;
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rdoAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.rdoAll.Location = new System.Drawing.Point(60, 3);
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
            this.btnReservation.Location = new System.Drawing.Point(340, 12);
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
            this.btnSameDate.Location = new System.Drawing.Point(422, 12);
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
            this.btnClose.Location = new System.Drawing.Point(504, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "  关  闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnConditionQuery
            // 
            this.btnConditionQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnConditionQuery.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnConditionQuery.BackImg")));
            this.btnConditionQuery.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnConditionQuery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnConditionQuery.ForeColor = System.Drawing.Color.White;
            this.btnConditionQuery.IsCustomBackImg = false;
            this.btnConditionQuery.IsShowText = true;
            this.btnConditionQuery.Location = new System.Drawing.Point(258, 12);
            this.btnConditionQuery.Name = "btnConditionQuery";
            this.btnConditionQuery.Size = new System.Drawing.Size(75, 28);
            this.btnConditionQuery.TabIndex = 2;
            this.btnConditionQuery.Text = "  条件查询";
            this.btnConditionQuery.UseVisualStyleBackColor = false;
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
            this.btnQuery.Location = new System.Drawing.Point(176, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 28);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "  查  询";
            this.btnQuery.UseVisualStyleBackColor = false;
            // 
            // cmbTextQuery
            // 
            this.cmbTextQuery.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbTextQuery.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbTextQuery.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbTextQuery.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbTextQuery.FormattingEnabled = true;
            this.cmbTextQuery.IsCustomColor = false;
            this.cmbTextQuery.Location = new System.Drawing.Point(10, 15);
            this.cmbTextQuery.Name = "cmbTextQuery";
            this.cmbTextQuery.ReadOnly = false;
            this.cmbTextQuery.Size = new System.Drawing.Size(156, 22);
            this.cmbTextQuery.TabIndex = 0;
            // 
            // cntmenu
            // 
            this.cntmenu.Name = "cntmenu";
            this.cntmenu.Size = new System.Drawing.Size(61, 4);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.chkPortraitVersion);
            this.flowLayoutPanel1.Controls.Add(this.rdoAll);
            this.flowLayoutPanel1.Controls.Add(this.rdoNo);
            this.flowLayoutPanel1.Controls.Add(this.rdoOK);
            this.flowLayoutPanel1.Controls.Add(this.chkDressVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkKidsVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkGroupInfo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(598, 13);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(463, 27);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.AutoSize = true;
            this.chkGroupInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkGroupInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkGroupInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkGroupInfo.Location = new System.Drawing.Point(342, 3);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(75, 21);
            this.chkGroupInfo.TabIndex = 138;
            this.chkGroupInfo.Text = "集团信息";
            this.chkGroupInfo.UseVisualStyleBackColor = false;
            // 
            // CameraControlQuerySmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.IsUserControlsSize = false;
            this.Name = "CameraControlQuerySmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "摄控查询";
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

        #endregion

        #region 变量
        /// <summary>
        /// 预约按钮
        /// </summary>
        private OBLERIX.ComponentLibrary.ButtonEx btnReservation;
        /// <summary>
        /// 同一日期按钮
        /// </summary>
        private OBLERIX.ComponentLibrary.ButtonEx btnSameDate;
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private OBLERIX.ComponentLibrary.ButtonEx btnClose;
        /// <summary>
        /// 条件查询按钮
        /// </summary>
        private OBLERIX.ComponentLibrary.ButtonEx btnConditionQuery;
        /// <summary>
        /// 查询按钮
        /// </summary>
        private OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        /// <summary>
        /// panel控件
        /// </summary>
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        /// <summary>
        /// 儿童复选框
        /// </summary>
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        /// <summary>
        /// 婚纱复选框
        /// </summary>
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        /// <summary>
        /// 已拍RadioButton
        /// </summary>
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoOK;
        /// <summary>
        /// 未拍RadioButton
        /// </summary>
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoNo;
        /// <summary>
        /// 全部RadioButton
        /// </summary>
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoAll;
        /// <summary>
        /// 查看下拉菜单
        /// </summary>
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTextQuery;
        private OBLERIX.ComponentLibrary.ContextMenuStripEx cntmenu;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        /// <summary>
        /// 分页UC
        /// </summary>
        private OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        /// <summary>
        /// 写真复选框
        /// </summary>
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        /// <summary>
        /// 摄控本查询GridView
        /// </summary>
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        #endregion
        #region 属性
        /// <summary>
        /// 摄控本查询GridView
        /// </summary>
        public OBLERIX.ComponentLibrary.DataGridViewEc DataGridViewEc1
        {
            get { return dgvData; }
            set { dgvData = value; }
        }
        /// <summary>
        /// 分页UC
        /// </summary>
        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }
        #endregion
    }
}
