using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.SMSSettings
{
    partial class FrmHangSMS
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
            this.chkCustomerCalls = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkStaffCall = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkUnknownCall = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.txtCustomerCalls = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtStaffCall = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtUnknownCall = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtCustomerCalls = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtStaffCall = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtUnknownCall = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltxtCustomerCallsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtStaffCallCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtUnknownCallCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_txtCustomerCalls);
            this.flpPair_txtCustomerCalls.AutoSize = true;
            this.flpPair_txtCustomerCalls.WrapContents = false;
            this.flpPair_txtCustomerCalls.Name = "flpPair_txtCustomerCalls";
            this.flpPair_txtCustomerCalls.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtCustomerCalls.Controls.Add(this.lbltxtCustomerCallsCaption);
            this.flpPair_txtCustomerCalls.Controls.Add(this.txtCustomerCalls);
            this.flpTop.Controls.Add(this.flpPair_txtStaffCall);
            this.flpPair_txtStaffCall.AutoSize = true;
            this.flpPair_txtStaffCall.WrapContents = false;
            this.flpPair_txtStaffCall.Name = "flpPair_txtStaffCall";
            this.flpPair_txtStaffCall.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtStaffCall.Controls.Add(this.lbltxtStaffCallCaption);
            this.flpPair_txtStaffCall.Controls.Add(this.txtStaffCall);
            this.flpTop.Controls.Add(this.flpPair_txtUnknownCall);
            this.flpPair_txtUnknownCall.AutoSize = true;
            this.flpPair_txtUnknownCall.WrapContents = false;
            this.flpPair_txtUnknownCall.Name = "flpPair_txtUnknownCall";
            this.flpPair_txtUnknownCall.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtUnknownCall.Controls.Add(this.lbltxtUnknownCallCaption);
            this.flpPair_txtUnknownCall.Controls.Add(this.txtUnknownCall);
            this.flpTop.Controls.Add(this.chkCustomerCalls);
            this.flpTop.Controls.Add(this.chkStaffCall);
            this.flpTop.Controls.Add(this.chkUnknownCall);
            this.flpTop.Controls.Add(this.btnSave);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 600);
            // 
            // lbltxtCustomerCallsCaption
            // 
            this.lbltxtCustomerCallsCaption.AutoSize = true;
            this.lbltxtCustomerCallsCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtCustomerCallsCaption.Name = "lbltxtCustomerCallsCaption";
            this.lbltxtCustomerCallsCaption.Text = "客户来电";
            // 
            // lbltxtStaffCallCaption
            // 
            this.lbltxtStaffCallCaption.AutoSize = true;
            this.lbltxtStaffCallCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtStaffCallCaption.Name = "lbltxtStaffCallCaption";
            this.lbltxtStaffCallCaption.Text = "员工来电";
            // 
            // lbltxtUnknownCallCaption
            // 
            this.lbltxtUnknownCallCaption.AutoSize = true;
            this.lbltxtUnknownCallCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtUnknownCallCaption.Name = "lbltxtUnknownCallCaption";
            this.lbltxtUnknownCallCaption.Text = "未知来电";
            // 
            // chkCustomerCalls
            // 
            this.chkCustomerCalls.AutoSize = true;
            this.chkCustomerCalls.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkCustomerCalls.Text = "客户来电";
            this.chkCustomerCalls.Name = "chkCustomerCalls";
            this.chkCustomerCalls.TabIndex = 0;
            // 
            // chkStaffCall
            // 
            this.chkStaffCall.AutoSize = true;
            this.chkStaffCall.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkStaffCall.Text = "员工来电";
            this.chkStaffCall.Name = "chkStaffCall";
            this.chkStaffCall.TabIndex = 1;
            // 
            // chkUnknownCall
            // 
            this.chkUnknownCall.AutoSize = true;
            this.chkUnknownCall.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkUnknownCall.Text = "未知来电";
            this.chkUnknownCall.Name = "chkUnknownCall";
            this.chkUnknownCall.TabIndex = 2;
            // 
            // txtCustomerCalls
            // 
            this.txtCustomerCalls.Multiline = true;
            this.txtCustomerCalls.Size = new System.Drawing.Size(300, 80);
            this.txtCustomerCalls.Name = "txtCustomerCalls";
            this.txtCustomerCalls.TabIndex = 3;
            // 
            // txtStaffCall
            // 
            this.txtStaffCall.Multiline = true;
            this.txtStaffCall.Size = new System.Drawing.Size(300, 80);
            this.txtStaffCall.Name = "txtStaffCall";
            this.txtStaffCall.TabIndex = 4;
            // 
            // txtUnknownCall
            // 
            this.txtUnknownCall.Multiline = true;
            this.txtUnknownCall.Size = new System.Drawing.Size(300, 80);
            this.txtUnknownCall.Name = "txtUnknownCall";
            this.txtUnknownCall.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 7;
            // 
            // FrmHangSMS
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmHangSMS";
            this.Text = "挂机短信";
            this.Load += new System.EventHandler(this.FrmHangSMS_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCustomerCalls;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkStaffCall;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkUnknownCall;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCustomerCalls;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtStaffCall;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtUnknownCall;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtCustomerCalls;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtStaffCall;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtUnknownCall;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtCustomerCallsCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtStaffCallCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtUnknownCallCaption;
    }
}
