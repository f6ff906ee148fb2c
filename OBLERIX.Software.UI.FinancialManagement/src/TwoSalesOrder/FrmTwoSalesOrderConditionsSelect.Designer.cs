namespace OBLERIX.Software.UI.FinancialManagement.TwoSalesOrder
{
    partial class FrmTwoSalesOrderConditionsSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTwoSalesOrderConditionsSelect));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnCanle = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtTsorder_OpenSingle = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbArrears = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbTsorder_Category = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.chkTime = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTime2 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.txtTime1 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.CtvTsorder_Name = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(469, 382);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(469, 382);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(391, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(437, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(364, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.CtvTsorder_Name);
            this.panelEx1.Controls.Add(this.btnCanle);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.txtTsorder_OpenSingle);
            this.panelEx1.Controls.Add(this.btnSelect);
            this.panelEx1.Controls.Add(this.cmbArrears);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.cmbTsorder_Category);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.chkTime);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.txtTime2);
            this.panelEx1.Controls.Add(this.txtTime1);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Location = new System.Drawing.Point(13, 15);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(445, 358);
            this.panelEx1.TabIndex = 1;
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
            this.btnCanle.Location = new System.Drawing.Point(200, 280);
            this.btnCanle.Name = "btnCanle";
            this.btnCanle.Size = new System.Drawing.Size(87, 26);
            this.btnCanle.TabIndex = 166;
            this.btnCanle.Text = "取消";
            this.btnCanle.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOK.BackImg")));
            this.btnOK.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsCustomBackImg = false;
            this.btnOK.IsShowText = true;
            this.btnOK.Location = new System.Drawing.Point(102, 280);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 26);
            this.btnOK.TabIndex = 165;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = false;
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
            this.txtTsorder_OpenSingle.Location = new System.Drawing.Point(128, 158);
            this.txtTsorder_OpenSingle.Name = "txtTsorder_OpenSingle";
            this.txtTsorder_OpenSingle.ReadOnly = false;
            this.txtTsorder_OpenSingle.Size = new System.Drawing.Size(158, 20);
            this.txtTsorder_OpenSingle.StrKey = null;
            this.txtTsorder_OpenSingle.TabIndex = 164;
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
            this.btnSelect.Location = new System.Drawing.Point(292, 155);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 26);
            this.btnSelect.TabIndex = 163;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Visible = false;
            // 
            // cmbArrears
            // 
            this.cmbArrears.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbArrears.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbArrears.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbArrears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArrears.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbArrears.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbArrears.FormattingEnabled = true;
            this.cmbArrears.IsCustomColor = false;
            this.cmbArrears.Items.AddRange(new object[] {
            "",
            "全部",
            "欠款",
            "付清"});
            this.cmbArrears.Location = new System.Drawing.Point(128, 230);
            this.cmbArrears.Name = "cmbArrears";
            this.cmbArrears.ReadOnly = false;
            this.cmbArrears.Size = new System.Drawing.Size(158, 22);
            this.cmbArrears.TabIndex = 162;
            this.cmbArrears.Visible = false;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(60, 235);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 161;
            this.labelEx4.Text = "欠款客户：";
            this.labelEx4.Visible = false;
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
            this.cmbTsorder_Category.Location = new System.Drawing.Point(128, 193);
            this.cmbTsorder_Category.Name = "cmbTsorder_Category";
            this.cmbTsorder_Category.ReadOnly = false;
            this.cmbTsorder_Category.Size = new System.Drawing.Size(158, 22);
            this.cmbTsorder_Category.TabIndex = 160;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(60, 198);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 159;
            this.labelEx3.Text = "二销类别：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(72, 161);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 158;
            this.labelEx1.Text = "接单人：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx5.Location = new System.Drawing.Point(60, 125);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(68, 17);
            this.labelEx5.TabIndex = 156;
            this.labelEx5.Text = "项目名称：";
            // 
            // chkTime
            // 
            this.chkTime.AutoSize = true;
            this.chkTime.BackColor = System.Drawing.Color.Transparent;
            this.chkTime.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.Unchecked;
            this.chkTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.chkTime.Fourstates = false;
            this.chkTime.IsGreenTick = false;
            this.chkTime.Location = new System.Drawing.Point(27, 16);
            this.chkTime.Name = "chkTime";
            this.chkTime.Size = new System.Drawing.Size(63, 21);
            this.chkTime.TabIndex = 100;
            this.chkTime.Text = "时间段";
            this.chkTime.UseVisualStyleBackColor = false;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(219, 48);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(13, 17);
            this.labelEx6.TabIndex = 99;
            this.labelEx6.Text = "-";
            // 
            // txtTime2
            // 
            this.txtTime2.Checked = false;
            this.txtTime2.CustomFormat = "yyyy-MM-dd";
            this.txtTime2.DateValue = "2014-08-21";
            this.txtTime2.Enabled = false;
            this.txtTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTime2.IsShowTime = false;
            this.txtTime2.Location = new System.Drawing.Point(240, 44);
            this.txtTime2.Name = "txtTime2";
            this.txtTime2.Size = new System.Drawing.Size(159, 21);
            this.txtTime2.TabIndex = 98;
            this.txtTime2.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // txtTime1
            // 
            this.txtTime1.CustomFormat = "yyyy-MM-dd";
            this.txtTime1.DateValue = "2014-08-21";
            this.txtTime1.Enabled = false;
            this.txtTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTime1.IsShowTime = false;
            this.txtTime1.Location = new System.Drawing.Point(47, 43);
            this.txtTime1.Name = "txtTime1";
            this.txtTime1.Size = new System.Drawing.Size(159, 21);
            this.txtTime1.TabIndex = 97;
            this.txtTime1.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx2.Location = new System.Drawing.Point(24, 97);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(32, 17);
            this.labelEx2.TabIndex = 54;
            this.labelEx2.Text = "状态";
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
            this.CtvTsorder_Name.Location = new System.Drawing.Point(128, 122);
            this.CtvTsorder_Name.Name = "CtvTsorder_Name";
            this.CtvTsorder_Name.ReadOnly = true;
            this.CtvTsorder_Name.Size = new System.Drawing.Size(159, 20);
            this.CtvTsorder_Name.StrKey = null;
            this.CtvTsorder_Name.TabIndex = 167;
            // 
            // FrmTwoSalesOrderConditionsSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(469, 447);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTwoSalesOrderConditionsSelect";
            this.Text = "条件查询";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx6;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtTime2;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx txtTime1;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkTime;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx txtTsorder_OpenSingle;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbArrears;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTsorder_Category;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx5;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCanle;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx CtvTsorder_Name;
    }
}
