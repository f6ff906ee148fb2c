namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    partial class FrmRentalManagement
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsro_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsro_Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn YF;
        private System.Windows.Forms.DataGridViewTextBoxColumn QK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsro_MortgageAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cus_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsro_TakeDressTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsro_ReservationBackTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsro_Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsro_CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsro_CreateDateTime;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRentalManagement));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnRefund = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnReceivables = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAlsoback = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Dsro_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsro_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsro_MortgageAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cus_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsro_TakeDressTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsro_ReservationBackTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsro_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsro_CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsro_CreateDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(1049, 545);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1049, 545);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(990, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1017, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(963, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btnRefund);
            this.panelEx2.Controls.Add(this.btnReceivables);
            this.panelEx2.Controls.Add(this.btnPrint);
            this.panelEx2.Controls.Add(this.btnAlsoback);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.lblCount);
            this.panelEx2.Controls.Add(this.btnSlect);
            this.panelEx2.Controls.Add(this.btnUpdate);
            this.panelEx2.Controls.Add(this.btnDelete);
            this.panelEx2.Controls.Add(this.txtkeyword);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1003, 498);
            this.panelEx2.TabIndex = 197;
            // 
            // btnRefund
            // 
            this.btnRefund.BackColor = System.Drawing.Color.Transparent;
            this.btnRefund.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnRefund.BackImg")));
            this.btnRefund.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnRefund.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnRefund.ForeColor = System.Drawing.Color.White;
            this.btnRefund.IsCustomBackImg = false;
            this.btnRefund.IsShowText = true;
            this.btnRefund.Location = new System.Drawing.Point(872, 16);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(87, 26);
            this.btnRefund.TabIndex = 213;
            this.btnRefund.Text = "退押金";
            this.btnRefund.UseVisualStyleBackColor = false;
            // 
            // btnReceivables
            // 
            this.btnReceivables.BackColor = System.Drawing.Color.Transparent;
            this.btnReceivables.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnReceivables.BackImg")));
            this.btnReceivables.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnReceivables.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnReceivables.ForeColor = System.Drawing.Color.White;
            this.btnReceivables.IsCustomBackImg = false;
            this.btnReceivables.IsShowText = true;
            this.btnReceivables.Location = new System.Drawing.Point(764, 16);
            this.btnReceivables.Name = "btnReceivables";
            this.btnReceivables.Size = new System.Drawing.Size(87, 26);
            this.btnReceivables.TabIndex = 212;
            this.btnReceivables.Text = "收款";
            this.btnReceivables.UseVisualStyleBackColor = false;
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
            this.btnPrint.Location = new System.Drawing.Point(554, 15);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 26);
            this.btnPrint.TabIndex = 211;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnAlsoback
            // 
            this.btnAlsoback.BackColor = System.Drawing.Color.Transparent;
            this.btnAlsoback.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAlsoback.BackImg")));
            this.btnAlsoback.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAlsoback.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnAlsoback.ForeColor = System.Drawing.Color.White;
            this.btnAlsoback.IsCustomBackImg = false;
            this.btnAlsoback.IsShowText = true;
            this.btnAlsoback.Location = new System.Drawing.Point(659, 16);
            this.btnAlsoback.Name = "btnAlsoback";
            this.btnAlsoback.Size = new System.Drawing.Size(87, 26);
            this.btnAlsoback.TabIndex = 210;
            this.btnAlsoback.Text = "还回";
            this.btnAlsoback.UseVisualStyleBackColor = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dsro_Number,
            this.Dsro_Amount,
            this.YF,
            this.QK,
            this.Dsro_MortgageAmount,
            this.Cus_Name,
            this.Cus_Telephone,
            this.Dsro_TakeDressTime,
            this.Dsro_ReservationBackTime,
            this.Dsro_Remark,
            this.Dsro_CreateName,
            this.Dsro_CreateDateTime});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = resources.GetString("dgv.GridViewUniquelyIdentify");
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(7, 72);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(968, 402);
            this.dgv.TabIndex = 209;
            // 
            // Dsro_Number
            // 
            this.Dsro_Number.HeaderText = "单号";
            this.Dsro_Number.Name = "Dsro_Number";
            this.Dsro_Number.ReadOnly = true;
            this.Dsro_Number.Width = 53;
            // 
            // Dsro_Amount
            // 
            this.Dsro_Amount.HeaderText = "应付";
            this.Dsro_Amount.Name = "Dsro_Amount";
            this.Dsro_Amount.ReadOnly = true;
            this.Dsro_Amount.Width = 53;
            // 
            // YF
            // 
            this.YF.HeaderText = "已付";
            this.YF.Name = "YF";
            this.YF.ReadOnly = true;
            this.YF.Visible = false;
            this.YF.Width = 53;
            // 
            // QK
            // 
            this.QK.HeaderText = "欠款";
            this.QK.Name = "QK";
            this.QK.ReadOnly = true;
            this.QK.Visible = false;
            this.QK.Width = 53;
            // 
            // Dsro_MortgageAmount
            // 
            this.Dsro_MortgageAmount.HeaderText = "押金";
            this.Dsro_MortgageAmount.Name = "Dsro_MortgageAmount";
            this.Dsro_MortgageAmount.ReadOnly = true;
            this.Dsro_MortgageAmount.Width = 53;
            // 
            // Cus_Name
            // 
            this.Cus_Name.HeaderText = "客户名称";
            this.Cus_Name.Name = "Cus_Name";
            this.Cus_Name.ReadOnly = true;
            this.Cus_Name.Width = 77;
            // 
            // Cus_Telephone
            // 
            this.Cus_Telephone.HeaderText = "电话";
            this.Cus_Telephone.Name = "Cus_Telephone";
            this.Cus_Telephone.ReadOnly = true;
            this.Cus_Telephone.Width = 53;
            // 
            // Dsro_TakeDressTime
            // 
            this.Dsro_TakeDressTime.HeaderText = "取衣时间";
            this.Dsro_TakeDressTime.Name = "Dsro_TakeDressTime";
            this.Dsro_TakeDressTime.ReadOnly = true;
            this.Dsro_TakeDressTime.Width = 77;
            // 
            // Dsro_ReservationBackTime
            // 
            this.Dsro_ReservationBackTime.HeaderText = "还衣时间";
            this.Dsro_ReservationBackTime.Name = "Dsro_ReservationBackTime";
            this.Dsro_ReservationBackTime.ReadOnly = true;
            this.Dsro_ReservationBackTime.Width = 77;
            // 
            // Dsro_Remark
            // 
            this.Dsro_Remark.HeaderText = "备注";
            this.Dsro_Remark.Name = "Dsro_Remark";
            this.Dsro_Remark.ReadOnly = true;
            this.Dsro_Remark.Width = 53;
            // 
            // Dsro_CreateName
            // 
            this.Dsro_CreateName.HeaderText = "录入人";
            this.Dsro_CreateName.Name = "Dsro_CreateName";
            this.Dsro_CreateName.ReadOnly = true;
            this.Dsro_CreateName.Width = 65;
            // 
            // Dsro_CreateDateTime
            // 
            this.Dsro_CreateDateTime.HeaderText = "日期";
            this.Dsro_CreateDateTime.Name = "Dsro_CreateDateTime";
            this.Dsro_CreateDateTime.ReadOnly = true;
            this.Dsro_CreateDateTime.Width = 53;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(4, 21);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 43;
            this.labelEx2.Text = "项目：";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblCount.Location = new System.Drawing.Point(52, 21);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(15, 17);
            this.lblCount.TabIndex = 44;
            this.lblCount.Tag = "";
            this.lblCount.Text = "0";
            // 
            // btnSlect
            // 
            this.btnSlect.BackColor = System.Drawing.Color.Transparent;
            this.btnSlect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSlect.BackImg")));
            this.btnSlect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSlect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSlect.ForeColor = System.Drawing.Color.White;
            this.btnSlect.IsCustomBackImg = false;
            this.btnSlect.IsShowText = true;
            this.btnSlect.Location = new System.Drawing.Point(243, 14);
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.Size = new System.Drawing.Size(87, 26);
            this.btnSlect.TabIndex = 198;
            this.btnSlect.Text = "查询";
            this.btnSlect.UseVisualStyleBackColor = false;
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
            this.btnUpdate.Location = new System.Drawing.Point(345, 14);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(87, 26);
            this.btnUpdate.TabIndex = 201;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDelete.BackImg")));
            this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.IsCustomBackImg = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new System.Drawing.Point(449, 15);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 26);
            this.btnDelete.TabIndex = 202;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // txtkeyword
            // 
            this.txtkeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkeyword.EmptyTextTip = null;
            this.txtkeyword.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtkeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtkeyword.Location = new System.Drawing.Point(112, 15);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.Size = new System.Drawing.Size(121, 23);
            this.txtkeyword.TabIndex = 199;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(1, 52);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1000, 1);
            this.panelEx3.TabIndex = 197;
            // 
            // FrmRentalManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1049, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmRentalManagement";
            this.Text = "出租管理";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSlect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtkeyword;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAlsoback;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReceivables;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRefund;
    }
}
