using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    partial class ServicePaymentSuperSmallForm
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
            this.txtAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtRemark = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtAmount = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtName = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtRemark = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltxtAmountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtRemarkCaption = new OBLERIX.ComponentLibrary.LabelEx();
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
            this.flpTop.Controls.Add(this.flpPair_txtAmount);
            this.flpPair_txtAmount.AutoSize = true;
            this.flpPair_txtAmount.WrapContents = false;
            this.flpPair_txtAmount.Name = "flpPair_txtAmount";
            this.flpPair_txtAmount.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtAmount.Controls.Add(this.lbltxtAmountCaption);
            this.flpPair_txtAmount.Controls.Add(this.txtAmount);
            this.flpTop.Controls.Add(this.flpPair_txtName);
            this.flpPair_txtName.AutoSize = true;
            this.flpPair_txtName.WrapContents = false;
            this.flpPair_txtName.Name = "flpPair_txtName";
            this.flpPair_txtName.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtName.Controls.Add(this.lbltxtNameCaption);
            this.flpPair_txtName.Controls.Add(this.txtName);
            this.flpTop.Controls.Add(this.flpPair_txtRemark);
            this.flpPair_txtRemark.AutoSize = true;
            this.flpPair_txtRemark.WrapContents = false;
            this.flpPair_txtRemark.Name = "flpPair_txtRemark";
            this.flpPair_txtRemark.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtRemark.Controls.Add(this.lbltxtRemarkCaption);
            this.flpPair_txtRemark.Controls.Add(this.txtRemark);
            this.flpTop.Controls.Add(this.btnOK);
            this.flpTop.Controls.Add(this.btnCancel);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(520, 300);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 300);
            // 
            // lbltxtAmountCaption
            // 
            this.lbltxtAmountCaption.AutoSize = true;
            this.lbltxtAmountCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtAmountCaption.Name = "lbltxtAmountCaption";
            this.lbltxtAmountCaption.Text = "金额";
            // 
            // lbltxtNameCaption
            // 
            this.lbltxtNameCaption.AutoSize = true;
            this.lbltxtNameCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtNameCaption.Name = "lbltxtNameCaption";
            this.lbltxtNameCaption.Text = "姓名";
            // 
            // lbltxtRemarkCaption
            // 
            this.lbltxtRemarkCaption.AutoSize = true;
            this.lbltxtRemarkCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtRemarkCaption.Name = "lbltxtRemarkCaption";
            this.lbltxtRemarkCaption.Text = "备注";
            // 
            // txtAmount
            // 
            this.txtAmount.Size = new System.Drawing.Size(150, 24);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Size = new System.Drawing.Size(150, 24);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.Size = new System.Drawing.Size(150, 24);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 4;
            // 
            // ServicePaymentSuperSmallForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 332);
            this.Name = "ServicePaymentSuperSmallForm";
            this.Text = "服务收款";
            this.Load += new System.EventHandler(this.ServicePaymentSuperSmallForm_Load);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRemark;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtAmount;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtName;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtRemark;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtAmountCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtRemarkCaption;
    }
}
