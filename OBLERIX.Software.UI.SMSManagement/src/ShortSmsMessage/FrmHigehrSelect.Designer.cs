namespace OBLERIX.Software.UI.SMSManagement.ShortSmsMessage
{
    partial class FrmHigehrSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHigehrSelect));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtprice2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPrice1 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.CtvPak_PackagesClass = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnCanle = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOk = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(422, 228);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(422, 228);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(390, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.txtprice2);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.txtPrice1);
            this.panelEx1.Controls.Add(this.CtvPak_PackagesClass);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.btnCanle);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.Location = new System.Drawing.Point(18, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(385, 194);
            this.panelEx1.TabIndex = 2;
            // 
            // txtprice2
            // 
            this.txtprice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtprice2.EmptyTextTip = null;
            this.txtprice2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtprice2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtprice2.Location = new System.Drawing.Point(239, 73);
            this.txtprice2.Name = "txtprice2";
            this.txtprice2.Size = new System.Drawing.Size(120, 23);
            this.txtprice2.TabIndex = 206;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(217, 76);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(20, 17);
            this.labelEx3.TabIndex = 204;
            this.labelEx3.Text = "至";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(20, 76);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(68, 17);
            this.labelEx1.TabIndex = 203;
            this.labelEx1.Text = "套系价格：";
            // 
            // txtPrice1
            // 
            this.txtPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrice1.EmptyTextTip = null;
            this.txtPrice1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPrice1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPrice1.Location = new System.Drawing.Point(95, 72);
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.Size = new System.Drawing.Size(121, 23);
            this.txtPrice1.TabIndex = 202;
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
            this.CtvPak_PackagesClass.Location = new System.Drawing.Point(93, 22);
            this.CtvPak_PackagesClass.Name = "CtvPak_PackagesClass";
            this.CtvPak_PackagesClass.ReadOnly = true;
            this.CtvPak_PackagesClass.Size = new System.Drawing.Size(266, 20);
            this.CtvPak_PackagesClass.StrKey = null;
            this.CtvPak_PackagesClass.TabIndex = 201;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(21, 23);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(68, 17);
            this.labelEx2.TabIndex = 200;
            this.labelEx2.Text = "套系大类：";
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
            this.btnCanle.Location = new System.Drawing.Point(201, 131);
            this.btnCanle.Name = "btnCanle";
            this.btnCanle.Size = new System.Drawing.Size(87, 26);
            this.btnCanle.TabIndex = 199;
            this.btnCanle.Text = "取消";
            this.btnCanle.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.BackImg")));
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.IsCustomBackImg = false;
            this.btnOk.IsShowText = true;
            this.btnOk.Location = new System.Drawing.Point(101, 131);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 26);
            this.btnOk.TabIndex = 198;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // FrmHigehrSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(422, 293);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MinimizeBox = false;
            this.Name = "FrmHigehrSelect";
            this.Text = "高级查询";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OBLERIX.ComponentLibrary.PanelEx panelEx1;

        protected OBLERIX.ComponentLibrary.ButtonEx btnCanle;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOk;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx CtvPak_PackagesClass;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPrice1;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtprice2;
    }
}
