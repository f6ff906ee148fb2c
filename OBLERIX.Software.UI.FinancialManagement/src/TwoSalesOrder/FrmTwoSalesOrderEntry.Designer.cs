namespace OBLERIX.Software.UI.FinancialManagement.TwoSalesOrder
{
    /// <summary>
    /// 项目录入界面
    /// </summary>
    partial class FrmTwoSalesOrderEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTwoSalesOrderEntry));
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.CtvTsorder_Name = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.lblNumber = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_OpenSingle = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lblPay_OpenSingle = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnSet2 = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnCanle = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtTsorder_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_PersonHandling = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_CreateDatetime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbTsorder_Category = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_Quantity = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_Money = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_CustomerName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(506, 474);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(506, 474);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(474, 0);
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
            this.btnSet.Location = new System.Drawing.Point(362, 39);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(87, 26);
            this.btnSet.TabIndex = 193;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.btnSet);
            this.panelEx2.Controls.Add(this.CtvTsorder_Name);
            this.panelEx2.Controls.Add(this.lblNumber);
            this.panelEx2.Controls.Add(this.txtPay_OpenSingle);
            this.panelEx2.Controls.Add(this.lblPay_OpenSingle);
            this.panelEx2.Controls.Add(this.btnSelect);
            this.panelEx2.Controls.Add(this.btnSet2);
            this.panelEx2.Controls.Add(this.btnCanle);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.txtTsorder_Remark);
            this.panelEx2.Controls.Add(this.labelEx11);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.txtTsorder_PersonHandling);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.txtTsorder_CreateDatetime);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.cmbTsorder_Category);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.txtTsorder_Quantity);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtTsorder_Money);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.txtTsorder_Telephone);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Controls.Add(this.txtTsorder_CustomerName);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Location = new System.Drawing.Point(12, 12);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(473, 441);
            this.panelEx2.TabIndex = 115;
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
            this.CtvTsorder_Name.Location = new System.Drawing.Point(115, 42);
            this.CtvTsorder_Name.Name = "CtvTsorder_Name";
            this.CtvTsorder_Name.ReadOnly = true;
            this.CtvTsorder_Name.Size = new System.Drawing.Size(240, 20);
            this.CtvTsorder_Name.StrKey = null;
            this.CtvTsorder_Name.TabIndex = 0;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblNumber.Location = new System.Drawing.Point(451, 263);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(13, 17);
            this.lblNumber.TabIndex = 205;
            this.lblNumber.Text = "*";
            this.lblNumber.Visible = false;
            // 
            // txtPay_OpenSingle
            // 
            this.txtPay_OpenSingle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_OpenSingle.EmptyTextTip = null;
            this.txtPay_OpenSingle.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_OpenSingle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_OpenSingle.Location = new System.Drawing.Point(115, 242);
            this.txtPay_OpenSingle.Name = "txtPay_OpenSingle";
            this.txtPay_OpenSingle.ReadOnly = true;
            this.txtPay_OpenSingle.Size = new System.Drawing.Size(240, 23);
            this.txtPay_OpenSingle.TabIndex = 204;
            // 
            // lblPay_OpenSingle
            // 
            this.lblPay_OpenSingle.AutoSize = true;
            this.lblPay_OpenSingle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblPay_OpenSingle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblPay_OpenSingle.Location = new System.Drawing.Point(450, 245);
            this.lblPay_OpenSingle.Name = "lblPay_OpenSingle";
            this.lblPay_OpenSingle.Size = new System.Drawing.Size(13, 17);
            this.lblPay_OpenSingle.TabIndex = 203;
            this.lblPay_OpenSingle.Text = "*";
            this.lblPay_OpenSingle.Visible = false;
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
            this.btnSelect.Location = new System.Drawing.Point(362, 240);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 26);
            this.btnSelect.TabIndex = 202;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = false;
            // 
            // btnSet2
            // 
            this.btnSet2.BackColor = System.Drawing.Color.Transparent;
            this.btnSet2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSet2.BackImg")));
            this.btnSet2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSet2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSet2.ForeColor = System.Drawing.Color.White;
            this.btnSet2.IsCustomBackImg = false;
            this.btnSet2.IsShowText = true;
            this.btnSet2.Location = new System.Drawing.Point(362, 203);
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.Size = new System.Drawing.Size(87, 26);
            this.btnSet2.TabIndex = 192;
            this.btnSet2.Text = "设置";
            this.btnSet2.UseVisualStyleBackColor = false;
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
            this.btnCanle.Location = new System.Drawing.Point(242, 410);
            this.btnCanle.Name = "btnCanle";
            this.btnCanle.Size = new System.Drawing.Size(87, 26);
            this.btnCanle.TabIndex = 165;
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
            this.btnSave.Location = new System.Drawing.Point(149, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 164;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // txtTsorder_Remark
            // 
            this.txtTsorder_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_Remark.EmptyTextTip = null;
            this.txtTsorder_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_Remark.Location = new System.Drawing.Point(117, 336);
            this.txtTsorder_Remark.Multiline = true;
            this.txtTsorder_Remark.Name = "txtTsorder_Remark";
            this.txtTsorder_Remark.Size = new System.Drawing.Size(238, 65);
            this.txtTsorder_Remark.TabIndex = 6;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(68, 338);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(44, 17);
            this.labelEx11.TabIndex = 163;
            this.labelEx11.Text = "备注：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(51, 309);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(61, 17);
            this.labelEx8.TabIndex = 160;
            this.labelEx8.Text = "*录单人：";
            // 
            // txtTsorder_PersonHandling
            // 
            this.txtTsorder_PersonHandling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_PersonHandling.EmptyTextTip = null;
            this.txtTsorder_PersonHandling.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_PersonHandling.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_PersonHandling.Location = new System.Drawing.Point(115, 306);
            this.txtTsorder_PersonHandling.Name = "txtTsorder_PersonHandling";
            this.txtTsorder_PersonHandling.ReadOnly = true;
            this.txtTsorder_PersonHandling.Size = new System.Drawing.Size(240, 23);
            this.txtTsorder_PersonHandling.TabIndex = 161;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(63, 277);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(49, 17);
            this.labelEx7.TabIndex = 158;
            this.labelEx7.Text = "*日期：";
            // 
            // txtTsorder_CreateDatetime
            // 
            this.txtTsorder_CreateDatetime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_CreateDatetime.EmptyTextTip = null;
            this.txtTsorder_CreateDatetime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_CreateDatetime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_CreateDatetime.Location = new System.Drawing.Point(115, 274);
            this.txtTsorder_CreateDatetime.Name = "txtTsorder_CreateDatetime";
            this.txtTsorder_CreateDatetime.ReadOnly = true;
            this.txtTsorder_CreateDatetime.Size = new System.Drawing.Size(240, 23);
            this.txtTsorder_CreateDatetime.TabIndex = 159;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(52, 242);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(61, 17);
            this.labelEx15.TabIndex = 156;
            this.labelEx15.Text = "*接单人：";
            // 
            // cmbTsorder_Category
            // 
            this.cmbTsorder_Category.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbTsorder_Category.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbTsorder_Category.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbTsorder_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTsorder_Category.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbTsorder_Category.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbTsorder_Category.FormattingEnabled = true;
            this.cmbTsorder_Category.IsCustomColor = false;
            this.cmbTsorder_Category.Location = new System.Drawing.Point(115, 208);
            this.cmbTsorder_Category.Name = "cmbTsorder_Category";
            this.cmbTsorder_Category.ReadOnly = false;
            this.cmbTsorder_Category.Size = new System.Drawing.Size(240, 22);
            this.cmbTsorder_Category.TabIndex = 5;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(51, 208);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(61, 17);
            this.labelEx6.TabIndex = 153;
            this.labelEx6.Text = "*二销类别";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(69, 176);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(44, 17);
            this.labelEx5.TabIndex = 151;
            this.labelEx5.Text = "数量：";
            // 
            // txtTsorder_Quantity
            // 
            this.txtTsorder_Quantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_Quantity.EmptyTextTip = null;
            this.txtTsorder_Quantity.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_Quantity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_Quantity.Location = new System.Drawing.Point(115, 173);
            this.txtTsorder_Quantity.Name = "txtTsorder_Quantity";
            this.txtTsorder_Quantity.Size = new System.Drawing.Size(240, 23);
            this.txtTsorder_Quantity.TabIndex = 4;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(64, 143);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 149;
            this.labelEx4.Text = "*金额：";
            // 
            // txtTsorder_Money
            // 
            this.txtTsorder_Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_Money.EmptyTextTip = null;
            this.txtTsorder_Money.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_Money.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_Money.Location = new System.Drawing.Point(115, 140);
            this.txtTsorder_Money.Name = "txtTsorder_Money";
            this.txtTsorder_Money.Size = new System.Drawing.Size(240, 23);
            this.txtTsorder_Money.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(40, 107);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(73, 17);
            this.labelEx3.TabIndex = 147;
            this.labelEx3.Text = "*联系电话：";
            // 
            // txtTsorder_Telephone
            // 
            this.txtTsorder_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_Telephone.EmptyTextTip = null;
            this.txtTsorder_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_Telephone.Location = new System.Drawing.Point(115, 104);
            this.txtTsorder_Telephone.MaxLength = 11;
            this.txtTsorder_Telephone.Name = "txtTsorder_Telephone";
            this.txtTsorder_Telephone.Size = new System.Drawing.Size(240, 23);
            this.txtTsorder_Telephone.TabIndex = 2;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx9.Location = new System.Drawing.Point(40, 74);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(73, 17);
            this.labelEx9.TabIndex = 145;
            this.labelEx9.Text = "*客户名称：";
            // 
            // txtTsorder_CustomerName
            // 
            this.txtTsorder_CustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_CustomerName.EmptyTextTip = null;
            this.txtTsorder_CustomerName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_CustomerName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_CustomerName.Location = new System.Drawing.Point(115, 71);
            this.txtTsorder_CustomerName.Name = "txtTsorder_CustomerName";
            this.txtTsorder_CustomerName.Size = new System.Drawing.Size(240, 23);
            this.txtTsorder_CustomerName.TabIndex = 1;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(40, 42);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(73, 17);
            this.labelEx10.TabIndex = 143;
            this.labelEx10.Text = "*项目名称：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx2.Location = new System.Drawing.Point(11, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 53;
            this.labelEx2.Text = "项目录入";
            // 
            // FrmTwoSalesOrderEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(506, 539);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTwoSalesOrderEntry";
            this.Text = "其它消费录入";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCanle;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTsorder_Remark;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTsorder_PersonHandling;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTsorder_CreateDatetime;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTsorder_Category;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTsorder_Quantity;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTsorder_Money;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTsorder_Telephone;
        private OBLERIX.ComponentLibrary.LabelEx labelEx9;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtTsorder_CustomerName;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSet2;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSet;
        protected OBLERIX.ComponentLibrary.LabelEx lblNumber;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPay_OpenSingle;
        protected OBLERIX.ComponentLibrary.LabelEx lblPay_OpenSingle;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSelect;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx CtvTsorder_Name;
    }
}
