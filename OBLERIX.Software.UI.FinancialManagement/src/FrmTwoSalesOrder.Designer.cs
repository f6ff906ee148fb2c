namespace OBLERIX.Software.UI.FinancialManagement
{
    partial class FrmTwoSalesOrder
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTwoSalesOrder));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arrears = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_PersonHandling = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_OpenSingle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_CreateDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsorder_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSMS = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnConditionsSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPayment = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnEntry = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtkeyword = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(710, 405);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(710, 445);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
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
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.btnSMS);
            this.panelEx2.Controls.Add(this.btnDelete);
            this.panelEx2.Controls.Add(this.btnUpdate);
            this.panelEx2.Controls.Add(this.btnConditionsSelect);
            this.panelEx2.Controls.Add(this.lblCount);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnPayment);
            this.panelEx2.Controls.Add(this.btnEntry);
            this.panelEx2.Controls.Add(this.txtkeyword);
            this.panelEx2.Controls.Add(this.btnSlect);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(675, 368);
            this.panelEx2.TabIndex = 194;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Tsorder_Number,
            this.Tsorder_CustomerName,
            this.Tsorder_Telephone,
            this.Tsorder_Name,
            this.Cope,
            this.Paid,
            this.Arrears,
            this.Tsorder_PersonHandling,
            this.Tsorder_OpenSingle,
            this.Tsorder_CreateDatetime,
            this.Tsorder_Category,
            this.Tsorder_Quantity,
            this.Tsorder_Remark});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_panelEx2_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(8, 60);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(652, 294);
            this.dgv.TabIndex = 209;
            // 
            // ID
            // 
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
            // 
            // Tsorder_Number
            // 
            this.Tsorder_Number.FillWeight = 64.3401F;
            this.Tsorder_Number.HeaderText = "订单号";
            this.Tsorder_Number.Name = "Tsorder_Number";
            this.Tsorder_Number.ReadOnly = true;
            this.Tsorder_Number.Width = 65;
            // 
            // Tsorder_CustomerName
            // 
            this.Tsorder_CustomerName.FillWeight = 527.9188F;
            this.Tsorder_CustomerName.HeaderText = "客人";
            this.Tsorder_CustomerName.Name = "Tsorder_CustomerName";
            this.Tsorder_CustomerName.ReadOnly = true;
            this.Tsorder_CustomerName.Width = 53;
            // 
            // Tsorder_Telephone
            // 
            this.Tsorder_Telephone.FillWeight = 64.3401F;
            this.Tsorder_Telephone.HeaderText = "手机";
            this.Tsorder_Telephone.Name = "Tsorder_Telephone";
            this.Tsorder_Telephone.ReadOnly = true;
            this.Tsorder_Telephone.Width = 53;
            // 
            // Tsorder_Name
            // 
            this.Tsorder_Name.FillWeight = 64.3401F;
            this.Tsorder_Name.HeaderText = "项目名称";
            this.Tsorder_Name.Name = "Tsorder_Name";
            this.Tsorder_Name.ReadOnly = true;
            this.Tsorder_Name.Width = 77;
            // 
            // Cope
            // 
            this.Cope.FillWeight = 64.3401F;
            this.Cope.HeaderText = "应付";
            this.Cope.Name = "Cope";
            this.Cope.ReadOnly = true;
            this.Cope.Width = 53;
            // 
            // Paid
            // 
            this.Paid.FillWeight = 64.3401F;
            this.Paid.HeaderText = "已付";
            this.Paid.Name = "Paid";
            this.Paid.ReadOnly = true;
            this.Paid.Width = 53;
            // 
            // Arrears
            // 
            this.Arrears.FillWeight = 64.3401F;
            this.Arrears.HeaderText = "欠款";
            this.Arrears.Name = "Arrears";
            this.Arrears.ReadOnly = true;
            this.Arrears.Width = 53;
            // 
            // Tsorder_PersonHandling
            // 
            this.Tsorder_PersonHandling.FillWeight = 64.3401F;
            this.Tsorder_PersonHandling.HeaderText = "录单人";
            this.Tsorder_PersonHandling.Name = "Tsorder_PersonHandling";
            this.Tsorder_PersonHandling.ReadOnly = true;
            this.Tsorder_PersonHandling.Width = 65;
            // 
            // Tsorder_OpenSingle
            // 
            this.Tsorder_OpenSingle.FillWeight = 64.3401F;
            this.Tsorder_OpenSingle.HeaderText = "接单人";
            this.Tsorder_OpenSingle.Name = "Tsorder_OpenSingle";
            this.Tsorder_OpenSingle.ReadOnly = true;
            this.Tsorder_OpenSingle.Width = 65;
            // 
            // Tsorder_CreateDatetime
            // 
            this.Tsorder_CreateDatetime.FillWeight = 64.3401F;
            this.Tsorder_CreateDatetime.HeaderText = "日期";
            this.Tsorder_CreateDatetime.Name = "Tsorder_CreateDatetime";
            this.Tsorder_CreateDatetime.ReadOnly = true;
            this.Tsorder_CreateDatetime.Width = 53;
            // 
            // Tsorder_Category
            // 
            this.Tsorder_Category.FillWeight = 64.3401F;
            this.Tsorder_Category.HeaderText = "二销类别";
            this.Tsorder_Category.Name = "Tsorder_Category";
            this.Tsorder_Category.ReadOnly = true;
            this.Tsorder_Category.Width = 77;
            // 
            // Tsorder_Quantity
            // 
            this.Tsorder_Quantity.FillWeight = 64.3401F;
            this.Tsorder_Quantity.HeaderText = "数量";
            this.Tsorder_Quantity.Name = "Tsorder_Quantity";
            this.Tsorder_Quantity.ReadOnly = true;
            this.Tsorder_Quantity.Width = 53;
            // 
            // Tsorder_Remark
            // 
            this.Tsorder_Remark.FillWeight = 64.3401F;
            this.Tsorder_Remark.HeaderText = "备注";
            this.Tsorder_Remark.Name = "Tsorder_Remark";
            this.Tsorder_Remark.ReadOnly = true;
            this.Tsorder_Remark.Width = 53;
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
            this.btnSMS.Location = new System.Drawing.Point(819, 14);
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new System.Drawing.Size(89, 26);
            this.btnSMS.TabIndex = 208;
            this.btnSMS.Text = "短信";
            this.btnSMS.UseVisualStyleBackColor = false;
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
            this.btnDelete.Location = new System.Drawing.Point(721, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(89, 26);
            this.btnDelete.TabIndex = 207;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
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
            this.btnUpdate.Location = new System.Drawing.Point(624, 14);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(89, 26);
            this.btnUpdate.TabIndex = 206;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = false;
            // 
            // btnConditionsSelect
            // 
            this.btnConditionsSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnConditionsSelect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnConditionsSelect.BackImg")));
            this.btnConditionsSelect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnConditionsSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnConditionsSelect.ForeColor = System.Drawing.Color.White;
            this.btnConditionsSelect.IsCustomBackImg = false;
            this.btnConditionsSelect.IsShowText = true;
            this.btnConditionsSelect.Location = new System.Drawing.Point(317, 14);
            this.btnConditionsSelect.Name = "btnConditionsSelect";
            this.btnConditionsSelect.Size = new System.Drawing.Size(87, 26);
            this.btnConditionsSelect.TabIndex = 205;
            this.btnConditionsSelect.Text = "条件查询";
            this.btnConditionsSelect.UseVisualStyleBackColor = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblCount.Location = new System.Drawing.Point(68, 20);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(15, 17);
            this.lblCount.TabIndex = 204;
            this.lblCount.Text = "0";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(24, 19);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 203;
            this.labelEx2.Text = "单数：";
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
            this.btnClose.Location = new System.Drawing.Point(916, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 26);
            this.btnClose.TabIndex = 202;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnPayment
            // 
            this.btnPayment.BackColor = System.Drawing.Color.Transparent;
            this.btnPayment.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPayment.BackImg")));
            this.btnPayment.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPayment.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPayment.ForeColor = System.Drawing.Color.White;
            this.btnPayment.IsCustomBackImg = false;
            this.btnPayment.IsShowText = true;
            this.btnPayment.Location = new System.Drawing.Point(527, 14);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(89, 26);
            this.btnPayment.TabIndex = 201;
            this.btnPayment.Text = "收款";
            this.btnPayment.UseVisualStyleBackColor = false;
            // 
            // btnEntry
            // 
            this.btnEntry.BackColor = System.Drawing.Color.Transparent;
            this.btnEntry.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnEntry.BackImg")));
            this.btnEntry.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnEntry.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnEntry.ForeColor = System.Drawing.Color.White;
            this.btnEntry.IsCustomBackImg = false;
            this.btnEntry.IsShowText = true;
            this.btnEntry.Location = new System.Drawing.Point(434, 14);
            this.btnEntry.Name = "btnEntry";
            this.btnEntry.Size = new System.Drawing.Size(87, 26);
            this.btnEntry.TabIndex = 200;
            this.btnEntry.Text = "录入";
            this.btnEntry.UseVisualStyleBackColor = false;
            // 
            // txtkeyword
            // 
            this.txtkeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkeyword.EmptyTextTip = null;
            this.txtkeyword.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtkeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtkeyword.Location = new System.Drawing.Point(120, 16);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.Size = new System.Drawing.Size(121, 23);
            this.txtkeyword.TabIndex = 199;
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
            this.btnSlect.Location = new System.Drawing.Point(246, 14);
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.Size = new System.Drawing.Size(65, 26);
            this.btnSlect.TabIndex = 198;
            this.btnSlect.Text = "查询";
            this.btnSlect.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Location = new System.Drawing.Point(3, 48);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(680, 1);
            this.panelEx1.TabIndex = 203;
            // 
            // FrmTwoSalesOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmTwoSalesOrder";
            this.Text = "其它消费录入";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        public OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cope;
        private System.Windows.Forms.DataGridViewTextBoxColumn Paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Arrears;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_PersonHandling;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_OpenSingle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_CreateDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tsorder_Remark;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSMS;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnConditionsSelect;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPayment;
        protected OBLERIX.ComponentLibrary.ButtonEx btnEntry;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtkeyword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSlect;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
    }
}
