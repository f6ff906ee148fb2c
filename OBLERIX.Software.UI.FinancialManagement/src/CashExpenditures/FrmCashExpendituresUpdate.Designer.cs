namespace OBLERIX.Software.UI.FinancialManagement.CashExpenditures
{
    public class FrmCashExpendituresUpdate : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化窗体所需的应用程序
        /// </summary>
        public FrmCashExpendituresUpdate()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            this.InitializeComponent();
            this.Load += new System.EventHandler(this.FrmCashExpendituresUpdate_Load);
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCanle.Click += new System.EventHandler(this.btnCanle_Click);
            this.txtOiae_Money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOiae_Money_KeyPress);

            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = OBLERIX.ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;
        }

        protected virtual void txtOiae_Money_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        protected virtual void dgv_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnCanle_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnSet_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void FrmCashExpendituresUpdate_Load(object sender, System.EventArgs e)
        {
        } 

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashExpendituresUpdate));
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.CtvTsorder_Name = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonForm();
            this.txtTsorder_OpenSingle = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.btnPicDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpload = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.picUser_HeadImgePath = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_PersonHandling = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_IEDatetime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_Money = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnCanle = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_HeadImgePath)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(474, 464);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(474, 464);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(442, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(651, 0);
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
            this.btnSet.Location = new System.Drawing.Point(313, 27);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(87, 26);
            this.btnSet.TabIndex = 181;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.CtvTsorder_Name);
            this.panelEx2.Controls.Add(this.btnSet);
            this.panelEx2.Controls.Add(this.btnSelect);
            this.panelEx2.Controls.Add(this.txtTsorder_OpenSingle);
            this.panelEx2.Controls.Add(this.btnPicDelete);
            this.panelEx2.Controls.Add(this.btnUpload);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.picUser_HeadImgePath);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtOiae_Remark);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.txtOiae_PersonHandling);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.txtOiae_IEDatetime);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.txtOiae_Money);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.btnCanle);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Location = new System.Drawing.Point(19, 9);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(433, 442);
            this.panelEx2.TabIndex = 2;
            // 
            // CtvTsorder_Name
            // 
            this.CtvTsorder_Name.AfterSelectLevelFirstNode = true;
            this.CtvTsorder_Name.DropDownHeight = 220;
            this.CtvTsorder_Name.DropDownShow = false;
            this.CtvTsorder_Name.FormattingEnabled = true;
            this.CtvTsorder_Name.IntegralHeight = false;
            this.CtvTsorder_Name.IsNodeMouseClick = true;
            this.CtvTsorder_Name.IsSelectParentNode = false;
            this.CtvTsorder_Name.Location = new System.Drawing.Point(120, 29);
            this.CtvTsorder_Name.Name = "CtvTsorder_Name";
            this.CtvTsorder_Name.ReadOnly = true;
            this.CtvTsorder_Name.Size = new System.Drawing.Size(188, 20);
            this.CtvTsorder_Name.StrKey = null;
            this.CtvTsorder_Name.TabIndex = 0;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSelect.BackImg")));
            this.btnSelect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.IsCustomBackImg = false;
            this.btnSelect.IsShowText = true;
            this.btnSelect.Location = new System.Drawing.Point(313, 62);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 26);
            this.btnSelect.TabIndex = 182;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Visible = false;
            // 
            // txtTsorder_OpenSingle
            // 
            this.txtTsorder_OpenSingle.AfterSelectLevelFirstNode = false;
            this.txtTsorder_OpenSingle.DropDownHeight = 220;
            this.txtTsorder_OpenSingle.DropDownShow = false;
            this.txtTsorder_OpenSingle.FormattingEnabled = true;
            this.txtTsorder_OpenSingle.IntegralHeight = false;
            this.txtTsorder_OpenSingle.IsNodeMouseClick = true;
            this.txtTsorder_OpenSingle.IsSelectParentNode = false;
            this.txtTsorder_OpenSingle.Location = new System.Drawing.Point(120, 66);
            this.txtTsorder_OpenSingle.Name = "txtTsorder_OpenSingle";
            this.txtTsorder_OpenSingle.ReadOnly = true;
            this.txtTsorder_OpenSingle.Size = new System.Drawing.Size(188, 20);
            this.txtTsorder_OpenSingle.StrKey = null;
            this.txtTsorder_OpenSingle.TabIndex = 1;
            // 
            // btnPicDelete
            // 
            this.btnPicDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnPicDelete.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnPicDelete.BackImg")));
            this.btnPicDelete.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnPicDelete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnPicDelete.ForeColor = System.Drawing.Color.White;
            this.btnPicDelete.IsCustomBackImg = false;
            this.btnPicDelete.IsShowText = true;
            this.btnPicDelete.Location = new System.Drawing.Point(244, 361);
            this.btnPicDelete.Name = "btnPicDelete";
            this.btnPicDelete.Size = new System.Drawing.Size(87, 26);
            this.btnPicDelete.TabIndex = 179;
            this.btnPicDelete.Text = "删除";
            this.btnPicDelete.UseVisualStyleBackColor = false;
            this.btnPicDelete.Visible = false;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnUpload.BackImg")));
            this.btnUpload.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpload.ForeColor = System.Drawing.Color.White;
            this.btnUpload.IsCustomBackImg = false;
            this.btnUpload.IsShowText = true;
            this.btnUpload.Location = new System.Drawing.Point(244, 317);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(87, 26);
            this.btnUpload.TabIndex = 178;
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Visible = false;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(83, 346);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 177;
            this.labelEx5.Text = "合同：";
            this.labelEx5.Visible = false;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(84, 330);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(37, 17);
            this.labelEx3.TabIndex = 176;
            this.labelEx3.Text = "收据/";
            this.labelEx3.Visible = false;
            // 
            // picUser_HeadImgePath
            // 
            this.picUser_HeadImgePath.BackColor = System.Drawing.Color.Silver;
            this.picUser_HeadImgePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser_HeadImgePath.Enabled = false;
            this.picUser_HeadImgePath.Location = new System.Drawing.Point(127, 313);
            this.picUser_HeadImgePath.Name = "picUser_HeadImgePath";
            this.picUser_HeadImgePath.Size = new System.Drawing.Size(109, 125);
            this.picUser_HeadImgePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUser_HeadImgePath.TabIndex = 175;
            this.picUser_HeadImgePath.TabStop = false;
            this.picUser_HeadImgePath.Visible = false;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(84, 314);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(37, 17);
            this.labelEx4.TabIndex = 174;
            this.labelEx4.Text = "发票/";
            this.labelEx4.Visible = false;
            // 
            // txtOiae_Remark
            // 
            this.txtOiae_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_Remark.EmptyTextTip = null;
            this.txtOiae_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_Remark.Location = new System.Drawing.Point(120, 194);
            this.txtOiae_Remark.Multiline = true;
            this.txtOiae_Remark.Name = "txtOiae_Remark";
            this.txtOiae_Remark.Size = new System.Drawing.Size(192, 65);
            this.txtOiae_Remark.TabIndex = 5;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(74, 208);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(44, 17);
            this.labelEx11.TabIndex = 173;
            this.labelEx11.Text = "备注：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(55, 171);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(61, 17);
            this.labelEx8.TabIndex = 170;
            this.labelEx8.Text = "*录单人：";
            // 
            // txtOiae_PersonHandling
            // 
            this.txtOiae_PersonHandling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_PersonHandling.EmptyTextTip = null;
            this.txtOiae_PersonHandling.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_PersonHandling.Enabled = false;
            this.txtOiae_PersonHandling.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_PersonHandling.Location = new System.Drawing.Point(120, 165);
            this.txtOiae_PersonHandling.Name = "txtOiae_PersonHandling";
            this.txtOiae_PersonHandling.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_PersonHandling.TabIndex = 4;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(67, 135);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(49, 17);
            this.labelEx7.TabIndex = 168;
            this.labelEx7.Text = "*日期：";
            // 
            // txtOiae_IEDatetime
            // 
            this.txtOiae_IEDatetime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_IEDatetime.EmptyTextTip = null;
            this.txtOiae_IEDatetime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_IEDatetime.Enabled = false;
            this.txtOiae_IEDatetime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_IEDatetime.Location = new System.Drawing.Point(120, 129);
            this.txtOiae_IEDatetime.Name = "txtOiae_IEDatetime";
            this.txtOiae_IEDatetime.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_IEDatetime.TabIndex = 3;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(68, 101);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(49, 17);
            this.labelEx6.TabIndex = 166;
            this.labelEx6.Text = "*金额：";
            // 
            // txtOiae_Money
            // 
            this.txtOiae_Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_Money.EmptyTextTip = null;
            this.txtOiae_Money.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_Money.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_Money.Location = new System.Drawing.Point(120, 95);
            this.txtOiae_Money.Name = "txtOiae_Money";
            this.txtOiae_Money.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_Money.TabIndex = 2;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(62, 67);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(56, 17);
            this.labelEx15.TabIndex = 164;
            this.labelEx15.Text = "取款人：";
            // 
            // btnCanle
            // 
            this.btnCanle.BackColor = System.Drawing.Color.Transparent;
            this.btnCanle.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCanle.BackImg")));
            this.btnCanle.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCanle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCanle.ForeColor = System.Drawing.Color.White;
            this.btnCanle.IsCustomBackImg = false;
            this.btnCanle.IsShowText = true;
            this.btnCanle.Location = new System.Drawing.Point(219, 271);
            this.btnCanle.Name = "btnCanle";
            this.btnCanle.Size = new System.Drawing.Size(87, 26);
            this.btnCanle.TabIndex = 163;
            this.btnCanle.Text = "取消";
            this.btnCanle.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(127, 271);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 162;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(45, 32);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(73, 17);
            this.labelEx9.TabIndex = 160;
            this.labelEx9.Text = "*项目名称：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx2.Location = new System.Drawing.Point(6, 13);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 116;
            this.labelEx2.Text = "费用录入";
            // 
            // FrmCashExpendituresUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(474, 529);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCashExpendituresUpdate";
            this.Text = "费用支出修改";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser_HeadImgePath)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx txtTsorder_OpenSingle;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPicDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpload;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.PictureBoxEx picUser_HeadImgePath;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOiae_Remark;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOiae_PersonHandling;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOiae_IEDatetime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOiae_Money;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCanle;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSelect;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSet;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx CtvTsorder_Name;
    }
}
