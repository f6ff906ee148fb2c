namespace OBLERIX.Software.UI.MembershipManage
{
    public partial class GoldCardMemberFormMain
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBLERIX.Software.UI.MembershipManage.GoldCardMemberFormMain));
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSendSMS = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnImport = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExporting = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOpenNewCard = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCardManage = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.cmbQueryText = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnViceCardManage = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.cntmenu = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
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
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvData.GridViewUniquelyIdentify = "_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvD" +
    "ata_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgvData_dgv" +
    "Data_dgvData_dgvData";
            this.dgvData.IsCompleteBonding = false;
            this.dgvData.Location = new System.Drawing.Point(10, 61);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidth = 15;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(862, 385);
            this.dgvData.TabIndex = 9;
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
            this.btnQuery.Location = new System.Drawing.Point(169, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 28);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "  查  询";
            this.btnQuery.UseVisualStyleBackColor = false;
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnSendSMS.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSendSMS.BackImg")));
            this.btnSendSMS.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSendSMS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSendSMS.ForeColor = System.Drawing.Color.White;
            this.btnSendSMS.IsCustomBackImg = false;
            this.btnSendSMS.IsShowText = true;
            this.btnSendSMS.Location = new System.Drawing.Point(513, 3);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(80, 28);
            this.btnSendSMS.TabIndex = 5;
            this.btnSendSMS.Text = "  发短信";
            this.btnSendSMS.UseVisualStyleBackColor = false;
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnImport.BackImg")));
            this.btnImport.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnImport.ForeColor = System.Drawing.Color.White;
            this.btnImport.IsCustomBackImg = false;
            this.btnImport.IsShowText = true;
            this.btnImport.Location = new System.Drawing.Point(599, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 28);
            this.btnImport.TabIndex = 6;
            this.btnImport.Text = "  导  入";
            this.btnImport.UseVisualStyleBackColor = false;
            // 
            // btnExporting
            // 
            this.btnExporting.BackColor = System.Drawing.Color.Transparent;
            this.btnExporting.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnExporting.BackImg")));
            this.btnExporting.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnExporting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnExporting.ForeColor = System.Drawing.Color.White;
            this.btnExporting.IsCustomBackImg = false;
            this.btnExporting.IsShowText = true;
            this.btnExporting.Location = new System.Drawing.Point(685, 3);
            this.btnExporting.Name = "btnExporting";
            this.btnExporting.Size = new System.Drawing.Size(80, 28);
            this.btnExporting.TabIndex = 7;
            this.btnExporting.Text = "  导  出";
            this.btnExporting.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(771, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "  关  闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnOpenNewCard
            // 
            this.btnOpenNewCard.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenNewCard.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOpenNewCard.BackImg")));
            this.btnOpenNewCard.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOpenNewCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOpenNewCard.ForeColor = System.Drawing.Color.White;
            this.btnOpenNewCard.IsCustomBackImg = false;
            this.btnOpenNewCard.IsShowText = true;
            this.btnOpenNewCard.Location = new System.Drawing.Point(255, 3);
            this.btnOpenNewCard.Name = "btnOpenNewCard";
            this.btnOpenNewCard.Size = new System.Drawing.Size(80, 28);
            this.btnOpenNewCard.TabIndex = 10;
            this.btnOpenNewCard.Text = "  开新卡";
            this.btnOpenNewCard.UseVisualStyleBackColor = false;
            // 
            // btnCardManage
            // 
            this.btnCardManage.BackColor = System.Drawing.Color.Transparent;
            this.btnCardManage.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCardManage.BackImg")));
            this.btnCardManage.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCardManage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCardManage.ForeColor = System.Drawing.Color.White;
            this.btnCardManage.IsCustomBackImg = false;
            this.btnCardManage.IsShowText = true;
            this.btnCardManage.Location = new System.Drawing.Point(341, 3);
            this.btnCardManage.Name = "btnCardManage";
            this.btnCardManage.Size = new System.Drawing.Size(80, 28);
            this.btnCardManage.TabIndex = 13;
            this.btnCardManage.Text = "  金卡管理";
            this.btnCardManage.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.ucPagerEx1);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Location = new System.Drawing.Point(20, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(880, 480);
            this.panelEx1.TabIndex = 8;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panelEx3);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnOpenNewCard);
            this.flowLayoutPanel1.Controls.Add(this.btnCardManage);
            this.flowLayoutPanel1.Controls.Add(this.btnViceCardManage);
            this.flowLayoutPanel1.Controls.Add(this.btnSendSMS);
            this.flowLayoutPanel1.Controls.Add(this.btnImport);
            this.flowLayoutPanel1.Controls.Add(this.btnExporting);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(870, 34);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // panelEx3
            // 
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Controls.Add(this.cmbQueryText);
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(160, 28);
            this.panelEx3.TabIndex = 18;
            // 
            // cmbQueryText
            // 
            this.cmbQueryText.BackColor = System.Drawing.Color.Transparent;
            this.cmbQueryText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbQueryText.Icon = null;
            this.cmbQueryText.IconIsButton = false;
            this.cmbQueryText.IsPasswordChat = '\0';
            this.cmbQueryText.IsSystemPasswordChar = false;
            this.cmbQueryText.Lines = new string[0];
            this.cmbQueryText.Location = new System.Drawing.Point(1, 1);
            this.cmbQueryText.Margin = new System.Windows.Forms.Padding(0);
            this.cmbQueryText.MaxLength = 32767;
            this.cmbQueryText.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmbQueryText.MouseBack = null;
            this.cmbQueryText.Multiline = false;
            this.cmbQueryText.Name = "cmbQueryText";
            this.cmbQueryText.NormlBack = null;
            this.cmbQueryText.Padding = new System.Windows.Forms.Padding(5);
            this.cmbQueryText.ReadOnly = false;
            this.cmbQueryText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cmbQueryText.Size = new System.Drawing.Size(150, 26);
            this.cmbQueryText.TabIndex = 10;
            this.cmbQueryText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cmbQueryText.WaterColor = System.Drawing.Color.DarkGray;
            this.cmbQueryText.WaterText = "";
            this.cmbQueryText.WordWrap = true;
            // 
            // btnViceCardManage
            // 
            this.btnViceCardManage.BackColor = System.Drawing.Color.Transparent;
            this.btnViceCardManage.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnViceCardManage.BackImg")));
            this.btnViceCardManage.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnViceCardManage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnViceCardManage.ForeColor = System.Drawing.Color.White;
            this.btnViceCardManage.IsCustomBackImg = false;
            this.btnViceCardManage.IsShowText = true;
            this.btnViceCardManage.Location = new System.Drawing.Point(427, 3);
            this.btnViceCardManage.Name = "btnViceCardManage";
            this.btnViceCardManage.Size = new System.Drawing.Size(80, 28);
            this.btnViceCardManage.TabIndex = 16;
            this.btnViceCardManage.Text = "  副卡管理";
            this.btnViceCardManage.UseVisualStyleBackColor = false;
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
            this.panelEx2.TabIndex = 15;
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
            this.ucPagerEx1.TabIndex = 14;
            this.ucPagerEx1.TbDataSource = null;
            // 
            // cntmenu
            // 
            this.cntmenu.Name = "cntmenu";
            this.cntmenu.Size = new System.Drawing.Size(61, 4);
            // 
            // GoldCardMemberFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "GoldCardMemberFormMain";
            this.Text = "会员管理";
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
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCardManage;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOpenNewCard;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExporting;
        protected OBLERIX.ComponentLibrary.ButtonEx btnImport;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSendSMS;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        private OBLERIX.ComponentLibrary.ContextMenuStripEx cntmenu;
        protected OBLERIX.ComponentLibrary.ButtonEx btnViceCardManage;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected OBLERIX.ComponentLibrary.TextBoxEx cmbQueryText;
        protected System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
    }
}
