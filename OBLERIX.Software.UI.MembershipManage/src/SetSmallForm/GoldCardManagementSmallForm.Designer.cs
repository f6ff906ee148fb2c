namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    partial class GoldCardManagementSmallForm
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
            this.btnRecharge = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCash = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRedeemPoint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnTurnPoints = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnLogout = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnModifyData = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnChangingCard = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSendPoint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPassword = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOpenBackCashCard = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOpenCashCard = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOpenPointsCard = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtHolder = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardNo = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTelephone = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCradType = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtAvailablePoints = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCashAccount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtUseDiscount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPackagesAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.flpanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRetrievePassword = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRedeemLog = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUseLog = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCashbackInfo = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnService = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnServiceUseRecord = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRechargeLog = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnBackCashTakeCash = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtHolder);
            this.plExMainContainer.Controls.Add(this.txtCardNo);
            this.plExMainContainer.Controls.Add(this.txtTelephone);
            this.plExMainContainer.Controls.Add(this.txtCradType);
            this.plExMainContainer.Controls.Add(this.txtAvailablePoints);
            this.plExMainContainer.Controls.Add(this.txtCashAccount);
            this.plExMainContainer.Controls.Add(this.txtUseDiscount);
            this.plExMainContainer.Controls.Add(this.txtPackagesAmount);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCaption4);
            this.plExMainContainer.Controls.Add(this.lblCaption5);
            this.plExMainContainer.Controls.Add(this.lblCaption6);
            this.plExMainContainer.Controls.Add(this.lblCaption7);
            this.plExMainContainer.Controls.Add(this.lblCaption8);
            this.plExMainContainer.Controls.Add(this.btnLogout);
            this.plExMainContainer.Controls.Add(this.btnModifyData);
            this.plExMainContainer.Controls.Add(this.btnChangingCard);
            this.plExMainContainer.Controls.Add(this.btnPassword);
            this.plExMainContainer.Controls.Add(this.btnOpenBackCashCard);
            this.plExMainContainer.Controls.Add(this.btnOpenCashCard);
            this.plExMainContainer.Controls.Add(this.btnOpenPointsCard);
            this.plExMainContainer.Controls.Add(this.btnRetrievePassword);
            this.plExMainContainer.Controls.Add(this.flpanel3);
            this.plExMainContainer.Controls.Add(this.flpanel4);
            this.plExMainContainer.Controls.Add(this.flpanel5);
            this.plExMainContainer.Controls.Add(this.flpanel6);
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
            // txtHolder
            // 
            this.txtHolder.Location = new System.Drawing.Point(98, 8);
            this.txtHolder.Name = "txtHolder";
            this.txtHolder.Size = new System.Drawing.Size(160, 28);
            this.txtHolder.TabIndex = 1;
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
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(358, 8);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(160, 28);
            this.txtCardNo.TabIndex = 3;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "电话";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(618, 8);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(160, 28);
            this.txtTelephone.TabIndex = 5;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Location = new System.Drawing.Point(8, 48);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new System.Drawing.Size(86, 18);
            this.lblCaption4.TabIndex = 6;
            this.lblCaption4.Text = "卡类型";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCradType
            // 
            this.txtCradType.Location = new System.Drawing.Point(98, 42);
            this.txtCradType.Name = "txtCradType";
            this.txtCradType.Size = new System.Drawing.Size(160, 28);
            this.txtCradType.TabIndex = 7;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 8;
            this.lblCaption5.Text = "可用积分";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAvailablePoints
            // 
            this.txtAvailablePoints.Location = new System.Drawing.Point(358, 42);
            this.txtAvailablePoints.Name = "txtAvailablePoints";
            this.txtAvailablePoints.Size = new System.Drawing.Size(160, 28);
            this.txtAvailablePoints.TabIndex = 9;
            // 
            // lblCaption6
            // 
            this.lblCaption6.Location = new System.Drawing.Point(528, 48);
            this.lblCaption6.Name = "lblCaption6";
            this.lblCaption6.Size = new System.Drawing.Size(86, 18);
            this.lblCaption6.TabIndex = 10;
            this.lblCaption6.Text = "现金账户";
            this.lblCaption6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCashAccount
            // 
            this.txtCashAccount.Location = new System.Drawing.Point(618, 42);
            this.txtCashAccount.Name = "txtCashAccount";
            this.txtCashAccount.Size = new System.Drawing.Size(160, 28);
            this.txtCashAccount.TabIndex = 11;
            // 
            // lblCaption7
            // 
            this.lblCaption7.Location = new System.Drawing.Point(8, 82);
            this.lblCaption7.Name = "lblCaption7";
            this.lblCaption7.Size = new System.Drawing.Size(86, 18);
            this.lblCaption7.TabIndex = 12;
            this.lblCaption7.Text = "使用折扣";
            this.lblCaption7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUseDiscount
            // 
            this.txtUseDiscount.Location = new System.Drawing.Point(98, 76);
            this.txtUseDiscount.Name = "txtUseDiscount";
            this.txtUseDiscount.Size = new System.Drawing.Size(160, 28);
            this.txtUseDiscount.TabIndex = 13;
            // 
            // lblCaption8
            // 
            this.lblCaption8.Location = new System.Drawing.Point(268, 82);
            this.lblCaption8.Name = "lblCaption8";
            this.lblCaption8.Size = new System.Drawing.Size(86, 18);
            this.lblCaption8.TabIndex = 14;
            this.lblCaption8.Text = "套系金额";
            this.lblCaption8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPackagesAmount
            // 
            this.txtPackagesAmount.Location = new System.Drawing.Point(358, 76);
            this.txtPackagesAmount.Name = "txtPackagesAmount";
            this.txtPackagesAmount.Size = new System.Drawing.Size(160, 28);
            this.txtPackagesAmount.TabIndex = 15;
            // 
            // btnLogout
            // 
            this.btnLogout.Location = new System.Drawing.Point(8, 114);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(120, 28);
            this.btnLogout.TabIndex = 16;
            this.btnLogout.Text = "注销";
            // 
            // btnModifyData
            // 
            this.btnModifyData.Location = new System.Drawing.Point(138, 114);
            this.btnModifyData.Name = "btnModifyData";
            this.btnModifyData.Size = new System.Drawing.Size(120, 28);
            this.btnModifyData.TabIndex = 17;
            this.btnModifyData.Text = "修改资料";
            // 
            // btnChangingCard
            // 
            this.btnChangingCard.Location = new System.Drawing.Point(268, 114);
            this.btnChangingCard.Name = "btnChangingCard";
            this.btnChangingCard.Size = new System.Drawing.Size(120, 28);
            this.btnChangingCard.TabIndex = 18;
            this.btnChangingCard.Text = "换卡";
            // 
            // btnPassword
            // 
            this.btnPassword.Location = new System.Drawing.Point(398, 114);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Size = new System.Drawing.Size(120, 28);
            this.btnPassword.TabIndex = 19;
            this.btnPassword.Text = "密码";
            // 
            // btnOpenBackCashCard
            // 
            this.btnOpenBackCashCard.Location = new System.Drawing.Point(528, 114);
            this.btnOpenBackCashCard.Name = "btnOpenBackCashCard";
            this.btnOpenBackCashCard.Size = new System.Drawing.Size(120, 28);
            this.btnOpenBackCashCard.TabIndex = 20;
            this.btnOpenBackCashCard.Text = "开返现卡";
            // 
            // btnOpenCashCard
            // 
            this.btnOpenCashCard.Location = new System.Drawing.Point(658, 114);
            this.btnOpenCashCard.Name = "btnOpenCashCard";
            this.btnOpenCashCard.Size = new System.Drawing.Size(120, 28);
            this.btnOpenCashCard.TabIndex = 21;
            this.btnOpenCashCard.Text = "开储值卡";
            // 
            // btnOpenPointsCard
            // 
            this.btnOpenPointsCard.Location = new System.Drawing.Point(8, 148);
            this.btnOpenPointsCard.Name = "btnOpenPointsCard";
            this.btnOpenPointsCard.Size = new System.Drawing.Size(120, 28);
            this.btnOpenPointsCard.TabIndex = 22;
            this.btnOpenPointsCard.Text = "开积分卡";
            // 
            // btnRetrievePassword
            // 
            this.btnRetrievePassword.Location = new System.Drawing.Point(138, 148);
            this.btnRetrievePassword.Name = "btnRetrievePassword";
            this.btnRetrievePassword.Size = new System.Drawing.Size(120, 28);
            this.btnRetrievePassword.TabIndex = 23;
            this.btnRetrievePassword.Text = "找回密码";
            // 
            // flpanel3
            // 
            this.flpanel3.Controls.Add(this.btnRedeemPoint);
            this.flpanel3.Controls.Add(this.btnTurnPoints);
            this.flpanel3.Controls.Add(this.btnSendPoint);
            this.flpanel3.Controls.Add(this.btnRedeemLog);
            this.flpanel3.Location = new System.Drawing.Point(4, 186);
            this.flpanel3.Name = "flpanel3";
            this.flpanel3.Size = new System.Drawing.Size(788, 36);
            this.flpanel3.TabIndex = 24;
            // 
            // flpanel4
            // 
            this.flpanel4.Controls.Add(this.btnRecharge);
            this.flpanel4.Controls.Add(this.btnCash);
            this.flpanel4.Controls.Add(this.btnUseLog);
            this.flpanel4.Controls.Add(this.btnRechargeLog);
            this.flpanel4.Location = new System.Drawing.Point(4, 224);
            this.flpanel4.Name = "flpanel4";
            this.flpanel4.Size = new System.Drawing.Size(788, 36);
            this.flpanel4.TabIndex = 25;
            // 
            // flpanel5
            // 
            this.flpanel5.Controls.Add(this.btnCashbackInfo);
            this.flpanel5.Controls.Add(this.btnBackCashTakeCash);
            this.flpanel5.Location = new System.Drawing.Point(4, 262);
            this.flpanel5.Name = "flpanel5";
            this.flpanel5.Size = new System.Drawing.Size(788, 36);
            this.flpanel5.TabIndex = 26;
            // 
            // flpanel6
            // 
            this.flpanel6.Controls.Add(this.btnService);
            this.flpanel6.Controls.Add(this.btnServiceUseRecord);
            this.flpanel6.Location = new System.Drawing.Point(4, 300);
            this.flpanel6.Name = "flpanel6";
            this.flpanel6.Size = new System.Drawing.Size(788, 36);
            this.flpanel6.TabIndex = 27;
            // 
            // btnRecharge
            // 
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(120, 28);
            this.btnRecharge.TabIndex = 28;
            this.btnRecharge.Text = "充值";
            // 
            // btnCash
            // 
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(120, 28);
            this.btnCash.TabIndex = 29;
            this.btnCash.Text = "取现";
            // 
            // btnRedeemPoint
            // 
            this.btnRedeemPoint.Name = "btnRedeemPoint";
            this.btnRedeemPoint.Size = new System.Drawing.Size(120, 28);
            this.btnRedeemPoint.TabIndex = 30;
            this.btnRedeemPoint.Text = "积分兑换";
            // 
            // btnTurnPoints
            // 
            this.btnTurnPoints.Name = "btnTurnPoints";
            this.btnTurnPoints.Size = new System.Drawing.Size(120, 28);
            this.btnTurnPoints.TabIndex = 31;
            this.btnTurnPoints.Text = "积分转换";
            // 
            // btnSendPoint
            // 
            this.btnSendPoint.Name = "btnSendPoint";
            this.btnSendPoint.Size = new System.Drawing.Size(120, 28);
            this.btnSendPoint.TabIndex = 32;
            this.btnSendPoint.Text = "赠送积分";
            // 
            // btnRedeemLog
            // 
            this.btnRedeemLog.Name = "btnRedeemLog";
            this.btnRedeemLog.Size = new System.Drawing.Size(120, 28);
            this.btnRedeemLog.TabIndex = 33;
            this.btnRedeemLog.Text = "兑换记录";
            // 
            // btnUseLog
            // 
            this.btnUseLog.Name = "btnUseLog";
            this.btnUseLog.Size = new System.Drawing.Size(120, 28);
            this.btnUseLog.TabIndex = 34;
            this.btnUseLog.Text = "使用记录";
            // 
            // btnCashbackInfo
            // 
            this.btnCashbackInfo.Name = "btnCashbackInfo";
            this.btnCashbackInfo.Size = new System.Drawing.Size(120, 28);
            this.btnCashbackInfo.TabIndex = 35;
            this.btnCashbackInfo.Text = "返现信息";
            // 
            // btnService
            // 
            this.btnService.Name = "btnService";
            this.btnService.Size = new System.Drawing.Size(120, 28);
            this.btnService.TabIndex = 36;
            this.btnService.Text = "服务";
            // 
            // btnServiceUseRecord
            // 
            this.btnServiceUseRecord.Name = "btnServiceUseRecord";
            this.btnServiceUseRecord.Size = new System.Drawing.Size(120, 28);
            this.btnServiceUseRecord.TabIndex = 37;
            this.btnServiceUseRecord.Text = "服务使用记录";
            // 
            // btnRechargeLog
            // 
            this.btnRechargeLog.Name = "btnRechargeLog";
            this.btnRechargeLog.Size = new System.Drawing.Size(120, 28);
            this.btnRechargeLog.TabIndex = 38;
            this.btnRechargeLog.Text = "充值记录";
            // 
            // btnBackCashTakeCash
            // 
            this.btnBackCashTakeCash.Name = "btnBackCashTakeCash";
            this.btnBackCashTakeCash.Size = new System.Drawing.Size(120, 28);
            this.btnBackCashTakeCash.TabIndex = 39;
            this.btnBackCashTakeCash.Text = "返现取现";
            this.Load += new System.EventHandler(this.GoldManagementSmallForm_Load);
            this.btnRecharge.Click += new System.EventHandler(this.btnRecharge_Click);
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            this.btnChangingCard.Click += new System.EventHandler(this.btnChangingCard_Click);
            this.btnModifyData.Click += new System.EventHandler(this.btnModifyData_Click);
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            this.btnRetrievePassword.Click += new System.EventHandler(this.btnRetrievePassword_Click);
            this.btnSendPoint.Click += new System.EventHandler(this.btnSendPoint_Click);
            this.btnTurnPoints.Click += new System.EventHandler(this.btnTurnPoints_Click);
            this.btnRedeemPoint.Click += new System.EventHandler(this.btnRedeemPoint_Click);
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            this.btnRedeemLog.Click += new System.EventHandler(this.btnRedeemLog_Click);
            this.btnUseLog.Click += new System.EventHandler(this.btnUseLog_Click);
            this.btnCashbackInfo.Click += new System.EventHandler(this.btnCashbackInfo_Click);
            this.btnOpenPointsCard.Click += new System.EventHandler(this.btnOpenPointsCard_Click);
            this.btnOpenCashCard.Click += new System.EventHandler(this.btnOpenCashCard_Click);
            this.btnOpenBackCashCard.Click += new System.EventHandler(this.btnOpenBackCashCard_Click);
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            this.btnServiceUseRecord.Click += new System.EventHandler(this.btnServiceUseRecord_Click);
            this.btnRechargeLog.Click += new System.EventHandler(this.btnRechargeLog_Click);
            this.btnBackCashTakeCash.Click += new System.EventHandler(this.btnBackCashTakeCash_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 346);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 346);
            // 
            // GoldCardManagementSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 408);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "GoldCardManagementSmallForm";
            this.Text = "会员卡管理";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnRecharge;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCash;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRedeemPoint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnTurnPoints;
        protected OBLERIX.ComponentLibrary.ButtonEx btnLogout;
        protected OBLERIX.ComponentLibrary.ButtonEx btnModifyData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnChangingCard;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSendPoint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPassword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOpenBackCashCard;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOpenCashCard;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOpenPointsCard;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtHolder;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardNo;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTelephone;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCradType;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAvailablePoints;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCashAccount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtUseDiscount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPackagesAmount;
        protected System.Windows.Forms.FlowLayoutPanel flpanel3;
        protected System.Windows.Forms.FlowLayoutPanel flpanel4;
        protected System.Windows.Forms.FlowLayoutPanel flpanel5;
        protected System.Windows.Forms.FlowLayoutPanel flpanel6;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRetrievePassword;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRedeemLog;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUseLog;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCashbackInfo;
        protected OBLERIX.ComponentLibrary.ButtonEx btnService;
        protected OBLERIX.ComponentLibrary.ButtonEx btnServiceUseRecord;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRechargeLog;
        protected OBLERIX.ComponentLibrary.ButtonEx btnBackCashTakeCash;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption4;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption5;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption6;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption7;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption8;
    }
}
