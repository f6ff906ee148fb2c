namespace OBLERIX.Software.UI.FinancialManagement.CashExpenditures
{
    partial class FrmCashExpendituresEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashExpendituresEntry));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.CtvTsorder_Name = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnupdate = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnCanle = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtTsorder_OpenSingle = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtOiae_Money = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_IEDatetime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtOiae_PersonHandling = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(448, 474);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(448, 474);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(416, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(651, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.CtvTsorder_Name);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.btnSet);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.btnSelect);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnupdate);
            this.panelEx1.Controls.Add(this.btnCanle);
            this.panelEx1.Controls.Add(this.txtTsorder_OpenSingle);
            this.panelEx1.Controls.Add(this.labelEx15);
            this.panelEx1.Controls.Add(this.txtOiae_Remark);
            this.panelEx1.Controls.Add(this.txtOiae_Money);
            this.panelEx1.Controls.Add(this.labelEx11);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.txtOiae_IEDatetime);
            this.panelEx1.Controls.Add(this.txtOiae_PersonHandling);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Location = new System.Drawing.Point(12, 15);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(418, 442);
            this.panelEx1.TabIndex = 1;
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
            this.CtvTsorder_Name.Location = new System.Drawing.Point(106, 54);
            this.CtvTsorder_Name.Name = "CtvTsorder_Name";
            this.CtvTsorder_Name.ReadOnly = true;
            this.CtvTsorder_Name.Size = new System.Drawing.Size(188, 20);
            this.CtvTsorder_Name.StrKey = null;
            this.CtvTsorder_Name.TabIndex = 0;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx2.Location = new System.Drawing.Point(16, 21);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 160;
            this.labelEx2.Text = "费用录入";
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
            this.btnSet.Location = new System.Drawing.Point(307, 51);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(87, 26);
            this.btnSet.TabIndex = 158;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(32, 56);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(73, 17);
            this.labelEx3.TabIndex = 161;
            this.labelEx3.Text = "*项目名称：";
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
            this.btnSelect.Location = new System.Drawing.Point(307, 86);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 26);
            this.btnSelect.TabIndex = 176;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Visible = false;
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
            this.btnSave.Location = new System.Drawing.Point(103, 359);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 163;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // btnupdate
            // 
            this.btnupdate.BackColor = System.Drawing.Color.Transparent;
            this.btnupdate.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnupdate.BackImg")));
            this.btnupdate.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnupdate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnupdate.ForeColor = System.Drawing.Color.White;
            this.btnupdate.IsCustomBackImg = false;
            this.btnupdate.IsShowText = true;
            this.btnupdate.Location = new System.Drawing.Point(307, 174);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(87, 26);
            this.btnupdate.TabIndex = 175;
            this.btnupdate.Text = "更改";
            this.btnupdate.UseVisualStyleBackColor = false;
            this.btnupdate.Visible = false;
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
            this.btnCanle.Location = new System.Drawing.Point(214, 359);
            this.btnCanle.Name = "btnCanle";
            this.btnCanle.Size = new System.Drawing.Size(87, 26);
            this.btnCanle.TabIndex = 164;
            this.btnCanle.Text = "取消";
            this.btnCanle.UseVisualStyleBackColor = false;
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
            this.txtTsorder_OpenSingle.Location = new System.Drawing.Point(106, 91);
            this.txtTsorder_OpenSingle.Name = "txtTsorder_OpenSingle";
            this.txtTsorder_OpenSingle.ReadOnly = true;
            this.txtTsorder_OpenSingle.Size = new System.Drawing.Size(188, 20);
            this.txtTsorder_OpenSingle.StrKey = null;
            this.txtTsorder_OpenSingle.TabIndex = 1;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(46, 97);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(56, 17);
            this.labelEx15.TabIndex = 165;
            this.labelEx15.Text = "取款人：";
            // 
            // txtOiae_Remark
            // 
            this.txtOiae_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_Remark.EmptyTextTip = null;
            this.txtOiae_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_Remark.Location = new System.Drawing.Point(110, 257);
            this.txtOiae_Remark.Multiline = true;
            this.txtOiae_Remark.Name = "txtOiae_Remark";
            this.txtOiae_Remark.Size = new System.Drawing.Size(188, 65);
            this.txtOiae_Remark.TabIndex = 5;
            // 
            // txtOiae_Money
            // 
            this.txtOiae_Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_Money.EmptyTextTip = null;
            this.txtOiae_Money.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_Money.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_Money.Location = new System.Drawing.Point(106, 135);
            this.txtOiae_Money.Name = "txtOiae_Money";
            this.txtOiae_Money.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_Money.TabIndex = 2;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx11.Location = new System.Drawing.Point(62, 262);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(44, 17);
            this.labelEx11.TabIndex = 173;
            this.labelEx11.Text = "备注：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(56, 141);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 166;
            this.labelEx4.Text = "*金额：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(43, 221);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(61, 17);
            this.labelEx8.TabIndex = 170;
            this.labelEx8.Text = "*录单人：";
            // 
            // txtOiae_IEDatetime
            // 
            this.txtOiae_IEDatetime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_IEDatetime.EmptyTextTip = null;
            this.txtOiae_IEDatetime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_IEDatetime.Enabled = false;
            this.txtOiae_IEDatetime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_IEDatetime.Location = new System.Drawing.Point(106, 175);
            this.txtOiae_IEDatetime.Name = "txtOiae_IEDatetime";
            this.txtOiae_IEDatetime.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_IEDatetime.TabIndex = 3;
            // 
            // txtOiae_PersonHandling
            // 
            this.txtOiae_PersonHandling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_PersonHandling.EmptyTextTip = null;
            this.txtOiae_PersonHandling.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_PersonHandling.Enabled = false;
            this.txtOiae_PersonHandling.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_PersonHandling.Location = new System.Drawing.Point(106, 215);
            this.txtOiae_PersonHandling.Name = "txtOiae_PersonHandling";
            this.txtOiae_PersonHandling.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_PersonHandling.TabIndex = 4;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx7.Location = new System.Drawing.Point(55, 181);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(49, 17);
            this.labelEx7.TabIndex = 168;
            this.labelEx7.Text = "*日期：";
            // 
            // FrmCashExpendituresEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(448, 539);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCashExpendituresEntry";
            this.Text = "费用支出录入";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx CtvTsorder_Name;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSet;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        protected OBLERIX.ComponentLibrary.ButtonForm btnSelect;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonForm btnupdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCanle;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx txtTsorder_OpenSingle;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOiae_Remark;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOiae_Money;
        private OBLERIX.ComponentLibrary.LabelEx labelEx11;
        private OBLERIX.ComponentLibrary.LabelEx labelEx4;
        private OBLERIX.ComponentLibrary.LabelEx labelEx8;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOiae_IEDatetime;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtOiae_PersonHandling;
        private OBLERIX.ComponentLibrary.LabelEx labelEx7;


    }
}
