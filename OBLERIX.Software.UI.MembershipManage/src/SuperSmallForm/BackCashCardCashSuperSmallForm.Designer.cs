namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    partial class BackCashCardCashSuperSmallForm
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
            this.txtCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtHolder = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPackagesAmoun = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtHaveReturnedAmoun = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtCashAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtCardNumber);
            this.plExMainContainer.Controls.Add(this.txtHolder);
            this.plExMainContainer.Controls.Add(this.txtPackagesAmoun);
            this.plExMainContainer.Controls.Add(this.txtHaveReturnedAmoun);
            this.plExMainContainer.Controls.Add(this.txtCashAmount);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCaption4);
            this.plExMainContainer.Controls.Add(this.lblCaption5);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "卡号";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(98, 8);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(160, 28);
            this.txtCardNumber.TabIndex = 1;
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
            // txtHolder
            // 
            this.txtHolder.Location = new System.Drawing.Point(358, 8);
            this.txtHolder.Name = "txtHolder";
            this.txtHolder.Size = new System.Drawing.Size(160, 28);
            this.txtHolder.TabIndex = 3;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "套系金额";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPackagesAmoun
            // 
            this.txtPackagesAmoun.Location = new System.Drawing.Point(618, 8);
            this.txtPackagesAmoun.Name = "txtPackagesAmoun";
            this.txtPackagesAmoun.Size = new System.Drawing.Size(160, 28);
            this.txtPackagesAmoun.TabIndex = 5;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Location = new System.Drawing.Point(8, 48);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new System.Drawing.Size(86, 18);
            this.lblCaption4.TabIndex = 6;
            this.lblCaption4.Text = "已返现金额";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHaveReturnedAmoun
            // 
            this.txtHaveReturnedAmoun.Location = new System.Drawing.Point(98, 42);
            this.txtHaveReturnedAmoun.Name = "txtHaveReturnedAmoun";
            this.txtHaveReturnedAmoun.Size = new System.Drawing.Size(160, 26);
            this.txtHaveReturnedAmoun.TabIndex = 7;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 8;
            this.lblCaption5.Text = "取现金额";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCashAmount
            // 
            this.txtCashAmount.Location = new System.Drawing.Point(358, 42);
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.Size = new System.Drawing.Size(160, 28);
            this.txtCashAmount.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(138, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.Shown += new System.EventHandler(this.BackCashCardCashSuperSmallForm_Shown);
            this.txtCashAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashAmount_KeyDown);
            this.txtHaveReturnedAmoun.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtHaveReturnedAmoun_MouseDoubleClick);
            this.txtCashAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCashAmount_KeyPress);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 126);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 126);
            // 
            // BackCashCardCashSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 188);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "BackCashCardCashSuperSmallForm";
            this.Text = "返现卡取现";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtHolder;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPackagesAmoun;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtHaveReturnedAmoun;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCashAmount;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption4;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption5;
    }
}
