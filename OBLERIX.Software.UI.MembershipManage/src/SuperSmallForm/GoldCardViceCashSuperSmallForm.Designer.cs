namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    partial class GoldCardViceCashSuperSmallForm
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
            this.txtHolders = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCradNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtDesirableCash = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtViceCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardViceAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCashAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtHolders);
            this.plExMainContainer.Controls.Add(this.txtCradNumber);
            this.plExMainContainer.Controls.Add(this.txtDesirableCash);
            this.plExMainContainer.Controls.Add(this.txtViceCardNumber);
            this.plExMainContainer.Controls.Add(this.txtCardViceAmount);
            this.plExMainContainer.Controls.Add(this.txtCashAmount);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCaption4);
            this.plExMainContainer.Controls.Add(this.lblCaption5);
            this.plExMainContainer.Controls.Add(this.lblCaption6);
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
            this.lblCaption1.Text = "持卡人";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHolders
            // 
            this.txtHolders.Location = new System.Drawing.Point(98, 8);
            this.txtHolders.Name = "txtHolders";
            this.txtHolders.Size = new System.Drawing.Size(160, 28);
            this.txtHolders.TabIndex = 1;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "卡号";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCradNumber
            // 
            this.txtCradNumber.Location = new System.Drawing.Point(358, 8);
            this.txtCradNumber.Name = "txtCradNumber";
            this.txtCradNumber.Size = new System.Drawing.Size(160, 28);
            this.txtCradNumber.TabIndex = 3;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "可取现金额";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDesirableCash
            // 
            this.txtDesirableCash.Location = new System.Drawing.Point(618, 8);
            this.txtDesirableCash.Name = "txtDesirableCash";
            this.txtDesirableCash.Size = new System.Drawing.Size(160, 28);
            this.txtDesirableCash.TabIndex = 5;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Location = new System.Drawing.Point(8, 48);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new System.Drawing.Size(86, 18);
            this.lblCaption4.TabIndex = 6;
            this.lblCaption4.Text = "副卡卡号";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtViceCardNumber
            // 
            this.txtViceCardNumber.Location = new System.Drawing.Point(98, 42);
            this.txtViceCardNumber.Name = "txtViceCardNumber";
            this.txtViceCardNumber.Size = new System.Drawing.Size(160, 28);
            this.txtViceCardNumber.TabIndex = 7;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 8;
            this.lblCaption5.Text = "副卡余额";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardViceAmount
            // 
            this.txtCardViceAmount.Location = new System.Drawing.Point(358, 42);
            this.txtCardViceAmount.Name = "txtCardViceAmount";
            this.txtCardViceAmount.Size = new System.Drawing.Size(160, 28);
            this.txtCardViceAmount.TabIndex = 9;
            // 
            // lblCaption6
            // 
            this.lblCaption6.Location = new System.Drawing.Point(528, 48);
            this.lblCaption6.Name = "lblCaption6";
            this.lblCaption6.Size = new System.Drawing.Size(86, 18);
            this.lblCaption6.TabIndex = 10;
            this.lblCaption6.Text = "取现金额";
            this.lblCaption6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCashAmount
            // 
            this.txtCashAmount.Location = new System.Drawing.Point(618, 42);
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.Size = new System.Drawing.Size(160, 28);
            this.txtCashAmount.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(138, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 28);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.Load += new System.EventHandler(this.GoldCardViceCashSuperSmallForm_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 126);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 126);
            // 
            // GoldCardViceCashSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 188);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "GoldCardViceCashSuperSmallForm";
            this.Text = "副卡取现";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtHolders;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCradNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtDesirableCash;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtViceCardNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardViceAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCashAmount;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption4;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption5;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption6;
    }
}
