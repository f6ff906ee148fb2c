namespace OBLERIX.Software.UI.Dresses.DressManagement
{
    partial class FrmPreselectedUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPreselectedUpdate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btndelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.picDsfm_PicturePath = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_DressNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_DressName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_DressQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dsfm_SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtDsro_ReservationBackTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lbl2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_TakeDressTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtDsro_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_CreateDateTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_CreateName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_MortgageAmount = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lbl1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_Amount = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtDsro_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDsfm_PicturePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(1068, 564);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1068, 564);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(1009, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1036, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(982, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btndelete);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.picDsfm_PicturePath);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Controls.Add(this.labelEx18);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.txtDsro_ReservationBackTime);
            this.panelEx2.Controls.Add(this.lbl2);
            this.panelEx2.Controls.Add(this.txtDsro_TakeDressTime);
            this.panelEx2.Controls.Add(this.labelEx16);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Controls.Add(this.txtDsro_Remark);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.txtDsro_CreateDateTime);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.txtDsro_CreateName);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtDsro_MortgageAmount);
            this.panelEx2.Controls.Add(this.lbl1);
            this.panelEx2.Controls.Add(this.txtDsro_Amount);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.txtDsro_Number);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Location = new System.Drawing.Point(23, 18);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1033, 527);
            this.panelEx2.TabIndex = 198;
            // 
            // btndelete
            // 
            this.btndelete.BackColor = System.Drawing.Color.Transparent;
            this.btndelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btndelete.BackImg")));
            this.btndelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btndelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btndelete.ForeColor = System.Drawing.Color.White;
            this.btndelete.IsCustomBackImg = false;
            this.btndelete.IsShowText = true;
            this.btndelete.Location = new System.Drawing.Point(426, 262);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(87, 26);
            this.btndelete.TabIndex = 276;
            this.btndelete.Text = "删除";
            this.btndelete.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(535, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 272;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // picDsfm_PicturePath
            // 
            this.picDsfm_PicturePath.BackColor = System.Drawing.Color.Silver;
            this.picDsfm_PicturePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDsfm_PicturePath.Enabled = false;
            this.picDsfm_PicturePath.Location = new System.Drawing.Point(877, 294);
            this.picDsfm_PicturePath.Name = "picDsfm_PicturePath";
            this.picDsfm_PicturePath.Size = new System.Drawing.Size(135, 213);
            this.picDsfm_PicturePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDsfm_PicturePath.TabIndex = 264;
            this.picDsfm_PicturePath.TabStop = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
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
            this.Dsfm_DressNumber,
            this.Dsfm_DressName,
            this.Dsfm_DressQuantity,
            this.Dsfm_CostPrice,
            this.Dsfm_SalePrice});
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
            this.dgv.GridViewUniquelyIdentify = resources.GetString("dgv.GridViewUniquelyIdentify");
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(7, 294);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(864, 217);
            this.dgv.TabIndex = 262;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 41;
            // 
            // Dsfm_DressNumber
            // 
            this.Dsfm_DressNumber.HeaderText = "编号";
            this.Dsfm_DressNumber.Name = "Dsfm_DressNumber";
            this.Dsfm_DressNumber.ReadOnly = true;
            this.Dsfm_DressNumber.Width = 53;
            // 
            // Dsfm_DressName
            // 
            this.Dsfm_DressName.HeaderText = "名称";
            this.Dsfm_DressName.Name = "Dsfm_DressName";
            this.Dsfm_DressName.ReadOnly = true;
            this.Dsfm_DressName.Width = 53;
            // 
            // Dsfm_DressQuantity
            // 
            this.Dsfm_DressQuantity.HeaderText = "数量";
            this.Dsfm_DressQuantity.Name = "Dsfm_DressQuantity";
            this.Dsfm_DressQuantity.ReadOnly = true;
            this.Dsfm_DressQuantity.Width = 53;
            // 
            // Dsfm_CostPrice
            // 
            this.Dsfm_CostPrice.HeaderText = "成本价";
            this.Dsfm_CostPrice.Name = "Dsfm_CostPrice";
            this.Dsfm_CostPrice.ReadOnly = true;
            this.Dsfm_CostPrice.Width = 65;
            // 
            // Dsfm_SalePrice
            // 
            this.Dsfm_SalePrice.HeaderText = "出售价";
            this.Dsfm_SalePrice.Name = "Dsfm_SalePrice";
            this.Dsfm_SalePrice.ReadOnly = true;
            this.Dsfm_SalePrice.Width = 65;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.BackColor = System.Drawing.Color.Transparent;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx18.Location = new System.Drawing.Point(1, 262);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(56, 17);
            this.labelEx18.TabIndex = 261;
            this.labelEx18.Text = "礼服资料";
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Location = new System.Drawing.Point(-4, 252);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1030, 1);
            this.panelEx4.TabIndex = 235;
            // 
            // txtDsro_ReservationBackTime
            // 
            this.txtDsro_ReservationBackTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_ReservationBackTime.EmptyTextTip = null;
            this.txtDsro_ReservationBackTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_ReservationBackTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_ReservationBackTime.Location = new System.Drawing.Point(340, 210);
            this.txtDsro_ReservationBackTime.Name = "txtDsro_ReservationBackTime";
            this.txtDsro_ReservationBackTime.ReadOnly = true;
            this.txtDsro_ReservationBackTime.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_ReservationBackTime.TabIndex = 260;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl2.Location = new System.Drawing.Point(267, 213);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(73, 17);
            this.lbl2.TabIndex = 259;
            this.lbl2.Text = "*还回时间：";
            // 
            // txtDsro_TakeDressTime
            // 
            this.txtDsro_TakeDressTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_TakeDressTime.EmptyTextTip = null;
            this.txtDsro_TakeDressTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_TakeDressTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_TakeDressTime.Location = new System.Drawing.Point(89, 210);
            this.txtDsro_TakeDressTime.Name = "txtDsro_TakeDressTime";
            this.txtDsro_TakeDressTime.ReadOnly = true;
            this.txtDsro_TakeDressTime.Size = new System.Drawing.Size(170, 23);
            this.txtDsro_TakeDressTime.TabIndex = 258;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(14, 213);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(73, 17);
            this.labelEx16.TabIndex = 257;
            this.labelEx16.Text = "*取衣时间：";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Location = new System.Drawing.Point(0, 191);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1030, 1);
            this.panelEx1.TabIndex = 234;
            // 
            // txtDsro_Remark
            // 
            this.txtDsro_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_Remark.EmptyTextTip = null;
            this.txtDsro_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_Remark.Location = new System.Drawing.Point(88, 128);
            this.txtDsro_Remark.Multiline = true;
            this.txtDsro_Remark.Name = "txtDsro_Remark";
            this.txtDsro_Remark.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtDsro_Remark.Size = new System.Drawing.Size(919, 54);
            this.txtDsro_Remark.TabIndex = 233;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(41, 129);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(44, 17);
            this.labelEx7.TabIndex = 232;
            this.labelEx7.Text = "备注：";
            // 
            // txtDsro_CreateDateTime
            // 
            this.txtDsro_CreateDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_CreateDateTime.EmptyTextTip = null;
            this.txtDsro_CreateDateTime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_CreateDateTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_CreateDateTime.Location = new System.Drawing.Point(881, 89);
            this.txtDsro_CreateDateTime.Name = "txtDsro_CreateDateTime";
            this.txtDsro_CreateDateTime.ReadOnly = true;
            this.txtDsro_CreateDateTime.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_CreateDateTime.TabIndex = 231;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(829, 92);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(49, 17);
            this.labelEx5.TabIndex = 230;
            this.labelEx5.Text = "*日期：";
            // 
            // txtDsro_CreateName
            // 
            this.txtDsro_CreateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_CreateName.EmptyTextTip = null;
            this.txtDsro_CreateName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_CreateName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_CreateName.Location = new System.Drawing.Point(699, 89);
            this.txtDsro_CreateName.Name = "txtDsro_CreateName";
            this.txtDsro_CreateName.ReadOnly = true;
            this.txtDsro_CreateName.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_CreateName.TabIndex = 229;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(636, 92);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(61, 17);
            this.labelEx4.TabIndex = 228;
            this.labelEx4.Text = "*经手人：";
            // 
            // txtDsro_MortgageAmount
            // 
            this.txtDsro_MortgageAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_MortgageAmount.EmptyTextTip = null;
            this.txtDsro_MortgageAmount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_MortgageAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_MortgageAmount.Location = new System.Drawing.Point(506, 90);
            this.txtDsro_MortgageAmount.Name = "txtDsro_MortgageAmount";
            this.txtDsro_MortgageAmount.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_MortgageAmount.TabIndex = 227;
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl1.Location = new System.Drawing.Point(460, 93);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(44, 17);
            this.lbl1.TabIndex = 226;
            this.lbl1.Text = "押金：";
            // 
            // txtDsro_Amount
            // 
            this.txtDsro_Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_Amount.EmptyTextTip = null;
            this.txtDsro_Amount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_Amount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_Amount.Location = new System.Drawing.Point(329, 90);
            this.txtDsro_Amount.Name = "txtDsro_Amount";
            this.txtDsro_Amount.Size = new System.Drawing.Size(126, 23);
            this.txtDsro_Amount.TabIndex = 225;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(283, 93);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(44, 17);
            this.labelEx2.TabIndex = 224;
            this.labelEx2.Text = "金额：";
            // 
            // txtDsro_Number
            // 
            this.txtDsro_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsro_Number.EmptyTextTip = null;
            this.txtDsro_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDsro_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDsro_Number.Location = new System.Drawing.Point(88, 90);
            this.txtDsro_Number.Name = "txtDsro_Number";
            this.txtDsro_Number.ReadOnly = true;
            this.txtDsro_Number.Size = new System.Drawing.Size(171, 23);
            this.txtDsro_Number.TabIndex = 223;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(36, 93);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(49, 17);
            this.labelEx6.TabIndex = 222;
            this.labelEx6.Text = "*单号：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(3, 59);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 201;
            this.labelEx1.Text = "预选资料";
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
            this.btnSave.Location = new System.Drawing.Point(426, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 200;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(-5, 55);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1030, 1);
            this.panelEx3.TabIndex = 197;
            // 
            // FrmPreselectedUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1068, 629);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.MinimizeBox = false;
            this.Name = "FrmPreselectedUpdate";
            this.Text = "编辑";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDsfm_PicturePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx18;
        private OBLERIX.ComponentLibrary.PanelEx panelEx4;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_ReservationBackTime;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_TakeDressTime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_Remark;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_CreateDateTime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_CreateName;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_MortgageAmount;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_Amount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_Number;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_DressNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_DressName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_DressQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dsfm_SalePrice;
        protected OBLERIX.ComponentLibrary.LabelEx lbl2;
        protected OBLERIX.ComponentLibrary.LabelEx lbl1;
    }
}
