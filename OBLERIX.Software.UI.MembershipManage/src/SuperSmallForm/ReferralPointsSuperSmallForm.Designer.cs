namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    partial class ReferralPointsSuperSmallForm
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
            this.txtCardName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtViceCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPoints = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtManName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtWomanName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblOrderNumber = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOrderNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblPackagesPrice = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPackagesPrice = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lstTextQuery = new OBLERIX.ComponentLibrary.ListBoxEx();
            this.txtPackagesName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrdersPerson = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTextQuery = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtCardName);
            this.plExMainContainer.Controls.Add(this.txtCardNumber);
            this.plExMainContainer.Controls.Add(this.txtViceCardNumber);
            this.plExMainContainer.Controls.Add(this.txtPoints);
            this.plExMainContainer.Controls.Add(this.txtManName);
            this.plExMainContainer.Controls.Add(this.txtWomanName);
            this.plExMainContainer.Controls.Add(this.txtOrderNumber);
            this.plExMainContainer.Controls.Add(this.txtPackagesPrice);
            this.plExMainContainer.Controls.Add(this.txtPackagesName);
            this.plExMainContainer.Controls.Add(this.txtOrdersPerson);
            this.plExMainContainer.Controls.Add(this.txtTextQuery);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCaption4);
            this.plExMainContainer.Controls.Add(this.lblCaption5);
            this.plExMainContainer.Controls.Add(this.lblCaption6);
            this.plExMainContainer.Controls.Add(this.lblCaption7);
            this.plExMainContainer.Controls.Add(this.lblCaption8);
            this.plExMainContainer.Controls.Add(this.lblCaption9);
            this.plExMainContainer.Controls.Add(this.lblCaption10);
            this.plExMainContainer.Controls.Add(this.lblCaption11);
            this.plExMainContainer.Controls.Add(this.lstTextQuery);
            this.plExMainContainer.Controls.Add(this.lblName1);
            this.plExMainContainer.Controls.Add(this.lblName2);
            this.plExMainContainer.Controls.Add(this.lblOrderNumber);
            this.plExMainContainer.Controls.Add(this.lblPackagesPrice);
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lstTextQuery
            // 
            this.lstTextQuery.FormattingEnabled = true;
            this.lstTextQuery.ItemHeight = 12;
            this.lstTextQuery.Location = new System.Drawing.Point(98, 36);
            this.lstTextQuery.Name = "lstTextQuery";
            this.lstTextQuery.Size = new System.Drawing.Size(160, 30);
            this.lstTextQuery.TabIndex = 0;
            this.lstTextQuery.Visible = false;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 1;
            this.lblCaption1.Text = "持卡人";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(98, 8);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(160, 28);
            this.txtCardName.TabIndex = 2;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 3;
            this.lblCaption2.Text = "卡号";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(358, 8);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(160, 28);
            this.txtCardNumber.TabIndex = 4;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 5;
            this.lblCaption3.Text = "副卡卡号";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtViceCardNumber
            // 
            this.txtViceCardNumber.Location = new System.Drawing.Point(618, 8);
            this.txtViceCardNumber.Name = "txtViceCardNumber";
            this.txtViceCardNumber.Size = new System.Drawing.Size(160, 28);
            this.txtViceCardNumber.TabIndex = 6;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Location = new System.Drawing.Point(8, 48);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new System.Drawing.Size(86, 18);
            this.lblCaption4.TabIndex = 7;
            this.lblCaption4.Text = "积分";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPoints
            // 
            this.txtPoints.Location = new System.Drawing.Point(98, 42);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(160, 28);
            this.txtPoints.TabIndex = 8;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 9;
            this.lblCaption5.Text = "男方姓名";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtManName
            // 
            this.txtManName.Location = new System.Drawing.Point(358, 42);
            this.txtManName.Name = "txtManName";
            this.txtManName.Size = new System.Drawing.Size(160, 28);
            this.txtManName.TabIndex = 10;
            // 
            // lblCaption6
            // 
            this.lblCaption6.Location = new System.Drawing.Point(528, 48);
            this.lblCaption6.Name = "lblCaption6";
            this.lblCaption6.Size = new System.Drawing.Size(86, 18);
            this.lblCaption6.TabIndex = 11;
            this.lblCaption6.Text = "女方姓名";
            this.lblCaption6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWomanName
            // 
            this.txtWomanName.Location = new System.Drawing.Point(618, 42);
            this.txtWomanName.Name = "txtWomanName";
            this.txtWomanName.Size = new System.Drawing.Size(160, 28);
            this.txtWomanName.TabIndex = 12;
            // 
            // lblCaption7
            // 
            this.lblCaption7.Location = new System.Drawing.Point(8, 82);
            this.lblCaption7.Name = "lblCaption7";
            this.lblCaption7.Size = new System.Drawing.Size(86, 18);
            this.lblCaption7.TabIndex = 13;
            this.lblCaption7.Text = "订单号";
            this.lblCaption7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.Location = new System.Drawing.Point(98, 76);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Size = new System.Drawing.Size(160, 28);
            this.txtOrderNumber.TabIndex = 14;
            // 
            // lblCaption8
            // 
            this.lblCaption8.Location = new System.Drawing.Point(268, 82);
            this.lblCaption8.Name = "lblCaption8";
            this.lblCaption8.Size = new System.Drawing.Size(86, 18);
            this.lblCaption8.TabIndex = 15;
            this.lblCaption8.Text = "套系价格";
            this.lblCaption8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPackagesPrice
            // 
            this.txtPackagesPrice.Location = new System.Drawing.Point(358, 76);
            this.txtPackagesPrice.Name = "txtPackagesPrice";
            this.txtPackagesPrice.Size = new System.Drawing.Size(160, 28);
            this.txtPackagesPrice.TabIndex = 16;
            // 
            // lblCaption9
            // 
            this.lblCaption9.Location = new System.Drawing.Point(528, 82);
            this.lblCaption9.Name = "lblCaption9";
            this.lblCaption9.Size = new System.Drawing.Size(86, 18);
            this.lblCaption9.TabIndex = 17;
            this.lblCaption9.Text = "套系名称";
            this.lblCaption9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPackagesName
            // 
            this.txtPackagesName.Location = new System.Drawing.Point(618, 76);
            this.txtPackagesName.Name = "txtPackagesName";
            this.txtPackagesName.Size = new System.Drawing.Size(160, 28);
            this.txtPackagesName.TabIndex = 18;
            // 
            // lblCaption10
            // 
            this.lblCaption10.Location = new System.Drawing.Point(8, 116);
            this.lblCaption10.Name = "lblCaption10";
            this.lblCaption10.Size = new System.Drawing.Size(86, 18);
            this.lblCaption10.TabIndex = 19;
            this.lblCaption10.Text = "订单人";
            this.lblCaption10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrdersPerson
            // 
            this.txtOrdersPerson.Location = new System.Drawing.Point(98, 110);
            this.txtOrdersPerson.Name = "txtOrdersPerson";
            this.txtOrdersPerson.Size = new System.Drawing.Size(160, 28);
            this.txtOrdersPerson.TabIndex = 20;
            // 
            // lblCaption11
            // 
            this.lblCaption11.Location = new System.Drawing.Point(268, 116);
            this.lblCaption11.Name = "lblCaption11";
            this.lblCaption11.Size = new System.Drawing.Size(86, 18);
            this.lblCaption11.TabIndex = 21;
            this.lblCaption11.Text = "查询";
            this.lblCaption11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTextQuery
            // 
            this.txtTextQuery.Location = new System.Drawing.Point(358, 110);
            this.txtTextQuery.Name = "txtTextQuery";
            this.txtTextQuery.Size = new System.Drawing.Size(160, 28);
            this.txtTextQuery.TabIndex = 22;
            // 
            // lblName1
            // 
            this.lblName1.Location = new System.Drawing.Point(8, 148);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(185, 26);
            this.lblName1.TabIndex = 23;
            this.lblName1.Text = "";
            // 
            // lblName2
            // 
            this.lblName2.Location = new System.Drawing.Point(203, 148);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(185, 26);
            this.lblName2.TabIndex = 24;
            this.lblName2.Text = "";
            // 
            // lblOrderNumber
            // 
            this.lblOrderNumber.Location = new System.Drawing.Point(398, 148);
            this.lblOrderNumber.Name = "lblOrderNumber";
            this.lblOrderNumber.Size = new System.Drawing.Size(185, 26);
            this.lblOrderNumber.TabIndex = 25;
            this.lblOrderNumber.Text = "";
            // 
            // lblPackagesPrice
            // 
            this.lblPackagesPrice.Location = new System.Drawing.Point(593, 148);
            this.lblPackagesPrice.Name = "lblPackagesPrice";
            this.lblPackagesPrice.Size = new System.Drawing.Size(185, 26);
            this.lblPackagesPrice.TabIndex = 26;
            this.lblPackagesPrice.Text = "";
            // 
            // panelEx2
            // 
            this.panelEx2.Location = new System.Drawing.Point(8, 178);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(185, 26);
            this.panelEx2.TabIndex = 27;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 28);
            this.btnOK.TabIndex = 28;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(138, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 28);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "取消";
            this.Load += new System.EventHandler(this.ReferralPointsSuperSmallForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReferralPointsSuperSmallForm_FormClosing);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.lstTextQuery.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstTextQuery_MouseDoubleClick);
            this.lstTextQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstTextQuery_KeyDown);
            this.panelEx2.Click += new System.EventHandler(this.panelEx2_Click);
            this.txtTextQuery.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtTextQuery_EventTextBoxEx_TextChanged);
            this.txtTextQuery.Click += new System.EventHandler(this.txtTextQuery_Click);
            this.txtTextQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTextQuery_KeyDown);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 258);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 258);
            // 
            // ReferralPointsSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 320);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ReferralPointsSuperSmallForm";
            this.Text = "转介绍积分";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtViceCardNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPoints;
        protected OBLERIX.ComponentLibrary.LabelEx lblName1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtManName;
        protected OBLERIX.ComponentLibrary.LabelEx lblName2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtWomanName;
        protected OBLERIX.ComponentLibrary.LabelEx lblOrderNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrderNumber;
        protected OBLERIX.ComponentLibrary.LabelEx lblPackagesPrice;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPackagesPrice;
        protected OBLERIX.ComponentLibrary.ListBoxEx lstTextQuery;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPackagesName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrdersPerson;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTextQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption4;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption5;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption6;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption7;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption8;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption9;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption10;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption11;
    }
}
