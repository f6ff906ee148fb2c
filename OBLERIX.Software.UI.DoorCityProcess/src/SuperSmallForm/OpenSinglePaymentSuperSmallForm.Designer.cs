using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class OpenSinglePaymentSuperSmallForm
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
            this.cmbPaymentMethod = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtName2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtOrderNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtRemark = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblTxtAmountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtOrderNumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtName1Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtName2Caption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbPaymentMethodCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtRemarkCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbPaymentMethod);
            this.plExMainContainer.Controls.Add(this.lblName1);
            this.plExMainContainer.Controls.Add(this.lblName2);
            this.plExMainContainer.Controls.Add(this.txtAmount);
            this.plExMainContainer.Controls.Add(this.txtName1);
            this.plExMainContainer.Controls.Add(this.txtName2);
            this.plExMainContainer.Controls.Add(this.txtOrderNumber);
            this.plExMainContainer.Controls.Add(this.txtRemark);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.lblTxtAmountCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtOrderNumberCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtName1Caption);
            this.plExMainContainer.Controls.Add(this.lblTxtName2Caption);
            this.plExMainContainer.Controls.Add(this.lblCmbPaymentMethodCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtRemarkCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 174);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 174);
            // 
            // cmbPaymentMethod
            // 
            this.cmbPaymentMethod.Location = new System.Drawing.Point(328, 72);
            this.cmbPaymentMethod.Name = "cmbPaymentMethod";
            this.cmbPaymentMethod.Size = new System.Drawing.Size(150, 24);
            this.cmbPaymentMethod.TabIndex = 0;
            this.cmbPaymentMethod.TextChanged += new System.EventHandler(this.cmbPaymentMethod_TextChanged);
            // 
            // lblName1
            // 
            this.lblName1.Location = new System.Drawing.Point(8, 72);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(110, 20);
            this.lblName1.TabIndex = 1;
            this.lblName1.AutoSize = true;
            this.lblName1.Text = "姓名";
            // 
            // lblName2
            // 
            this.lblName2.Location = new System.Drawing.Point(128, 72);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(110, 20);
            this.lblName2.TabIndex = 2;
            this.lblName2.AutoSize = true;
            this.lblName2.Text = "姓名";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(88, 8);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(150, 24);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(this.txtAmount_EventTextBoxEx_TextChanged);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // txtName1
            // 
            this.txtName1.Location = new System.Drawing.Point(88, 40);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(150, 24);
            this.txtName1.TabIndex = 4;
            // 
            // txtName2
            // 
            this.txtName2.Location = new System.Drawing.Point(328, 40);
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(150, 24);
            this.txtName2.TabIndex = 5;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.Location = new System.Drawing.Point(328, 8);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Size = new System.Drawing.Size(150, 24);
            this.txtOrderNumber.TabIndex = 6;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(88, 104);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(150, 24);
            this.txtRemark.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTxtAmountCaption
            // 
            this.lblTxtAmountCaption.AutoSize = true;
            this.lblTxtAmountCaption.Location = new System.Drawing.Point(8, 11);
            this.lblTxtAmountCaption.Name = "lblTxtAmountCaption";
            this.lblTxtAmountCaption.Text = "金额：";
            // 
            // lblTxtOrderNumberCaption
            // 
            this.lblTxtOrderNumberCaption.AutoSize = true;
            this.lblTxtOrderNumberCaption.Location = new System.Drawing.Point(248, 11);
            this.lblTxtOrderNumberCaption.Name = "lblTxtOrderNumberCaption";
            this.lblTxtOrderNumberCaption.Text = "订单号：";
            // 
            // lblTxtName1Caption
            // 
            this.lblTxtName1Caption.AutoSize = true;
            this.lblTxtName1Caption.Location = new System.Drawing.Point(8, 43);
            this.lblTxtName1Caption.Name = "lblTxtName1Caption";
            this.lblTxtName1Caption.Text = "姓名1：";
            // 
            // lblTxtName2Caption
            // 
            this.lblTxtName2Caption.AutoSize = true;
            this.lblTxtName2Caption.Location = new System.Drawing.Point(248, 43);
            this.lblTxtName2Caption.Name = "lblTxtName2Caption";
            this.lblTxtName2Caption.Text = "姓名2：";
            // 
            // lblCmbPaymentMethodCaption
            // 
            this.lblCmbPaymentMethodCaption.AutoSize = true;
            this.lblCmbPaymentMethodCaption.Location = new System.Drawing.Point(248, 75);
            this.lblCmbPaymentMethodCaption.Name = "lblCmbPaymentMethodCaption";
            this.lblCmbPaymentMethodCaption.Text = "支付方式：";
            // 
            // lblTxtRemarkCaption
            // 
            this.lblTxtRemarkCaption.AutoSize = true;
            this.lblTxtRemarkCaption.Location = new System.Drawing.Point(8, 107);
            this.lblTxtRemarkCaption.Name = "lblTxtRemarkCaption";
            this.lblTxtRemarkCaption.Text = "备注：";
            // 
            // OpenSinglePaymentSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 236);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "OpenSinglePaymentSuperSmallForm";
            this.Text = "开单收款";
            this.Shown += new System.EventHandler(this.OpenSinglePaymentSuperSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbPaymentMethod;
        protected OBLERIX.ComponentLibrary.LabelEx lblName1;
        protected OBLERIX.ComponentLibrary.LabelEx lblName2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAmount;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtName1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtName2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtOrderNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtRemark;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtAmountCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtOrderNumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtName1Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtName2Caption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbPaymentMethodCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtRemarkCaption;
    }
}
