using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class EnterMembershipCardNumberSmallForm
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
            this.lstTextQuery = new OBLERIX.ComponentLibrary.ListBoxEx();
            this.txtCardMasters = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCardType = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnOk = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblTxtCardNumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCardMastersCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtCardTypeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lstTextQuery);
            this.plExMainContainer.Controls.Add(this.txtCardMasters);
            this.plExMainContainer.Controls.Add(this.txtCardNumber);
            this.plExMainContainer.Controls.Add(this.txtCardType);
            this.plExMainContainer.Controls.Add(this.btnOk);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.lblTxtCardNumberCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCardMastersCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtCardTypeCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // lstTextQuery
            // 
            this.lstTextQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTextQuery.Location = new System.Drawing.Point(8, 78);
            this.lstTextQuery.Name = "lstTextQuery";
            this.lstTextQuery.Size = new System.Drawing.Size(884, 320);
            this.lstTextQuery.TabIndex = 0;
            this.lstTextQuery.Visible = false;
            this.lstTextQuery.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstTextQuery_MouseDoubleClick);
            this.lstTextQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstTextQuery_KeyDown);
            // 
            // txtCardMasters
            // 
            this.txtCardMasters.Location = new System.Drawing.Point(328, 8);
            this.txtCardMasters.Name = "txtCardMasters";
            this.txtCardMasters.Size = new System.Drawing.Size(150, 24);
            this.txtCardMasters.TabIndex = 1;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(88, 8);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(150, 24);
            this.txtCardNumber.TabIndex = 2;
            this.txtCardNumber.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtCardNumber_EventTextBoxEx_TextChanged);
            this.txtCardNumber.Click += new System.EventHandler(this.txtCardNumber_Click);
            this.txtCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNumber_KeyDown);
            // 
            // txtCardType
            // 
            this.txtCardType.Location = new System.Drawing.Point(568, 8);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(150, 24);
            this.txtCardType.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(8, 40);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 28);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.Click += new System.EventHandler(this.plExMainContainer_Click);
            // 
            // lblTxtCardNumberCaption
            // 
            this.lblTxtCardNumberCaption.AutoSize = true;
            this.lblTxtCardNumberCaption.Location = new System.Drawing.Point(8, 11);
            this.lblTxtCardNumberCaption.Name = "lblTxtCardNumberCaption";
            this.lblTxtCardNumberCaption.Text = "卡号：";
            // 
            // lblTxtCardMastersCaption
            // 
            this.lblTxtCardMastersCaption.AutoSize = true;
            this.lblTxtCardMastersCaption.Location = new System.Drawing.Point(248, 11);
            this.lblTxtCardMastersCaption.Name = "lblTxtCardMastersCaption";
            this.lblTxtCardMastersCaption.Text = "卡持有人：";
            // 
            // lblTxtCardTypeCaption
            // 
            this.lblTxtCardTypeCaption.AutoSize = true;
            this.lblTxtCardTypeCaption.Location = new System.Drawing.Point(488, 11);
            this.lblTxtCardTypeCaption.Name = "lblTxtCardTypeCaption";
            this.lblTxtCardTypeCaption.Text = "卡类型：";
            // 
            // EnterMembershipCardNumberSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "EnterMembershipCardNumberSmallForm";
            this.Text = "输入会员卡号";
            this.Shown += new System.EventHandler(this.EnterMembershipCardNumberSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ListBoxEx lstTextQuery;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardMasters;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCardType;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOk;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardNumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardMastersCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtCardTypeCaption;
    }
}
