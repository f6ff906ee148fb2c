namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    partial class OpenViceCardSuperSmallForm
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
            this.components = new System.ComponentModel.Container();
            this.txtMainCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtviceCardNumber1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtviceCardNumber2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtviceCardNumber3 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtviceCardNumber4 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtviceCardNumber5 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtMainCardNumber);
            this.plExMainContainer.Controls.Add(this.txtCardName);
            this.plExMainContainer.Controls.Add(this.txtviceCardNumber1);
            this.plExMainContainer.Controls.Add(this.txtviceCardNumber2);
            this.plExMainContainer.Controls.Add(this.txtviceCardNumber3);
            this.plExMainContainer.Controls.Add(this.txtviceCardNumber4);
            this.plExMainContainer.Controls.Add(this.txtviceCardNumber5);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCaption4);
            this.plExMainContainer.Controls.Add(this.lblCaption5);
            this.plExMainContainer.Controls.Add(this.lblCaption6);
            this.plExMainContainer.Controls.Add(this.lblCaption7);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "主卡卡号";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMainCardNumber
            // 
            this.txtMainCardNumber.Location = new System.Drawing.Point(98, 8);
            this.txtMainCardNumber.Name = "txtMainCardNumber";
            this.txtMainCardNumber.Size = new System.Drawing.Size(160, 28);
            this.txtMainCardNumber.TabIndex = 1;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "持卡人";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(358, 8);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(160, 28);
            this.txtCardName.TabIndex = 3;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "副卡卡号1";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtviceCardNumber1
            // 
            this.txtviceCardNumber1.Location = new System.Drawing.Point(618, 8);
            this.txtviceCardNumber1.Name = "txtviceCardNumber1";
            this.txtviceCardNumber1.Size = new System.Drawing.Size(160, 28);
            this.txtviceCardNumber1.TabIndex = 5;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Location = new System.Drawing.Point(8, 48);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new System.Drawing.Size(86, 18);
            this.lblCaption4.TabIndex = 6;
            this.lblCaption4.Text = "副卡卡号2";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtviceCardNumber2
            // 
            this.txtviceCardNumber2.Location = new System.Drawing.Point(98, 42);
            this.txtviceCardNumber2.Name = "txtviceCardNumber2";
            this.txtviceCardNumber2.Size = new System.Drawing.Size(160, 28);
            this.txtviceCardNumber2.TabIndex = 7;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 8;
            this.lblCaption5.Text = "副卡卡号3";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtviceCardNumber3
            // 
            this.txtviceCardNumber3.Location = new System.Drawing.Point(358, 42);
            this.txtviceCardNumber3.Name = "txtviceCardNumber3";
            this.txtviceCardNumber3.Size = new System.Drawing.Size(160, 28);
            this.txtviceCardNumber3.TabIndex = 9;
            // 
            // lblCaption6
            // 
            this.lblCaption6.Location = new System.Drawing.Point(528, 48);
            this.lblCaption6.Name = "lblCaption6";
            this.lblCaption6.Size = new System.Drawing.Size(86, 18);
            this.lblCaption6.TabIndex = 10;
            this.lblCaption6.Text = "副卡卡号4";
            this.lblCaption6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtviceCardNumber4
            // 
            this.txtviceCardNumber4.Location = new System.Drawing.Point(618, 42);
            this.txtviceCardNumber4.Name = "txtviceCardNumber4";
            this.txtviceCardNumber4.Size = new System.Drawing.Size(160, 28);
            this.txtviceCardNumber4.TabIndex = 11;
            // 
            // lblCaption7
            // 
            this.lblCaption7.Location = new System.Drawing.Point(8, 82);
            this.lblCaption7.Name = "lblCaption7";
            this.lblCaption7.Size = new System.Drawing.Size(86, 18);
            this.lblCaption7.TabIndex = 12;
            this.lblCaption7.Text = "副卡卡号5";
            this.lblCaption7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtviceCardNumber5
            // 
            this.txtviceCardNumber5.Location = new System.Drawing.Point(98, 76);
            this.txtviceCardNumber5.Name = "txtviceCardNumber5";
            this.txtviceCardNumber5.Size = new System.Drawing.Size(160, 28);
            this.txtviceCardNumber5.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 114);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 28);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(138, 114);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 28);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.Load += new System.EventHandler(this.OpenViceCardSuperSmallForm_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 160);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 160);
            // 
            // OpenViceCardSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 222);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "OpenViceCardSuperSmallForm";
            this.Text = "开副卡";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtMainCardNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtviceCardNumber1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtviceCardNumber2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtviceCardNumber3;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtviceCardNumber4;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtviceCardNumber5;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption4;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption5;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption6;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption7;
    }
}
