namespace OBLERIX.Software.UI.Dresses
{
    partial class FrmDressManagement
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDressManagement));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtDsro_TakeDressTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnValetMangstar = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSaleManagement = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRentalManagement = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSaveDay = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtDayNumber = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.lbl2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbl3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbl4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbl5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbl7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbl6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbl1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txt8 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtok = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lstPic = new OBLERIX.ComponentLibrary.ListViewEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolpic = new System.Windows.Forms.ToolStripMenuItem();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.CtvDsfm_DressType = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSlect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPreselection = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRental = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnValet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Location = new System.Drawing.Point(0, 40);
            this.plExMainContainer.Size = new System.Drawing.Size(1352, 505);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1352, 545);
            this.plFormMainContent.Controls.SetChildIndex(this.plExMainContainer, 0);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(1293, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(1320, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(1266, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.txtDsro_TakeDressTime);
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Controls.Add(this.txtok);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.lstPic);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.CtvDsfm_DressType);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.btnSlect);
            this.panelEx2.Controls.Add(this.btnPreselection);
            this.panelEx2.Controls.Add(this.btnRental);
            this.panelEx2.Controls.Add(this.btnValet);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Location = new System.Drawing.Point(20, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1320, 470);
            this.panelEx2.TabIndex = 196;
            // 
            // txtDsro_TakeDressTime
            // 
            this.txtDsro_TakeDressTime.CustomFormat = " ";
            this.txtDsro_TakeDressTime.DateValue = "";
            this.txtDsro_TakeDressTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtDsro_TakeDressTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDsro_TakeDressTime.IsShowTime = false;
            this.txtDsro_TakeDressTime.Location = new System.Drawing.Point(264, 17);
            this.txtDsro_TakeDressTime.Name = "txtDsro_TakeDressTime";
            this.txtDsro_TakeDressTime.Size = new System.Drawing.Size(133, 23);
            this.txtDsro_TakeDressTime.TabIndex = 277;
            // 
            // panelEx4
            // 
            this.panelEx4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx4.BorderWidth = 1;
            this.panelEx4.Controls.Add(this.btnValetMangstar);
            this.panelEx4.Controls.Add(this.btnSaleManagement);
            this.panelEx4.Controls.Add(this.btnRentalManagement);
            this.panelEx4.Location = new System.Drawing.Point(793, 8);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(258, 43);
            this.panelEx4.TabIndex = 283;
            // 
            // btnValetMangstar
            // 
            this.btnValetMangstar.BackColor = System.Drawing.Color.Transparent;
            this.btnValetMangstar.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnValetMangstar.BackImg")));
            this.btnValetMangstar.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnValetMangstar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnValetMangstar.ForeColor = System.Drawing.Color.White;
            this.btnValetMangstar.IsCustomBackImg = false;
            this.btnValetMangstar.IsShowText = true;
            this.btnValetMangstar.Location = new System.Drawing.Point(172, 7);
            this.btnValetMangstar.Name = "btnValetMangstar";
            this.btnValetMangstar.Size = new System.Drawing.Size(77, 26);
            this.btnValetMangstar.TabIndex = 284;
            this.btnValetMangstar.Text = "送洗管理";
            this.btnValetMangstar.UseVisualStyleBackColor = false;
            this.btnValetMangstar.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // btnSaleManagement
            // 
            this.btnSaleManagement.BackColor = System.Drawing.Color.Transparent;
            this.btnSaleManagement.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSaleManagement.BackImg")));
            this.btnSaleManagement.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSaleManagement.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSaleManagement.ForeColor = System.Drawing.Color.White;
            this.btnSaleManagement.IsCustomBackImg = false;
            this.btnSaleManagement.IsShowText = true;
            this.btnSaleManagement.Location = new System.Drawing.Point(96, 7);
            this.btnSaleManagement.Name = "btnSaleManagement";
            this.btnSaleManagement.Size = new System.Drawing.Size(70, 26);
            this.btnSaleManagement.TabIndex = 283;
            this.btnSaleManagement.Text = "出售管理";
            this.btnSaleManagement.UseVisualStyleBackColor = false;
            // 
            // btnRentalManagement
            // 
            this.btnRentalManagement.BackColor = System.Drawing.Color.Transparent;
            this.btnRentalManagement.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnRentalManagement.BackImg")));
            this.btnRentalManagement.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnRentalManagement.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnRentalManagement.ForeColor = System.Drawing.Color.White;
            this.btnRentalManagement.IsCustomBackImg = false;
            this.btnRentalManagement.IsShowText = true;
            this.btnRentalManagement.Location = new System.Drawing.Point(13, 7);
            this.btnRentalManagement.Name = "btnRentalManagement";
            this.btnRentalManagement.Size = new System.Drawing.Size(77, 26);
            this.btnRentalManagement.TabIndex = 282;
            this.btnRentalManagement.Text = "出租管理";
            this.btnRentalManagement.UseVisualStyleBackColor = false;
            // 
            // panelEx5
            // 
            this.panelEx5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx5.BorderWidth = 1;
            this.panelEx5.Controls.Add(this.btnSaveDay);
            this.panelEx5.Controls.Add(this.txtDayNumber);
            this.panelEx5.Controls.Add(this.labelEx13);
            this.panelEx5.Location = new System.Drawing.Point(1057, 8);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(240, 43);
            this.panelEx5.TabIndex = 228;
            // 
            // btnSaveDay
            // 
            this.btnSaveDay.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveDay.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSaveDay.BackImg")));
            this.btnSaveDay.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSaveDay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSaveDay.ForeColor = System.Drawing.Color.White;
            this.btnSaveDay.IsCustomBackImg = false;
            this.btnSaveDay.IsShowText = true;
            this.btnSaveDay.Location = new System.Drawing.Point(172, 10);
            this.btnSaveDay.Name = "btnSaveDay";
            this.btnSaveDay.Size = new System.Drawing.Size(60, 26);
            this.btnSaveDay.TabIndex = 282;
            this.btnSaveDay.Text = "保存";
            this.btnSaveDay.UseVisualStyleBackColor = false;
            // 
            // txtDayNumber
            // 
            this.txtDayNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayNumber.EmptyTextTip = null;
            this.txtDayNumber.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtDayNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDayNumber.Location = new System.Drawing.Point(71, 11);
            this.txtDayNumber.Name = "txtDayNumber";
            this.txtDayNumber.Size = new System.Drawing.Size(95, 23);
            this.txtDayNumber.TabIndex = 282;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.BackColor = System.Drawing.Color.Transparent;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx13.Location = new System.Drawing.Point(6, 14);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(68, 17);
            this.labelEx13.TabIndex = 282;
            this.labelEx13.Text = "回衣天数：";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.lbl2);
            this.panelEx1.Controls.Add(this.lbl3);
            this.panelEx1.Controls.Add(this.lbl4);
            this.panelEx1.Controls.Add(this.lbl5);
            this.panelEx1.Controls.Add(this.lbl7);
            this.panelEx1.Controls.Add(this.lbl6);
            this.panelEx1.Controls.Add(this.lbl1);
            this.panelEx1.Controls.Add(this.txt8);
            this.panelEx1.Controls.Add(this.labelEx12);
            this.panelEx1.Controls.Add(this.labelEx11);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.labelEx9);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Location = new System.Drawing.Point(1053, 93);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(246, 362);
            this.panelEx1.TabIndex = 227;
            this.panelEx1.Visible = false;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl2.Location = new System.Drawing.Point(64, 57);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(0, 17);
            this.lbl2.TabIndex = 242;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl3.Location = new System.Drawing.Point(64, 92);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(0, 17);
            this.lbl3.TabIndex = 241;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl4.Location = new System.Drawing.Point(63, 128);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(0, 17);
            this.lbl4.TabIndex = 240;
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl5.Location = new System.Drawing.Point(63, 162);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(0, 17);
            this.lbl5.TabIndex = 239;
            // 
            // lbl7
            // 
            this.lbl7.AutoSize = true;
            this.lbl7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl7.Location = new System.Drawing.Point(63, 227);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(0, 17);
            this.lbl7.TabIndex = 238;
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl6.Location = new System.Drawing.Point(64, 195);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(0, 17);
            this.lbl6.TabIndex = 237;
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lbl1.Location = new System.Drawing.Point(63, 23);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(0, 17);
            this.lbl1.TabIndex = 236;
            // 
            // txt8
            // 
            this.txt8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt8.EmptyTextTip = null;
            this.txt8.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txt8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt8.Location = new System.Drawing.Point(57, 254);
            this.txt8.Multiline = true;
            this.txt8.Name = "txt8";
            this.txt8.ReadOnly = true;
            this.txt8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt8.Size = new System.Drawing.Size(177, 97);
            this.txt8.TabIndex = 228;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx12.Location = new System.Drawing.Point(14, 254);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(44, 17);
            this.labelEx12.TabIndex = 235;
            this.labelEx12.Text = "备注：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(5, 224);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(56, 17);
            this.labelEx11.TabIndex = 234;
            this.labelEx11.Text = "出售价：";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(7, 192);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(56, 17);
            this.labelEx10.TabIndex = 233;
            this.labelEx10.Text = "出租价：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(17, 159);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(44, 17);
            this.labelEx9.TabIndex = 232;
            this.labelEx9.Text = "尺寸：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(17, 125);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(44, 17);
            this.labelEx8.TabIndex = 231;
            this.labelEx8.Text = "品牌：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(17, 89);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(44, 17);
            this.labelEx7.TabIndex = 230;
            this.labelEx7.Text = "名称：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(17, 54);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(44, 17);
            this.labelEx6.TabIndex = 229;
            this.labelEx6.Text = "类别：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(17, 20);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 228;
            this.labelEx5.Text = "编号：";
            // 
            // txtok
            // 
            this.txtok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtok.EmptyTextTip = null;
            this.txtok.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtok.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtok.Location = new System.Drawing.Point(100, 60);
            this.txtok.Name = "txtok";
            this.txtok.ReadOnly = true;
            this.txtok.Size = new System.Drawing.Size(1199, 23);
            this.txtok.TabIndex = 226;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(11, 63);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(92, 17);
            this.labelEx4.TabIndex = 225;
            this.labelEx4.Text = "已选礼服编号：";
            // 
            // lstPic
            // 
            this.lstPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPic.CheckBoxes = true;
            this.lstPic.ContextMenuStrip = this.contextMenuStrip1;
            this.lstPic.Location = new System.Drawing.Point(8, 93);
            this.lstPic.Name = "lstPic";
            this.lstPic.Size = new System.Drawing.Size(1035, 373);
            this.lstPic.TabIndex = 224;
            this.lstPic.UseCompatibleStateImageBehavior = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSelected,
            this.toolCancel,
            this.toolpic});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 70);
            // 
            // toolSelected
            // 
            this.toolSelected.Name = "toolSelected";
            this.toolSelected.Size = new System.Drawing.Size(124, 22);
            this.toolSelected.Text = "选中";
            // 
            // toolCancel
            // 
            this.toolCancel.Name = "toolCancel";
            this.toolCancel.Size = new System.Drawing.Size(124, 22);
            this.toolCancel.Text = "取消";
            // 
            // toolpic
            // 
            this.toolpic.Name = "toolpic";
            this.toolpic.Size = new System.Drawing.Size(124, 22);
            this.toolpic.Text = "查看原图";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(199, 21);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 17);
            this.labelEx1.TabIndex = 221;
            this.labelEx1.Text = "取衣时间：";
            // 
            // CtvDsfm_DressType
            // 
            this.CtvDsfm_DressType.AfterSelectLevelFirstNode = true;
            this.CtvDsfm_DressType.DropDownHeight = 220;
            this.CtvDsfm_DressType.DropDownShow = false;
            this.CtvDsfm_DressType.FormattingEnabled = true;
            this.CtvDsfm_DressType.IntegralHeight = false;
            this.CtvDsfm_DressType.IsNodeMouseClick = true;
            this.CtvDsfm_DressType.IsSelectParentNode = false;
            this.CtvDsfm_DressType.Location = new System.Drawing.Point(51, 19);
            this.CtvDsfm_DressType.Name = "CtvDsfm_DressType";
            this.CtvDsfm_DressType.ReadOnly = true;
            this.CtvDsfm_DressType.Size = new System.Drawing.Size(134, 20);
            this.CtvDsfm_DressType.StrKey = null;
            this.CtvDsfm_DressType.TabIndex = 220;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(10, 21);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(44, 17);
            this.labelEx3.TabIndex = 207;
            this.labelEx3.Text = "类别：";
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
            this.btnSlect.Location = new System.Drawing.Point(403, 16);
            this.btnSlect.Name = "btnSlect";
            this.btnSlect.Size = new System.Drawing.Size(87, 26);
            this.btnSlect.TabIndex = 198;
            this.btnSlect.Text = "查询";
            this.btnSlect.UseVisualStyleBackColor = false;
            // 
            // btnPreselection
            // 
            this.btnPreselection.BackColor = System.Drawing.Color.Transparent;
            this.btnPreselection.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPreselection.BackImg")));
            this.btnPreselection.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPreselection.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPreselection.ForeColor = System.Drawing.Color.White;
            this.btnPreselection.IsCustomBackImg = false;
            this.btnPreselection.IsShowText = true;
            this.btnPreselection.Location = new System.Drawing.Point(496, 16);
            this.btnPreselection.Name = "btnPreselection";
            this.btnPreselection.Size = new System.Drawing.Size(87, 26);
            this.btnPreselection.TabIndex = 200;
            this.btnPreselection.Text = "预选";
            this.btnPreselection.UseVisualStyleBackColor = false;
            // 
            // btnRental
            // 
            this.btnRental.BackColor = System.Drawing.Color.Transparent;
            this.btnRental.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnRental.BackImg")));
            this.btnRental.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnRental.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnRental.ForeColor = System.Drawing.Color.White;
            this.btnRental.IsCustomBackImg = false;
            this.btnRental.IsShowText = true;
            this.btnRental.Location = new System.Drawing.Point(589, 16);
            this.btnRental.Name = "btnRental";
            this.btnRental.Size = new System.Drawing.Size(87, 26);
            this.btnRental.TabIndex = 201;
            this.btnRental.Text = "租售";
            this.btnRental.UseVisualStyleBackColor = false;
            // 
            // btnValet
            // 
            this.btnValet.BackColor = System.Drawing.Color.Transparent;
            this.btnValet.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnValet.BackImg")));
            this.btnValet.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnValet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnValet.ForeColor = System.Drawing.Color.White;
            this.btnValet.IsCustomBackImg = false;
            this.btnValet.IsShowText = true;
            this.btnValet.Location = new System.Drawing.Point(683, 16);
            this.btnValet.Name = "btnValet";
            this.btnValet.Size = new System.Drawing.Size(87, 26);
            this.btnValet.TabIndex = 202;
            this.btnValet.Text = "送洗";
            this.btnValet.UseVisualStyleBackColor = false;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx3.BorderWidth = 1;
            this.panelEx3.Location = new System.Drawing.Point(4, 86);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1317, 1);
            this.panelEx3.TabIndex = 197;
            // 
            // FrmDressManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(1352, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsShowUcNavigationTool = true;
            this.Name = "FrmDressManagement";
            this.Text = "礼服管理";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx CtvDsfm_DressType;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSlect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPreselection;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRental;
        protected OBLERIX.ComponentLibrary.ButtonEx btnValet;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.ListViewEx lstPic;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtok;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.LabelEx lbl2;
        protected OBLERIX.ComponentLibrary.LabelEx lbl3;
        protected OBLERIX.ComponentLibrary.LabelEx lbl4;
        protected OBLERIX.ComponentLibrary.LabelEx lbl5;
        protected OBLERIX.ComponentLibrary.LabelEx lbl7;
        protected OBLERIX.ComponentLibrary.LabelEx lbl6;
        protected OBLERIX.ComponentLibrary.LabelEx lbl1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txt8;
        private OBLERIX.ComponentLibrary.LabelEx labelEx12;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolSelected;
        private System.Windows.Forms.ToolStripMenuItem toolCancel;
        private OBLERIX.ComponentLibrary.PanelEx panelEx5;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSaveDay;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDayNumber;
        private OBLERIX.ComponentLibrary.LabelEx labelEx13;
        protected System.Windows.Forms.ToolStripMenuItem toolpic;
        private OBLERIX.ComponentLibrary.PanelEx panelEx3;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtDsro_TakeDressTime;
        private OBLERIX.ComponentLibrary.PanelEx panelEx4;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSaleManagement;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRentalManagement;
        protected OBLERIX.ComponentLibrary.ButtonEx btnValetMangstar;
    }
}
