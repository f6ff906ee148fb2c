namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    partial class AddGoldCardMemberSmallForm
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
            this.txtCradNO = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCradName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.rdoCus_Sex2_1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoCus_Sex2_2 = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtTelephone = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtQQ = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMicroSignal = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtAddress = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtUnit = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtBirthday = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.chkBirthdayLunar = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtRemark = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnFind = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkPoints = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkStoredValue = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkBackCash = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkService = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption9 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtCradNO);
            this.plExMainContainer.Controls.Add(this.txtCradName);
            this.plExMainContainer.Controls.Add(this.txtTelephone);
            this.plExMainContainer.Controls.Add(this.txtQQ);
            this.plExMainContainer.Controls.Add(this.txtMicroSignal);
            this.plExMainContainer.Controls.Add(this.txtAddress);
            this.plExMainContainer.Controls.Add(this.txtUnit);
            this.plExMainContainer.Controls.Add(this.txtBirthday);
            this.plExMainContainer.Controls.Add(this.txtRemark);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.lblCaption4);
            this.plExMainContainer.Controls.Add(this.lblCaption5);
            this.plExMainContainer.Controls.Add(this.lblCaption6);
            this.plExMainContainer.Controls.Add(this.lblCaption7);
            this.plExMainContainer.Controls.Add(this.lblCaption8);
            this.plExMainContainer.Controls.Add(this.lblCaption9);
            this.plExMainContainer.Controls.Add(this.rdoCus_Sex2_1);
            this.plExMainContainer.Controls.Add(this.rdoCus_Sex2_2);
            this.plExMainContainer.Controls.Add(this.chkBirthdayLunar);
            this.plExMainContainer.Controls.Add(this.chkPoints);
            this.plExMainContainer.Controls.Add(this.chkStoredValue);
            this.plExMainContainer.Controls.Add(this.chkBackCash);
            this.plExMainContainer.Controls.Add(this.chkService);
            this.plExMainContainer.Controls.Add(this.btnFind);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.btnSave);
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
            // txtCradNO
            // 
            this.txtCradNO.Location = new System.Drawing.Point(98, 8);
            this.txtCradNO.Name = "txtCradNO";
            this.txtCradNO.Size = new System.Drawing.Size(160, 28);
            this.txtCradNO.TabIndex = 1;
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
            // txtCradName
            // 
            this.txtCradName.Location = new System.Drawing.Point(358, 8);
            this.txtCradName.Name = "txtCradName";
            this.txtCradName.Size = new System.Drawing.Size(160, 28);
            this.txtCradName.TabIndex = 3;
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
            this.lblCaption4.Text = "QQ";
            this.lblCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQQ
            // 
            this.txtQQ.Location = new System.Drawing.Point(98, 42);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(160, 28);
            this.txtQQ.TabIndex = 7;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Location = new System.Drawing.Point(268, 48);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new System.Drawing.Size(86, 18);
            this.lblCaption5.TabIndex = 8;
            this.lblCaption5.Text = "微信号";
            this.lblCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMicroSignal
            // 
            this.txtMicroSignal.Location = new System.Drawing.Point(358, 42);
            this.txtMicroSignal.Name = "txtMicroSignal";
            this.txtMicroSignal.Size = new System.Drawing.Size(160, 28);
            this.txtMicroSignal.TabIndex = 9;
            // 
            // lblCaption6
            // 
            this.lblCaption6.Location = new System.Drawing.Point(528, 48);
            this.lblCaption6.Name = "lblCaption6";
            this.lblCaption6.Size = new System.Drawing.Size(86, 18);
            this.lblCaption6.TabIndex = 10;
            this.lblCaption6.Text = "地址";
            this.lblCaption6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(618, 42);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(160, 28);
            this.txtAddress.TabIndex = 11;
            // 
            // lblCaption7
            // 
            this.lblCaption7.Location = new System.Drawing.Point(8, 82);
            this.lblCaption7.Name = "lblCaption7";
            this.lblCaption7.Size = new System.Drawing.Size(86, 18);
            this.lblCaption7.TabIndex = 12;
            this.lblCaption7.Text = "工作单位";
            this.lblCaption7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(98, 76);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(160, 28);
            this.txtUnit.TabIndex = 13;
            // 
            // lblCaption8
            // 
            this.lblCaption8.Location = new System.Drawing.Point(268, 82);
            this.lblCaption8.Name = "lblCaption8";
            this.lblCaption8.Size = new System.Drawing.Size(86, 18);
            this.lblCaption8.TabIndex = 14;
            this.lblCaption8.Text = "生日";
            this.lblCaption8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirthday
            // 
            this.txtBirthday.Location = new System.Drawing.Point(358, 76);
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Size = new System.Drawing.Size(160, 28);
            this.txtBirthday.TabIndex = 15;
            // 
            // lblCaption9
            // 
            this.lblCaption9.Location = new System.Drawing.Point(528, 82);
            this.lblCaption9.Name = "lblCaption9";
            this.lblCaption9.Size = new System.Drawing.Size(86, 18);
            this.lblCaption9.TabIndex = 16;
            this.lblCaption9.Text = "备注";
            this.lblCaption9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(618, 76);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(160, 28);
            this.txtRemark.TabIndex = 17;
            // 
            // rdoCus_Sex2_1
            // 
            this.rdoCus_Sex2_1.Location = new System.Drawing.Point(8, 114);
            this.rdoCus_Sex2_1.Name = "rdoCus_Sex2_1";
            this.rdoCus_Sex2_1.Size = new System.Drawing.Size(185, 26);
            this.rdoCus_Sex2_1.TabIndex = 18;
            this.rdoCus_Sex2_1.Text = "男";
            // 
            // rdoCus_Sex2_2
            // 
            this.rdoCus_Sex2_2.Location = new System.Drawing.Point(203, 114);
            this.rdoCus_Sex2_2.Name = "rdoCus_Sex2_2";
            this.rdoCus_Sex2_2.Size = new System.Drawing.Size(185, 26);
            this.rdoCus_Sex2_2.TabIndex = 19;
            this.rdoCus_Sex2_2.Text = "女";
            // 
            // chkBirthdayLunar
            // 
            this.chkBirthdayLunar.Location = new System.Drawing.Point(398, 114);
            this.chkBirthdayLunar.Name = "chkBirthdayLunar";
            this.chkBirthdayLunar.Size = new System.Drawing.Size(185, 26);
            this.chkBirthdayLunar.TabIndex = 20;
            this.chkBirthdayLunar.Text = "农历生日";
            // 
            // chkPoints
            // 
            this.chkPoints.Location = new System.Drawing.Point(593, 114);
            this.chkPoints.Name = "chkPoints";
            this.chkPoints.Size = new System.Drawing.Size(185, 26);
            this.chkPoints.TabIndex = 21;
            this.chkPoints.Text = "积分";
            // 
            // chkStoredValue
            // 
            this.chkStoredValue.Location = new System.Drawing.Point(8, 144);
            this.chkStoredValue.Name = "chkStoredValue";
            this.chkStoredValue.Size = new System.Drawing.Size(185, 26);
            this.chkStoredValue.TabIndex = 22;
            this.chkStoredValue.Text = "储值";
            // 
            // chkBackCash
            // 
            this.chkBackCash.Location = new System.Drawing.Point(203, 144);
            this.chkBackCash.Name = "chkBackCash";
            this.chkBackCash.Size = new System.Drawing.Size(185, 26);
            this.chkBackCash.TabIndex = 23;
            this.chkBackCash.Text = "返现";
            // 
            // chkService
            // 
            this.chkService.Location = new System.Drawing.Point(398, 144);
            this.chkService.Name = "chkService";
            this.chkService.Size = new System.Drawing.Size(185, 26);
            this.chkService.TabIndex = 24;
            this.chkService.Text = "服务";
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(8, 178);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(120, 28);
            this.btnFind.TabIndex = 25;
            this.btnFind.Text = "查找";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(138, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 28);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "取消";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(268, 178);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "保存";
            this.Load += new System.EventHandler(this.AddGoldCardMemberSmallForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddGoldCardMemberSmallForm_FormClosing);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.txtTelephone.TextChanged += new System.EventHandler(this.txtTelephone_TextChanged);
            this.txtBirthday.Leave += new System.EventHandler(this.txtBirthday_Leave);
            this.txtBirthday.Enter += new System.EventHandler(this.txtBirthday_Enter);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 224);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 224);
            // 
            // AddGoldCardMemberSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 286);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "AddGoldCardMemberSmallForm";
            this.Text = "新增会员卡";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtCradNO;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCradName;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex2_1;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoCus_Sex2_2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTelephone;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtQQ;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAddress;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtUnit;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtBirthday;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkBirthdayLunar;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRemark;
        protected OBLERIX.ComponentLibrary.ButtonEx btnFind;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPoints;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkStoredValue;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkBackCash;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkService;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption4;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption5;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption6;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption7;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption8;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption9;
    }
}
