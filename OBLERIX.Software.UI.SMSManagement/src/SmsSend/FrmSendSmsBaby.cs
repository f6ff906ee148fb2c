/*
 * Builds an SMS-sending form on top of BaseContentsFormMain. It holds a read-only multiline box
 * for phone numbers, a disabled count box, an editable content box, and buttons to choose content
 * and to send. The constructor wires the load, text-change and click events to empty virtual
 * handlers, which derived forms override to supply the behaviour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.SmsSend
{
    public class FrmSendSmsBaby : BaseContentsFormMain
    {

        #region *** 自定义构造函数 ***

        /// <summary>
        /// 自定义构造函数
        /// </summary>
        public FrmSendSmsBaby()
        {
            // This must run first: the event hookups and theme colors below use controls created
            // here and would throw on null otherwise.
            InitializeComponent();

            this.Load += FrmSendSmsBaby_Load;
            this.richNr.TextChanged += richNr_TextChanged;
            this.btnContentSelection.Click += btnContentSelection_Click;
            this.btnSendSMS.Click += btnSendSMS_Click;

            //根据主题切换该类控件色系
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            // Because these run after InitializeComponent, the theme colors replace the fixed
            // border color the designer sets.
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }


        #endregion

        /// <summary>
        /// 主页发送信息
        /// </summary>
        protected virtual void btnSendSMS_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 主页内容选择
        /// </summary>
        protected virtual void btnContentSelection_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 主页内容改变
        /// </summary>
        protected virtual void richNr_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty hook; a derived form overrides it to fill the controls when the form loads.
        /// </summary>
        protected virtual void FrmSendSmsBaby_Load(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-created components are released only on explicit disposal, before the base
        /// class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSendSmsBaby));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.richNr = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.richTelPhone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSendSMS = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnContentSelection = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblName = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPhoneCount = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(728, 462);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(728, 462);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(696, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(669, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.richNr);
            this.panelEx1.Controls.Add(this.richTelPhone);
            this.panelEx1.Controls.Add(this.btnSendSMS);
            this.panelEx1.Controls.Add(this.btnContentSelection);
            this.panelEx1.Controls.Add(this.lblName);
            this.panelEx1.Controls.Add(this.txtPhoneCount);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(14, 13);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(702, 439);
            this.panelEx1.TabIndex = 2;
            // 
            // richNr
            // 
            this.richNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richNr.EmptyTextTip = null;
            this.richNr.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.richNr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.richNr.Location = new System.Drawing.Point(24, 217);
            this.richNr.Multiline = true;
            this.richNr.Name = "richNr";
            this.richNr.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.richNr.Size = new System.Drawing.Size(670, 205);
            this.richNr.TabIndex = 99;
            // 
            // richTelPhone
            // 
            this.richTelPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTelPhone.EmptyTextTip = null;
            this.richTelPhone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.richTelPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.richTelPhone.Location = new System.Drawing.Point(24, 62);
            this.richTelPhone.Multiline = true;
            this.richTelPhone.Name = "richTelPhone";
            this.richTelPhone.ReadOnly = true;
            this.richTelPhone.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.richTelPhone.Size = new System.Drawing.Size(670, 121);
            this.richTelPhone.TabIndex = 98;
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnSendSMS.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSendSMS.BackImg")));
            this.btnSendSMS.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSendSMS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSendSMS.ForeColor = System.Drawing.Color.White;
            this.btnSendSMS.IsCustomBackImg = false;
            this.btnSendSMS.IsShowText = true;
            this.btnSendSMS.Location = new System.Drawing.Point(589, 187);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(87, 26);
            this.btnSendSMS.TabIndex = 97;
            this.btnSendSMS.Text = "发送信息";
            this.btnSendSMS.UseVisualStyleBackColor = false;
            // 
            // btnContentSelection
            // 
            this.btnContentSelection.BackColor = System.Drawing.Color.Transparent;
            this.btnContentSelection.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnContentSelection.BackImg")));
            this.btnContentSelection.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnContentSelection.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnContentSelection.ForeColor = System.Drawing.Color.White;
            this.btnContentSelection.IsCustomBackImg = false;
            this.btnContentSelection.IsShowText = true;
            this.btnContentSelection.Location = new System.Drawing.Point(489, 187);
            this.btnContentSelection.Name = "btnContentSelection";
            this.btnContentSelection.Size = new System.Drawing.Size(87, 26);
            this.btnContentSelection.TabIndex = 95;
            this.btnContentSelection.Text = "选择";
            this.btnContentSelection.UseVisualStyleBackColor = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName.Location = new System.Drawing.Point(26, 193);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(57, 17);
            this.lblName.TabIndex = 96;
            this.lblName.Text = "lblName";
            // 
            // txtPhoneCount
            // 
            this.txtPhoneCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneCount.EmptyTextTip = null;
            this.txtPhoneCount.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPhoneCount.Enabled = false;
            this.txtPhoneCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPhoneCount.Location = new System.Drawing.Point(576, 35);
            this.txtPhoneCount.Name = "txtPhoneCount";
            this.txtPhoneCount.Size = new System.Drawing.Size(100, 23);
            this.txtPhoneCount.TabIndex = 94;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx3.Location = new System.Drawing.Point(508, 41);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(68, 17);
            this.labelEx3.TabIndex = 93;
            this.labelEx3.Text = "手机个数：";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(22, 40);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(68, 17);
            this.labelEx10.TabIndex = 92;
            this.labelEx10.Text = "手机号码：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
            this.labelEx1.Location = new System.Drawing.Point(22, 15);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 91;
            this.labelEx1.Text = "信息发送";
            // 
            // FrmSendSmsBaby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(728, 527);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.Name = "FrmSendSmsBaby";
            this.Text = "客户短信发送";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        /// <summary>
        /// These controls are protected so derived forms can read and fill them. The panel and
        /// static labels stay private.
        /// </summary>
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx richNr;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx richTelPhone;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSendSMS;
        protected OBLERIX.ComponentLibrary.ButtonEx btnContentSelection;
        protected OBLERIX.ComponentLibrary.LabelEx lblName;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtPhoneCount;
        private OBLERIX.ComponentLibrary.LabelEx labelEx3;
        private OBLERIX.ComponentLibrary.LabelEx labelEx10;

    }
}
