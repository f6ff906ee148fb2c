namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    partial class DataSetCashBackSmallForm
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
            this.txtCardsNo = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOne = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTwo = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtThree = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtFour = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtFive = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSix = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSeven = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtEight = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtNine = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTen = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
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
            this.plExMainContainer.Controls.Add(this.txtCardsNo);
            this.plExMainContainer.Controls.Add(this.txtOne);
            this.plExMainContainer.Controls.Add(this.txtTwo);
            this.plExMainContainer.Controls.Add(this.txtThree);
            this.plExMainContainer.Controls.Add(this.txtFour);
            this.plExMainContainer.Controls.Add(this.txtFive);
            this.plExMainContainer.Controls.Add(this.txtSix);
            this.plExMainContainer.Controls.Add(this.txtSeven);
            this.plExMainContainer.Controls.Add(this.txtEight);
            this.plExMainContainer.Controls.Add(this.txtNine);
            this.plExMainContainer.Controls.Add(this.txtTen);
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
            this.lblCaption1.Text = "返现次数";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardsNo
            // 
            this.txtCardsNo.Location = new System.Drawing.Point(98, 8);
            this.txtCardsNo.Name = "txtCardsNo";
            this.txtCardsNo.Size = new System.Drawing.Size(160, 28);
            this.txtCardsNo.TabIndex = 1;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "第一次";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOne
            // 
            this.txtOne.Location = new System.Drawing.Point(358, 8);
            this.txtOne.Name = "txtOne";
            this.txtOne.Size = new System.Drawing.Size(160, 28);
            this.txtOne.TabIndex = 3;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "第二次";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTwo
            // 
            this.txtTwo.Location = new System.Drawing.Point(618, 8);
            this.txtTwo.Name = "txtTwo";
            this.txtTwo.Size = new System.Drawing.Size(160, 28);
            this.txtTwo.TabIndex = 5;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Location = new System.Drawing.Point(8, 48);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new System.Drawing.Size(86, 18);
            this.lblCaption4.TabIndex = 6;
            this.lblCaption4.Text = "第三次";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtThree
            // 
            this.txtThree.Location = new System.Drawing.Point(98, 42);
            this.txtThree.Name = "txtThree";
            this.txtThree.Size = new System.Drawing.Size(160, 28);
            this.txtThree.TabIndex = 7;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 8;
            this.lblCaption5.Text = "第四次";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFour
            // 
            this.txtFour.Location = new System.Drawing.Point(358, 42);
            this.txtFour.Name = "txtFour";
            this.txtFour.Size = new System.Drawing.Size(160, 28);
            this.txtFour.TabIndex = 9;
            // 
            // lblCaption6
            // 
            this.lblCaption6.Location = new System.Drawing.Point(528, 48);
            this.lblCaption6.Name = "lblCaption6";
            this.lblCaption6.Size = new System.Drawing.Size(86, 18);
            this.lblCaption6.TabIndex = 10;
            this.lblCaption6.Text = "第五次";
            this.lblCaption6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFive
            // 
            this.txtFive.Location = new System.Drawing.Point(618, 42);
            this.txtFive.Name = "txtFive";
            this.txtFive.Size = new System.Drawing.Size(160, 28);
            this.txtFive.TabIndex = 11;
            // 
            // lblCaption7
            // 
            this.lblCaption7.Location = new System.Drawing.Point(8, 82);
            this.lblCaption7.Name = "lblCaption7";
            this.lblCaption7.Size = new System.Drawing.Size(86, 18);
            this.lblCaption7.TabIndex = 12;
            this.lblCaption7.Text = "第六次";
            this.lblCaption7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSix
            // 
            this.txtSix.Location = new System.Drawing.Point(98, 76);
            this.txtSix.Name = "txtSix";
            this.txtSix.Size = new System.Drawing.Size(160, 28);
            this.txtSix.TabIndex = 13;
            // 
            // lblCaption8
            // 
            this.lblCaption8.Location = new System.Drawing.Point(268, 82);
            this.lblCaption8.Name = "lblCaption8";
            this.lblCaption8.Size = new System.Drawing.Size(86, 18);
            this.lblCaption8.TabIndex = 14;
            this.lblCaption8.Text = "第七次";
            this.lblCaption8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSeven
            // 
            this.txtSeven.Location = new System.Drawing.Point(358, 76);
            this.txtSeven.Name = "txtSeven";
            this.txtSeven.Size = new System.Drawing.Size(160, 28);
            this.txtSeven.TabIndex = 15;
            // 
            // lblCaption9
            // 
            this.lblCaption9.Location = new System.Drawing.Point(528, 82);
            this.lblCaption9.Name = "lblCaption9";
            this.lblCaption9.Size = new System.Drawing.Size(86, 18);
            this.lblCaption9.TabIndex = 16;
            this.lblCaption9.Text = "第八次";
            this.lblCaption9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEight
            // 
            this.txtEight.Location = new System.Drawing.Point(618, 76);
            this.txtEight.Name = "txtEight";
            this.txtEight.Size = new System.Drawing.Size(160, 28);
            this.txtEight.TabIndex = 17;
            // 
            // lblCaption10
            // 
            this.lblCaption10.Location = new System.Drawing.Point(8, 116);
            this.lblCaption10.Name = "lblCaption10";
            this.lblCaption10.Size = new System.Drawing.Size(86, 18);
            this.lblCaption10.TabIndex = 18;
            this.lblCaption10.Text = "第九次";
            this.lblCaption10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNine
            // 
            this.txtNine.Location = new System.Drawing.Point(98, 110);
            this.txtNine.Name = "txtNine";
            this.txtNine.Size = new System.Drawing.Size(160, 28);
            this.txtNine.TabIndex = 19;
            // 
            // lblCaption11
            // 
            this.lblCaption11.Location = new System.Drawing.Point(268, 116);
            this.lblCaption11.Name = "lblCaption11";
            this.lblCaption11.Size = new System.Drawing.Size(86, 18);
            this.lblCaption11.TabIndex = 20;
            this.lblCaption11.Text = "第十次";
            this.lblCaption11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(358, 110);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(160, 28);
            this.txtTen.TabIndex = 21;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 148);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 28);
            this.btnOK.TabIndex = 22;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(138, 148);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 28);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "取消";
            this.Shown += new System.EventHandler(this.CashBackCardCashBackProportionSuperSmallForm_Shown);
            this.txtCardsNo.Leave += new System.EventHandler(this.txtCardsNo_Leave);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 194);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 194);
            // 
            // DataSetCashBackSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 256);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "DataSetCashBackSmallForm";
            this.Text = "系统套系返现设置";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardsNo;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOne;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTwo;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtThree;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtFour;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtFive;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSix;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSeven;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtEight;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtNine;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTen;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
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
