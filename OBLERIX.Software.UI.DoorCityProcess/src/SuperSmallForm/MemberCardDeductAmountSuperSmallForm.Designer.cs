using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class MemberCardDeductAmountSuperSmallForm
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
            this.panelRechargeDiscount = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelatingDiscount = new OBLERIX.ComponentLibrary.PanelEx();
            this.txtAvailableAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtAvailablePoints = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardDate = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardRating = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtHolder = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtRatingDiscount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtRechargeDiscount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSex = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTelephone = new OBLERIX.ComponentLibrary.MaskedTextBoxEx();
            this.btnRecharge = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblTxtCardNumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtAvailableAmountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtAvailablePointsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCardDateCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCardRatingCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtHolderCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtSexCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtTelephoneCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtRechargeDiscountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtRatingDiscountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelatingDiscount.SuspendLayout();
            this.panelRechargeDiscount.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelRechargeDiscount);
            this.plExMainContainer.Controls.Add(this.panelatingDiscount);
            this.plExMainContainer.Controls.Add(this.txtAvailableAmount);
            this.plExMainContainer.Controls.Add(this.txtAvailablePoints);
            this.plExMainContainer.Controls.Add(this.txtCardDate);
            this.plExMainContainer.Controls.Add(this.txtCardNumber);
            this.plExMainContainer.Controls.Add(this.txtCardRating);
            this.plExMainContainer.Controls.Add(this.txtHolder);
            this.plExMainContainer.Controls.Add(this.txtSex);
            this.plExMainContainer.Controls.Add(this.txtTelephone);
            this.plExMainContainer.Controls.Add(this.btnRecharge);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.lblTxtCardNumberCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtAvailableAmountCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtAvailablePointsCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCardDateCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCardRatingCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtHolderCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtSexCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtTelephoneCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 270);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 270);
            // 
            // panelRechargeDiscount
            // 
            this.panelRechargeDiscount.Controls.Add(this.txtRechargeDiscount);
            this.panelRechargeDiscount.Controls.Add(this.lblTxtRechargeDiscountCaption);
            this.panelRechargeDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRechargeDiscount.Location = new System.Drawing.Point(8, 174);
            this.panelRechargeDiscount.Name = "panelRechargeDiscount";
            this.panelRechargeDiscount.Size = new System.Drawing.Size(504, 40);
            this.panelRechargeDiscount.TabIndex = 0;
            // 
            // panelatingDiscount
            // 
            this.panelatingDiscount.Controls.Add(this.txtRatingDiscount);
            this.panelatingDiscount.Controls.Add(this.lblTxtRatingDiscountCaption);
            this.panelatingDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelatingDiscount.Location = new System.Drawing.Point(8, 222);
            this.panelatingDiscount.Name = "panelatingDiscount";
            this.panelatingDiscount.Size = new System.Drawing.Size(504, 40);
            this.panelatingDiscount.TabIndex = 1;
            // 
            // txtAvailableAmount
            // 
            this.txtAvailableAmount.Location = new System.Drawing.Point(328, 8);
            this.txtAvailableAmount.Name = "txtAvailableAmount";
            this.txtAvailableAmount.Size = new System.Drawing.Size(150, 24);
            this.txtAvailableAmount.TabIndex = 2;
            // 
            // txtAvailablePoints
            // 
            this.txtAvailablePoints.Location = new System.Drawing.Point(88, 40);
            this.txtAvailablePoints.Name = "txtAvailablePoints";
            this.txtAvailablePoints.Size = new System.Drawing.Size(150, 24);
            this.txtAvailablePoints.TabIndex = 3;
            // 
            // txtCardDate
            // 
            this.txtCardDate.Location = new System.Drawing.Point(328, 40);
            this.txtCardDate.Name = "txtCardDate";
            this.txtCardDate.Size = new System.Drawing.Size(150, 24);
            this.txtCardDate.TabIndex = 4;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(88, 8);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(150, 24);
            this.txtCardNumber.TabIndex = 5;
            this.txtCardNumber.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtCardNumber_EventTextBoxEx_TextChanged);
            // 
            // txtCardRating
            // 
            this.txtCardRating.Location = new System.Drawing.Point(88, 72);
            this.txtCardRating.Name = "txtCardRating";
            this.txtCardRating.Size = new System.Drawing.Size(150, 24);
            this.txtCardRating.TabIndex = 6;
            // 
            // txtHolder
            // 
            this.txtHolder.Location = new System.Drawing.Point(328, 72);
            this.txtHolder.Name = "txtHolder";
            this.txtHolder.Size = new System.Drawing.Size(150, 24);
            this.txtHolder.TabIndex = 7;
            // 
            // txtRatingDiscount
            // 
            this.txtRatingDiscount.Location = new System.Drawing.Point(88, 6);
            this.txtRatingDiscount.Name = "txtRatingDiscount";
            this.txtRatingDiscount.Size = new System.Drawing.Size(150, 24);
            this.txtRatingDiscount.TabIndex = 8;
            // 
            // txtRechargeDiscount
            // 
            this.txtRechargeDiscount.Location = new System.Drawing.Point(88, 6);
            this.txtRechargeDiscount.Name = "txtRechargeDiscount";
            this.txtRechargeDiscount.Size = new System.Drawing.Size(150, 24);
            this.txtRechargeDiscount.TabIndex = 9;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(88, 104);
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new System.Drawing.Size(150, 24);
            this.txtSex.TabIndex = 10;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(328, 104);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(150, 24);
            this.txtTelephone.TabIndex = 11;
            // 
            // btnRecharge
            // 
            this.btnRecharge.Location = new System.Drawing.Point(8, 136);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(90, 28);
            this.btnRecharge.TabIndex = 12;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.Click += new System.EventHandler(this.btnRecharge_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(108, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(208, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTxtCardNumberCaption
            // 
            this.lblTxtCardNumberCaption.AutoSize = true;
            this.lblTxtCardNumberCaption.Location = new System.Drawing.Point(8, 11);
            this.lblTxtCardNumberCaption.Name = "lblTxtCardNumberCaption";
            this.lblTxtCardNumberCaption.Text = "卡号：";
            // 
            // lblTxtAvailableAmountCaption
            // 
            this.lblTxtAvailableAmountCaption.AutoSize = true;
            this.lblTxtAvailableAmountCaption.Location = new System.Drawing.Point(248, 11);
            this.lblTxtAvailableAmountCaption.Name = "lblTxtAvailableAmountCaption";
            this.lblTxtAvailableAmountCaption.Text = "可用金额：";
            // 
            // lblTxtAvailablePointsCaption
            // 
            this.lblTxtAvailablePointsCaption.AutoSize = true;
            this.lblTxtAvailablePointsCaption.Location = new System.Drawing.Point(8, 43);
            this.lblTxtAvailablePointsCaption.Name = "lblTxtAvailablePointsCaption";
            this.lblTxtAvailablePointsCaption.Text = "可用积分：";
            // 
            // lblTxtCardDateCaption
            // 
            this.lblTxtCardDateCaption.AutoSize = true;
            this.lblTxtCardDateCaption.Location = new System.Drawing.Point(248, 43);
            this.lblTxtCardDateCaption.Name = "lblTxtCardDateCaption";
            this.lblTxtCardDateCaption.Text = "卡日期：";
            // 
            // lblTxtCardRatingCaption
            // 
            this.lblTxtCardRatingCaption.AutoSize = true;
            this.lblTxtCardRatingCaption.Location = new System.Drawing.Point(8, 75);
            this.lblTxtCardRatingCaption.Name = "lblTxtCardRatingCaption";
            this.lblTxtCardRatingCaption.Text = "卡等级：";
            // 
            // lblTxtHolderCaption
            // 
            this.lblTxtHolderCaption.AutoSize = true;
            this.lblTxtHolderCaption.Location = new System.Drawing.Point(248, 75);
            this.lblTxtHolderCaption.Name = "lblTxtHolderCaption";
            this.lblTxtHolderCaption.Text = "持卡人：";
            // 
            // lblTxtSexCaption
            // 
            this.lblTxtSexCaption.AutoSize = true;
            this.lblTxtSexCaption.Location = new System.Drawing.Point(8, 107);
            this.lblTxtSexCaption.Name = "lblTxtSexCaption";
            this.lblTxtSexCaption.Text = "性别：";
            // 
            // lblTxtTelephoneCaption
            // 
            this.lblTxtTelephoneCaption.AutoSize = true;
            this.lblTxtTelephoneCaption.Location = new System.Drawing.Point(248, 107);
            this.lblTxtTelephoneCaption.Name = "lblTxtTelephoneCaption";
            this.lblTxtTelephoneCaption.Text = "电话：";
            // 
            // lblTxtRechargeDiscountCaption
            // 
            this.lblTxtRechargeDiscountCaption.AutoSize = true;
            this.lblTxtRechargeDiscountCaption.Location = new System.Drawing.Point(8, 9);
            this.lblTxtRechargeDiscountCaption.Name = "lblTxtRechargeDiscountCaption";
            this.lblTxtRechargeDiscountCaption.Text = "充值折扣：";
            // 
            // lblTxtRatingDiscountCaption
            // 
            this.lblTxtRatingDiscountCaption.AutoSize = true;
            this.lblTxtRatingDiscountCaption.Location = new System.Drawing.Point(8, 9);
            this.lblTxtRatingDiscountCaption.Name = "lblTxtRatingDiscountCaption";
            this.lblTxtRatingDiscountCaption.Text = "等级折扣：";
            // 
            // MemberCardDeductAmountSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 332);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "MemberCardDeductAmountSuperSmallForm";
            this.Text = "会员卡扣款";
            this.Shown += new System.EventHandler(this.MemberCardDeductAmountSuperSmallForm_Shown);
            this.panelRechargeDiscount.ResumeLayout(false);
            this.panelRechargeDiscount.PerformLayout();
            this.panelatingDiscount.ResumeLayout(false);
            this.panelatingDiscount.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.PanelEx panelRechargeDiscount;
        protected OBLERIX.ComponentLibrary.PanelEx panelatingDiscount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAvailableAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAvailablePoints;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardDate;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardRating;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtHolder;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRatingDiscount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRechargeDiscount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSex;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtTelephone;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRecharge;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardNumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtAvailableAmountCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtAvailablePointsCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardDateCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardRatingCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtHolderCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtSexCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtTelephoneCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtRechargeDiscountCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtRatingDiscountCaption;
    }
}
