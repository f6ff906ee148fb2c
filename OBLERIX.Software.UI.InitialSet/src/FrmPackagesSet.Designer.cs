namespace OBLERIX.Software.UI.InitialSet
{
    partial class FrmPackagesSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPackagesSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.CtvPak_PackagesClass = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbPak_IsDisable = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtPak_IntoTheBook = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPak_IntoTheArchive = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPak_UnitPrice = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPak_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.CtvSelect = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.Pak_PackagesID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pak_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pak_UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pak_IntoTheArchive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pak_IntoTheBook = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sc_ClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pak_IsEnabledName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(1130, 442);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1130, 442);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(651, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1098, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(1071, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.Black;
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.CtvPak_PackagesClass);
            this.panelEx1.Controls.Add(this.btnSet);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.cmbPak_IsDisable);
            this.panelEx1.Controls.Add(this.btnClear);
            this.panelEx1.Controls.Add(this.txtPak_IntoTheBook);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.txtPak_IntoTheArchive);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.txtPak_UnitPrice);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.txtPak_Name);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Location = new System.Drawing.Point(11, 12);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(366, 410);
            this.panelEx1.TabIndex = 0;
            // 
            // CtvPak_PackagesClass
            // 
            this.CtvPak_PackagesClass.AfterSelectLevelFirstNode = true;
            this.CtvPak_PackagesClass.DropDownHeight = 220;
            this.CtvPak_PackagesClass.DropDownShow = false;
            this.CtvPak_PackagesClass.FormattingEnabled = true;
            this.CtvPak_PackagesClass.IntegralHeight = false;
            this.CtvPak_PackagesClass.IsNodeMouseClick = true;
            this.CtvPak_PackagesClass.IsSelectParentNode = false;
            this.CtvPak_PackagesClass.Location = new System.Drawing.Point(95, 20);
            this.CtvPak_PackagesClass.Name = "CtvPak_PackagesClass";
            this.CtvPak_PackagesClass.ReadOnly = true;
            this.CtvPak_PackagesClass.Size = new System.Drawing.Size(164, 20);
            this.CtvPak_PackagesClass.StrKey = null;
            this.CtvPak_PackagesClass.TabIndex = 0;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSet.BackImg")));
            this.btnSet.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSet.ForeColor = System.Drawing.Color.White;
            this.btnSet.IsCustomBackImg = false;
            this.btnSet.IsShowText = true;
            this.btnSet.Location = new System.Drawing.Point(263, 15);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(46, 25);
            this.btnSet.TabIndex = 84;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.Red;
            this.labelEx6.Location = new System.Drawing.Point(205, 114);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(150, 17);
            this.labelEx6.TabIndex = 83;
            this.labelEx6.Text = "注：入底为0,表示赠送全部";
            // 
            // cmbPak_IsDisable
            // 
            this.cmbPak_IsDisable.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbPak_IsDisable.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbPak_IsDisable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbPak_IsDisable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPak_IsDisable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPak_IsDisable.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbPak_IsDisable.FormattingEnabled = true;
            this.cmbPak_IsDisable.IsCustomColor = false;
            this.cmbPak_IsDisable.Items.AddRange(new object[] {
            "",
            "显示",
            "隐藏"});
            this.cmbPak_IsDisable.Location = new System.Drawing.Point(92, 141);
            this.cmbPak_IsDisable.Name = "cmbPak_IsDisable";
            this.cmbPak_IsDisable.ReadOnly = false;
            this.cmbPak_IsDisable.Size = new System.Drawing.Size(217, 22);
            this.cmbPak_IsDisable.TabIndex = 5;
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
            this.btnClear.Location = new System.Drawing.Point(108, 206);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(179, 26);
            this.btnClear.TabIndex = 80;
            this.btnClear.Text = "清空重填";
            this.btnClear.UseVisualStyleBackColor = false;
            // 
            // txtPak_IntoTheBook
            // 
            this.txtPak_IntoTheBook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPak_IntoTheBook.EmptyTextTip = null;
            this.txtPak_IntoTheBook.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPak_IntoTheBook.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPak_IntoTheBook.Location = new System.Drawing.Point(148, 108);
            this.txtPak_IntoTheBook.Name = "txtPak_IntoTheBook";
            this.txtPak_IntoTheBook.Size = new System.Drawing.Size(51, 23);
            this.txtPak_IntoTheBook.TabIndex = 4;
            this.txtPak_IntoTheBook.Text = "0";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(39, 146);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(49, 17);
            this.labelEx8.TabIndex = 78;
            this.labelEx8.Text = "*状态：";
            // 
            // txtPak_IntoTheArchive
            // 
            this.txtPak_IntoTheArchive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPak_IntoTheArchive.EmptyTextTip = null;
            this.txtPak_IntoTheArchive.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPak_IntoTheArchive.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPak_IntoTheArchive.Location = new System.Drawing.Point(93, 108);
            this.txtPak_IntoTheArchive.Name = "txtPak_IntoTheArchive";
            this.txtPak_IntoTheArchive.Size = new System.Drawing.Size(47, 23);
            this.txtPak_IntoTheArchive.TabIndex = 3;
            this.txtPak_IntoTheArchive.Text = "0";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(15, 113);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(73, 17);
            this.labelEx5.TabIndex = 76;
            this.labelEx5.Text = "入底\\入册：";
            // 
            // txtPak_UnitPrice
            // 
            this.txtPak_UnitPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPak_UnitPrice.EmptyTextTip = null;
            this.txtPak_UnitPrice.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPak_UnitPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPak_UnitPrice.Location = new System.Drawing.Point(92, 79);
            this.txtPak_UnitPrice.Name = "txtPak_UnitPrice";
            this.txtPak_UnitPrice.Size = new System.Drawing.Size(217, 23);
            this.txtPak_UnitPrice.TabIndex = 2;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(15, 84);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(73, 17);
            this.labelEx4.TabIndex = 74;
            this.labelEx4.Text = "*套系价格：";
            // 
            // txtPak_Name
            // 
            this.txtPak_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPak_Name.EmptyTextTip = null;
            this.txtPak_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPak_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPak_Name.Location = new System.Drawing.Point(92, 50);
            this.txtPak_Name.Name = "txtPak_Name";
            this.txtPak_Name.Size = new System.Drawing.Size(217, 23);
            this.txtPak_Name.TabIndex = 1;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(15, 55);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(73, 17);
            this.labelEx3.TabIndex = 72;
            this.labelEx3.Text = "*套系名称：";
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
            this.btnDelete.Location = new System.Drawing.Point(108, 297);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(179, 26);
            this.btnDelete.TabIndex = 69;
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
            this.btnClose.Location = new System.Drawing.Point(108, 344);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(179, 26);
            this.btnClose.TabIndex = 68;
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
            this.btnSave.Location = new System.Drawing.Point(108, 256);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(179, 26);
            this.btnSave.TabIndex = 67;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(18, 21);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(73, 17);
            this.labelEx2.TabIndex = 66;
            this.labelEx2.Text = "*套系大类：";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.Black;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.CtvSelect);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.dgv);
            this.panelEx2.Location = new System.Drawing.Point(377, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(724, 410);
            this.panelEx2.TabIndex = 71;
            // 
            // CtvSelect
            // 
            this.CtvSelect.AfterSelectLevelFirstNode = true;
            this.CtvSelect.DropDownHeight = 220;
            this.CtvSelect.DropDownShow = false;
            this.CtvSelect.FormattingEnabled = true;
            this.CtvSelect.IntegralHeight = false;
            this.CtvSelect.IsNodeMouseClick = true;
            this.CtvSelect.IsSelectParentNode = false;
            this.CtvSelect.Location = new System.Drawing.Point(89, 6);
            this.CtvSelect.Name = "CtvSelect";
            this.CtvSelect.ReadOnly = true;
            this.CtvSelect.Size = new System.Drawing.Size(164, 20);
            this.CtvSelect.StrKey = null;
            this.CtvSelect.TabIndex = 191;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.BackColor = System.Drawing.Color.Transparent;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(18, 7);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(68, 17);
            this.labelEx7.TabIndex = 74;
            this.labelEx7.Text = "套系大类：";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.Pak_PackagesID,
            this.Pak_Name,
            this.Pak_UnitPrice,
            this.Pak_IntoTheArchive,
            this.Pak_IntoTheBook,
            this.Sc_ClassName,
            this.Pak_IsEnabledName});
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
            this.dgv.GridViewUniquelyIdentify = "_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv_dgv";
            this.dgv.IsCompleteBonding = false;
            this.dgv.Location = new System.Drawing.Point(16, 29);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.RowTemplate.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(695, 366);
            this.dgv.TabIndex = 73;
            // 
            // Pak_PackagesID
            // 
            this.Pak_PackagesID.DataPropertyName = "Pak_PackagesID";
            this.Pak_PackagesID.HeaderText = "套系编号";
            this.Pak_PackagesID.Name = "Pak_PackagesID";
            this.Pak_PackagesID.ReadOnly = true;
            this.Pak_PackagesID.Width = 77;
            // 
            // Pak_Name
            // 
            this.Pak_Name.DataPropertyName = "Pak_Name";
            this.Pak_Name.HeaderText = "套系名称";
            this.Pak_Name.Name = "Pak_Name";
            this.Pak_Name.ReadOnly = true;
            this.Pak_Name.Width = 77;
            // 
            // Pak_UnitPrice
            // 
            this.Pak_UnitPrice.DataPropertyName = "Pak_UnitPrice";
            this.Pak_UnitPrice.HeaderText = "套系价格";
            this.Pak_UnitPrice.Name = "Pak_UnitPrice";
            this.Pak_UnitPrice.ReadOnly = true;
            this.Pak_UnitPrice.Width = 77;
            // 
            // Pak_IntoTheArchive
            // 
            this.Pak_IntoTheArchive.DataPropertyName = "Pak_IntoTheArchive";
            this.Pak_IntoTheArchive.HeaderText = "入底";
            this.Pak_IntoTheArchive.Name = "Pak_IntoTheArchive";
            this.Pak_IntoTheArchive.ReadOnly = true;
            this.Pak_IntoTheArchive.Width = 53;
            // 
            // Pak_IntoTheBook
            // 
            this.Pak_IntoTheBook.DataPropertyName = "Pak_IntoTheBook";
            this.Pak_IntoTheBook.HeaderText = "入册";
            this.Pak_IntoTheBook.Name = "Pak_IntoTheBook";
            this.Pak_IntoTheBook.ReadOnly = true;
            this.Pak_IntoTheBook.Width = 53;
            // 
            // Sc_ClassName
            // 
            this.Sc_ClassName.DataPropertyName = "Prod_ClassName2";
            this.Sc_ClassName.HeaderText = "套系类别";
            this.Sc_ClassName.Name = "Sc_ClassName";
            this.Sc_ClassName.ReadOnly = true;
            this.Sc_ClassName.Width = 77;
            // 
            // Pak_IsEnabledName
            // 
            this.Pak_IsEnabledName.DataPropertyName = "Pak_IsEnabledName";
            this.Pak_IsEnabledName.HeaderText = "状态";
            this.Pak_IsEnabledName.Name = "Pak_IsEnabledName";
            this.Pak_IsEnabledName.ReadOnly = true;
            this.Pak_IsEnabledName.Width = 53;
            // 
            // FrmPackagesSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1130, 507);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmPackagesSet";
            this.Text = "套系设置";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
