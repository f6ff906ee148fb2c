namespace OBLERIX.Software.UI.InventoryManagement
{
    partial class FrmFixedAssetManagement
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFixedAssetManagement));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtFam_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.dgvfax = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fam_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fam_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fam_Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fam_PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fam_Custodian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fam_BuyDatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fam_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtFam_Custodian = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.picFam_PhotoAlbum = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.txtFam_PurchasePrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtUser_EntryTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPicDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpload = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtFam_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtFam_Quantity = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtFam_Specification = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFam_PhotoAlbum)).BeginInit();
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
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.txtFam_Remark);
            this.panelEx2.Controls.Add(this.dgvfax);
            this.panelEx2.Controls.Add(this.txtFam_Custodian);
            this.panelEx2.Controls.Add(this.picFam_PhotoAlbum);
            this.panelEx2.Controls.Add(this.txtFam_PurchasePrice);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.txtUser_EntryTime);
            this.panelEx2.Controls.Add(this.btnDelete);
            this.panelEx2.Controls.Add(this.btnClear);
            this.panelEx2.Controls.Add(this.btnPicDelete);
            this.panelEx2.Controls.Add(this.btnUpload);
            this.panelEx2.Controls.Add(this.labelEx14);
            this.panelEx2.Controls.Add(this.txtFam_Name);
            this.panelEx2.Controls.Add(this.txtFam_Quantity);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.txtFam_Specification);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(675, 373);
            this.panelEx2.TabIndex = 194;
            // 
            // txtFam_Remark
            // 
            this.txtFam_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFam_Remark.EmptyTextTip = null;
            this.txtFam_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtFam_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtFam_Remark.Location = new System.Drawing.Point(271, 83);
            this.txtFam_Remark.Multiline = true;
            this.txtFam_Remark.Name = "txtFam_Remark";
            this.txtFam_Remark.Size = new System.Drawing.Size(141, 68);
            this.txtFam_Remark.TabIndex = 6;
            // 
            // dgvfax
            // 
            this.dgvfax.AllowUserToAddRows = false;
            this.dgvfax.AllowUserToDeleteRows = false;
            this.dgvfax.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightCyan;
            this.dgvfax.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvfax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvfax.BackgroundColor = System.Drawing.Color.White;
            this.dgvfax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvfax.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvfax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvfax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvfax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Fam_Name,
            this.Fam_Quantity,
            this.Fam_Specification,
            this.Fam_PurchasePrice,
            this.Fam_Custodian,
            this.Fam_BuyDatetime,
            this.Fam_Remark});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvfax.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvfax.EnableHeadersVisualStyles = false;
            this.dgvfax.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvfax.GridViewUniquelyIdentify = "_dgvfax_dgvfax_dgvfax";
            this.dgvfax.IsCompleteBonding = false;
            this.dgvfax.Location = new System.Drawing.Point(5, 209);
            this.dgvfax.MultiSelect = false;
            this.dgvfax.Name = "dgvfax";
            this.dgvfax.ReadOnly = true;
            this.dgvfax.RowHeadersVisible = false;
            this.dgvfax.RowTemplate.Height = 23;
            this.dgvfax.RowTemplate.ReadOnly = true;
            this.dgvfax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvfax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvfax.Size = new System.Drawing.Size(652, 148);
            this.dgvfax.TabIndex = 124;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 34;
            // 
            // Fam_Name
            // 
            this.Fam_Name.DataPropertyName = "Fam_Name";
            this.Fam_Name.HeaderText = "名称";
            this.Fam_Name.Name = "Fam_Name";
            this.Fam_Name.ReadOnly = true;
            this.Fam_Name.Width = 53;
            // 
            // Fam_Quantity
            // 
            this.Fam_Quantity.DataPropertyName = "Fam_Quantity";
            this.Fam_Quantity.HeaderText = "数量";
            this.Fam_Quantity.Name = "Fam_Quantity";
            this.Fam_Quantity.ReadOnly = true;
            this.Fam_Quantity.Width = 53;
            // 
            // Fam_Specification
            // 
            this.Fam_Specification.DataPropertyName = "Fam_Specification";
            this.Fam_Specification.HeaderText = "规格";
            this.Fam_Specification.Name = "Fam_Specification";
            this.Fam_Specification.ReadOnly = true;
            this.Fam_Specification.Width = 53;
            // 
            // Fam_PurchasePrice
            // 
            this.Fam_PurchasePrice.DataPropertyName = "Fam_PurchasePrice";
            this.Fam_PurchasePrice.HeaderText = "价格";
            this.Fam_PurchasePrice.Name = "Fam_PurchasePrice";
            this.Fam_PurchasePrice.ReadOnly = true;
            this.Fam_PurchasePrice.Width = 53;
            // 
            // Fam_Custodian
            // 
            this.Fam_Custodian.DataPropertyName = "Fam_Custodian";
            this.Fam_Custodian.HeaderText = "保管人";
            this.Fam_Custodian.Name = "Fam_Custodian";
            this.Fam_Custodian.ReadOnly = true;
            this.Fam_Custodian.Width = 65;
            // 
            // Fam_BuyDatetime
            // 
            this.Fam_BuyDatetime.DataPropertyName = "Fam_BuyDatetime";
            this.Fam_BuyDatetime.HeaderText = "购买时间";
            this.Fam_BuyDatetime.Name = "Fam_BuyDatetime";
            this.Fam_BuyDatetime.ReadOnly = true;
            this.Fam_BuyDatetime.Width = 77;
            // 
            // Fam_Remark
            // 
            this.Fam_Remark.DataPropertyName = "Fam_Remark";
            this.Fam_Remark.HeaderText = "备注";
            this.Fam_Remark.Name = "Fam_Remark";
            this.Fam_Remark.ReadOnly = true;
            this.Fam_Remark.Width = 53;
            // 
            // txtFam_Custodian
            // 
            this.txtFam_Custodian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFam_Custodian.EmptyTextTip = null;
            this.txtFam_Custodian.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtFam_Custodian.Enabled = false;
            this.txtFam_Custodian.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtFam_Custodian.Location = new System.Drawing.Point(65, 130);
            this.txtFam_Custodian.Name = "txtFam_Custodian";
            this.txtFam_Custodian.Size = new System.Drawing.Size(122, 23);
            this.txtFam_Custodian.TabIndex = 3;
            // 
            // picFam_PhotoAlbum
            // 
            this.picFam_PhotoAlbum.BackColor = System.Drawing.Color.Silver;
            this.picFam_PhotoAlbum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFam_PhotoAlbum.Enabled = false;
            this.picFam_PhotoAlbum.Location = new System.Drawing.Point(459, 26);
            this.picFam_PhotoAlbum.Name = "picFam_PhotoAlbum";
            this.picFam_PhotoAlbum.Size = new System.Drawing.Size(109, 125);
            this.picFam_PhotoAlbum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFam_PhotoAlbum.TabIndex = 118;
            this.picFam_PhotoAlbum.TabStop = false;
            // 
            // txtFam_PurchasePrice
            // 
            this.txtFam_PurchasePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFam_PurchasePrice.EmptyTextTip = null;
            this.txtFam_PurchasePrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtFam_PurchasePrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtFam_PurchasePrice.Location = new System.Drawing.Point(272, 51);
            this.txtFam_PurchasePrice.Name = "txtFam_PurchasePrice";
            this.txtFam_PurchasePrice.Size = new System.Drawing.Size(141, 23);
            this.txtFam_PurchasePrice.TabIndex = 5;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(195, 56);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(73, 17);
            this.labelEx8.TabIndex = 121;
            this.labelEx8.Text = "*购买价格：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.Red;
            this.labelEx6.Location = new System.Drawing.Point(274, 8);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(104, 17);
            this.labelEx6.TabIndex = 120;
            this.labelEx6.Text = "注：购买日期打勾";
            // 
            // txtUser_EntryTime
            // 
            this.txtUser_EntryTime.Checked = false;
            this.txtUser_EntryTime.CustomFormat = "yyyy-MM-dd";
            this.txtUser_EntryTime.DateValue = "2014-08-21";
            this.txtUser_EntryTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtUser_EntryTime.IsShowTime = false;
            this.txtUser_EntryTime.Location = new System.Drawing.Point(271, 26);
            this.txtUser_EntryTime.Name = "txtUser_EntryTime";
            this.txtUser_EntryTime.ShowCheckBox = true;
            this.txtUser_EntryTime.Size = new System.Drawing.Size(142, 21);
            this.txtUser_EntryTime.TabIndex = 4;
            this.txtUser_EntryTime.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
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
            this.btnDelete.Location = new System.Drawing.Point(290, 169);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 117;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClear.BackImg")));
            this.btnClear.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.IsCustomBackImg = false;
            this.btnClear.IsShowText = true;
            this.btnClear.Location = new System.Drawing.Point(385, 169);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 116;
            this.btnClear.Text = "清空重填";
            this.btnClear.UseVisualStyleBackColor = false;
            // 
            // btnPicDelete
            // 
            this.btnPicDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnPicDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPicDelete.BackImg")));
            this.btnPicDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPicDelete.Enabled = false;
            this.btnPicDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPicDelete.ForeColor = System.Drawing.Color.White;
            this.btnPicDelete.IsCustomBackImg = false;
            this.btnPicDelete.IsShowText = true;
            this.btnPicDelete.Location = new System.Drawing.Point(579, 77);
            this.btnPicDelete.Name = "btnPicDelete";
            this.btnPicDelete.Size = new System.Drawing.Size(88, 26);
            this.btnPicDelete.TabIndex = 115;
            this.btnPicDelete.Text = "删除";
            this.btnPicDelete.UseVisualStyleBackColor = false;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpload.BackImg")));
            this.btnUpload.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpload.Enabled = false;
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.IsCustomBackImg = false;
            this.btnUpload.IsShowText = true;
            this.btnUpload.Location = new System.Drawing.Point(579, 33);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(88, 26);
            this.btnUpload.TabIndex = 114;
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = false;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx14.Location = new System.Drawing.Point(420, 29);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(44, 17);
            this.labelEx14.TabIndex = 113;
            this.labelEx14.Text = "图片：";
            // 
            // txtFam_Name
            // 
            this.txtFam_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFam_Name.EmptyTextTip = null;
            this.txtFam_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtFam_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtFam_Name.Location = new System.Drawing.Point(65, 27);
            this.txtFam_Name.Name = "txtFam_Name";
            this.txtFam_Name.Size = new System.Drawing.Size(122, 23);
            this.txtFam_Name.TabIndex = 0;
            // 
            // txtFam_Quantity
            // 
            this.txtFam_Quantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFam_Quantity.EmptyTextTip = null;
            this.txtFam_Quantity.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtFam_Quantity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtFam_Quantity.Location = new System.Drawing.Point(66, 61);
            this.txtFam_Quantity.Name = "txtFam_Quantity";
            this.txtFam_Quantity.Size = new System.Drawing.Size(121, 23);
            this.txtFam_Quantity.TabIndex = 1;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(3, 135);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(61, 17);
            this.labelEx7.TabIndex = 109;
            this.labelEx7.Text = "*管理员：";
            // 
            // txtFam_Specification
            // 
            this.txtFam_Specification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFam_Specification.EmptyTextTip = null;
            this.txtFam_Specification.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtFam_Specification.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtFam_Specification.Location = new System.Drawing.Point(65, 95);
            this.txtFam_Specification.Name = "txtFam_Specification";
            this.txtFam_Specification.Size = new System.Drawing.Size(122, 23);
            this.txtFam_Specification.TabIndex = 2;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(20, 101);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 107;
            this.labelEx5.Text = "规格：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(225, 83);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(44, 17);
            this.labelEx4.TabIndex = 106;
            this.labelEx4.Text = "备注：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(15, 66);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(49, 17);
            this.labelEx3.TabIndex = 105;
            this.labelEx3.Text = "*数量：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(196, 31);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(73, 17);
            this.labelEx1.TabIndex = 104;
            this.labelEx1.Text = "*购买日期：";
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
            this.btnClose.Location = new System.Drawing.Point(483, 169);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 103;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(195, 169);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 102;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(14, 32);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(49, 17);
            this.labelEx2.TabIndex = 101;
            this.labelEx2.Text = "*名称：";
            // 
            // FrmFixedAssetManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmFixedAssetManagement";
            this.Text = "固定资料管理";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFam_PhotoAlbum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvfax;
        //--------增加列标题
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fam_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fam_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fam_Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fam_PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fam_Custodian;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fam_BuyDatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fam_Remark;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtFam_Custodian;
        protected OBLERIX.ComponentLibrary.PictureBoxEx picFam_PhotoAlbum;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtFam_PurchasePrice;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtUser_EntryTime;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPicDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpload;
        private OBLERIX.ComponentLibrary.LabelEx labelEx14;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtFam_Name;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtFam_Quantity;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtFam_Specification;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtFam_Remark;
    }
}
