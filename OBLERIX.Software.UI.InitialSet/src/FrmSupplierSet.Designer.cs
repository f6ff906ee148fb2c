namespace OBLERIX.Software.UI.InitialSet
{
    partial class FrmSupplierSet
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupplierSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnAdd = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtVd_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtVd_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtVd_URL = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtVd_Fax = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtVd_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtVd_Address = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtVd_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Vd_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vd_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vd_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vd_Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vd_Fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vd_URL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(996, 412);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(996, 412);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(964, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(937, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnAdd);
            this.panelEx1.Controls.Add(this.txtVd_Remark);
            this.panelEx1.Controls.Add(this.txtVd_Number);
            this.panelEx1.Controls.Add(this.labelEx9);
            this.panelEx1.Controls.Add(this.txtVd_URL);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.txtVd_Fax);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.txtVd_Telephone);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.txtVd_Address);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.txtVd_Name);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Location = new System.Drawing.Point(11, 15);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(344, 382);
            this.panelEx1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAdd.BackImg")));
            this.btnAdd.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.IsCustomBackImg = false;
            this.btnAdd.IsShowText = true;
            this.btnAdd.Location = new System.Drawing.Point(248, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(91, 25);
            this.btnAdd.TabIndex = 77;
            this.btnAdd.Text = "增加新供应商";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // txtVd_Remark
            // 
            this.txtVd_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVd_Remark.EmptyTextTip = null;
            this.txtVd_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtVd_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVd_Remark.Location = new System.Drawing.Point(85, 211);
            this.txtVd_Remark.Multiline = true;
            this.txtVd_Remark.Name = "txtVd_Remark";
            this.txtVd_Remark.Size = new System.Drawing.Size(218, 56);
            this.txtVd_Remark.TabIndex = 6;
            // 
            // txtVd_Number
            // 
            this.txtVd_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVd_Number.EmptyTextTip = null;
            this.txtVd_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtVd_Number.Enabled = false;
            this.txtVd_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVd_Number.Location = new System.Drawing.Point(85, 16);
            this.txtVd_Number.Name = "txtVd_Number";
            this.txtVd_Number.Size = new System.Drawing.Size(157, 23);
            this.txtVd_Number.TabIndex = 0;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(40, 211);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(44, 17);
            this.labelEx9.TabIndex = 85;
            this.labelEx9.Text = "备注：";
            // 
            // txtVd_URL
            // 
            this.txtVd_URL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVd_URL.EmptyTextTip = null;
            this.txtVd_URL.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtVd_URL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVd_URL.Location = new System.Drawing.Point(86, 165);
            this.txtVd_URL.Name = "txtVd_URL";
            this.txtVd_URL.Size = new System.Drawing.Size(217, 23);
            this.txtVd_URL.TabIndex = 5;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(41, 168);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(44, 17);
            this.labelEx6.TabIndex = 83;
            this.labelEx6.Text = "网址：";
            // 
            // txtVd_Fax
            // 
            this.txtVd_Fax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVd_Fax.EmptyTextTip = null;
            this.txtVd_Fax.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtVd_Fax.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVd_Fax.Location = new System.Drawing.Point(86, 136);
            this.txtVd_Fax.Name = "txtVd_Fax";
            this.txtVd_Fax.Size = new System.Drawing.Size(217, 23);
            this.txtVd_Fax.TabIndex = 4;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(41, 139);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 81;
            this.labelEx5.Text = "传真：";
            // 
            // txtVd_Telephone
            // 
            this.txtVd_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVd_Telephone.EmptyTextTip = null;
            this.txtVd_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtVd_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVd_Telephone.Location = new System.Drawing.Point(86, 107);
            this.txtVd_Telephone.MaxLength = 11;
            this.txtVd_Telephone.Name = "txtVd_Telephone";
            this.txtVd_Telephone.Size = new System.Drawing.Size(217, 23);
            this.txtVd_Telephone.TabIndex = 3;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(36, 111);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 79;
            this.labelEx4.Text = "*电话：";
            // 
            // txtVd_Address
            // 
            this.txtVd_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVd_Address.EmptyTextTip = null;
            this.txtVd_Address.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtVd_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVd_Address.Location = new System.Drawing.Point(86, 78);
            this.txtVd_Address.Name = "txtVd_Address";
            this.txtVd_Address.Size = new System.Drawing.Size(217, 23);
            this.txtVd_Address.TabIndex = 2;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(-2, 81);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(85, 17);
            this.labelEx3.TabIndex = 76;
            this.labelEx3.Text = "*供应商地址：";
            // 
            // txtVd_Name
            // 
            this.txtVd_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVd_Name.EmptyTextTip = null;
            this.txtVd_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtVd_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVd_Name.Location = new System.Drawing.Point(86, 49);
            this.txtVd_Name.Name = "txtVd_Name";
            this.txtVd_Name.Size = new System.Drawing.Size(217, 23);
            this.txtVd_Name.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(-1, 52);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 17);
            this.labelEx1.TabIndex = 74;
            this.labelEx1.Text = "*供应商名称：";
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
            this.btnDelete.Location = new System.Drawing.Point(28, 305);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 73;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(211, 305);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 72;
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
            this.btnSave.Location = new System.Drawing.Point(117, 305);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 71;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(-3, 19);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 17);
            this.labelEx2.TabIndex = 70;
            this.labelEx2.Text = "*供应商编号：";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Location = new System.Drawing.Point(354, 15);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(626, 382);
            this.panelEx2.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Vd_Number,
            this.Vd_Name,
            this.Vd_Address,
            this.Vd_Telephone,
            this.Vd_Fax,
            this.Vd_URL});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_panelEx2_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(6, 9);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(603, 354);
            this.dgv.TabIndex = 12;
            // 
            // Vd_Number
            // 
            this.Vd_Number.DataPropertyName = "Vd_Number";
            this.Vd_Number.HeaderText = "供应商编号";
            this.Vd_Number.Name = "Vd_Number";
            this.Vd_Number.ReadOnly = true;
            this.Vd_Number.Width = 89;
            // 
            // Vd_Name
            // 
            this.Vd_Name.DataPropertyName = "Vd_Name";
            this.Vd_Name.HeaderText = "供应商名称";
            this.Vd_Name.Name = "Vd_Name";
            this.Vd_Name.ReadOnly = true;
            this.Vd_Name.Width = 89;
            // 
            // Vd_Address
            // 
            this.Vd_Address.DataPropertyName = "Vd_Address";
            this.Vd_Address.HeaderText = "地址";
            this.Vd_Address.Name = "Vd_Address";
            this.Vd_Address.ReadOnly = true;
            this.Vd_Address.Width = 53;
            // 
            // Vd_Telephone
            // 
            this.Vd_Telephone.DataPropertyName = "Vd_Telephone";
            this.Vd_Telephone.HeaderText = "电话";
            this.Vd_Telephone.Name = "Vd_Telephone";
            this.Vd_Telephone.ReadOnly = true;
            this.Vd_Telephone.Width = 53;
            // 
            // Vd_Fax
            // 
            this.Vd_Fax.DataPropertyName = "Vd_Fax";
            this.Vd_Fax.HeaderText = "传真";
            this.Vd_Fax.Name = "Vd_Fax";
            this.Vd_Fax.ReadOnly = true;
            this.Vd_Fax.Width = 53;
            // 
            // Vd_URL
            // 
            this.Vd_URL.DataPropertyName = "Vd_URL";
            this.Vd_URL.HeaderText = "网址";
            this.Vd_URL.Name = "Vd_URL";
            this.Vd_URL.ReadOnly = true;
            this.Vd_URL.Width = 53;
            // 
            // FrmSupplierSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(996, 477);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmSupplierSet";
            this.Text = "供应商设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentLibrary.PanelEx panelEx1;
        private ComponentLibrary.PanelEx panelEx2;
        protected ComponentLibrary.ButtonForm btnAdd;
        protected ComponentLibrary.TextBoxBasicEx txtVd_Remark;
        protected ComponentLibrary.TextBoxBasicEx txtVd_Number;
        private ComponentLibrary.LabelEx labelEx9;
        protected ComponentLibrary.TextBoxBasicEx txtVd_URL;
        private ComponentLibrary.LabelEx labelEx6;
        protected ComponentLibrary.TextBoxBasicEx txtVd_Fax;
        private ComponentLibrary.LabelEx labelEx5;
        protected ComponentLibrary.TextBoxBasicEx txtVd_Telephone;
        private ComponentLibrary.LabelEx labelEx4;
        protected ComponentLibrary.TextBoxBasicEx txtVd_Address;
        private ComponentLibrary.LabelEx labelEx3;
        protected ComponentLibrary.TextBoxBasicEx txtVd_Name;
        private ComponentLibrary.LabelEx labelEx1;
        protected ComponentLibrary.ButtonEx btnDelete;
        protected ComponentLibrary.ButtonEx btnClose;
        protected ComponentLibrary.ButtonEx btnSave;
        private ComponentLibrary.LabelEx labelEx2;
        protected ComponentLibrary.DataGridViewEx dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vd_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vd_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vd_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vd_Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vd_Fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vd_URL;
    }
}
