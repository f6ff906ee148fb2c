using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using System.Drawing;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    partial class FrmReceivablesPrint
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；otherwise false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceivablesPrint));
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.cmbPay_PaymentMethod = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPay_AmountOf = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.lblName1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_CustomerName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtTsorder_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Size = new System.Drawing.Size(384, 486);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(384, 486);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(325, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(352, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(298, 0);
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.cmbPay_PaymentMethod);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.txtPay_Remark);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.labelEx13);
            this.panelEx2.Controls.Add(this.txtPay_AmountOf);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.txtTsorder_Name);
            this.panelEx2.Controls.Add(this.lblName2);
            this.panelEx2.Controls.Add(this.txtTsorder_Telephone);
            this.panelEx2.Controls.Add(this.lblName1);
            this.panelEx2.Controls.Add(this.txtTsorder_CustomerName);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.txtTsorder_Number);
            this.panelEx2.Location = new System.Drawing.Point(16, 20);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(351, 450);
            this.panelEx2.TabIndex = 5;
            // 
            // cmbPay_PaymentMethod
            // 
            this.cmbPay_PaymentMethod.AfterSelectLevelFirstNode = true;
            this.cmbPay_PaymentMethod.DropDownHeight = 220;
            this.cmbPay_PaymentMethod.DropDownShow = false;
            this.cmbPay_PaymentMethod.FormattingEnabled = true;
            this.cmbPay_PaymentMethod.IntegralHeight = false;
            this.cmbPay_PaymentMethod.IsNodeMouseClick = true;
            this.cmbPay_PaymentMethod.IsSelectParentNode = false;
            this.cmbPay_PaymentMethod.Location = new System.Drawing.Point(114, 248);
            this.cmbPay_PaymentMethod.Name = "cmbPay_PaymentMethod";
            this.cmbPay_PaymentMethod.ReadOnly = true;
            this.cmbPay_PaymentMethod.Size = new System.Drawing.Size(184, 20);
            this.cmbPay_PaymentMethod.StrKey = null;
            this.cmbPay_PaymentMethod.TabIndex = 221;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx8.Location = new System.Drawing.Point(38, 246);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(73, 17);
            this.labelEx8.TabIndex = 135;
            this.labelEx8.Text = "*支付方式：";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx10.Location = new System.Drawing.Point(67, 289);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(44, 17);
            this.labelEx10.TabIndex = 134;
            this.labelEx10.Text = "备注：";
            // 
            // txtPay_Remark
            // 
            this.txtPay_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_Remark.EmptyTextTip = null;
            this.txtPay_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_Remark.Location = new System.Drawing.Point(114, 286);
            this.txtPay_Remark.Multiline = true;
            this.txtPay_Remark.Name = "txtPay_Remark";
            this.txtPay_Remark.Size = new System.Drawing.Size(183, 91);
            this.txtPay_Remark.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.IsCustomBackImg = false;
            this.btnClose.IsShowText = true;
            this.btnClose.Location = new System.Drawing.Point(205, 386);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 132;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImg")));
            this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.IsCustomBackImg = false;
            this.btnSave.IsShowText = true;
            this.btnSave.Location = new System.Drawing.Point(114, 386);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 131;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx13.Location = new System.Drawing.Point(37, 217);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(73, 17);
            this.labelEx13.TabIndex = 125;
            this.labelEx13.Text = "*收款金额：";
            // 
            // txtPay_AmountOf
            // 
            this.txtPay_AmountOf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPay_AmountOf.EmptyTextTip = null;
            this.txtPay_AmountOf.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtPay_AmountOf.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPay_AmountOf.Location = new System.Drawing.Point(114, 214);
            this.txtPay_AmountOf.Name = "txtPay_AmountOf";
            this.txtPay_AmountOf.Size = new System.Drawing.Size(187, 23);
            this.txtPay_AmountOf.TabIndex = 0;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.BackColor = System.Drawing.Color.Transparent;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(242, 75, 103);
            this.labelEx7.Location = new System.Drawing.Point(20, 18);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(56, 17);
            this.labelEx7.TabIndex = 123;
            this.labelEx7.Text = "客户资料";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.BackColor = System.Drawing.Color.Transparent;
            this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(242, 75, 103);
            this.labelEx5.Location = new System.Drawing.Point(23, 183);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(56, 17);
            this.labelEx5.TabIndex = 122;
            this.labelEx5.Text = "收款详情";
            // 
            // lblName2
            // 
            this.lblName2.AutoSize = true;
            this.lblName2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName2.Location = new System.Drawing.Point(58, 137);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(44, 17);
            this.lblName2.TabIndex = 119;
            this.lblName2.Text = "手机：";
            // 
            // txtTsorder_Telephone
            // 
            this.txtTsorder_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_Telephone.EmptyTextTip = null;
            this.txtTsorder_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_Telephone.Location = new System.Drawing.Point(105, 134);
            this.txtTsorder_Telephone.Name = "txtTsorder_Telephone";
            this.txtTsorder_Telephone.ReadOnly = true;
            this.txtTsorder_Telephone.Size = new System.Drawing.Size(187, 23);
            this.txtTsorder_Telephone.TabIndex = 118;
            // 
            // lblName1
            // 
            this.lblName1.AutoSize = true;
            this.lblName1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.lblName1.Location = new System.Drawing.Point(58, 105);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(44, 17);
            this.lblName1.TabIndex = 117;
            this.lblName1.Text = "客户：";
            // 
            // txtTsorder_CustomerName
            // 
            this.txtTsorder_CustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_CustomerName.EmptyTextTip = null;
            this.txtTsorder_CustomerName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_CustomerName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_CustomerName.Location = new System.Drawing.Point(105, 103);
            this.txtTsorder_CustomerName.Name = "txtTsorder_CustomerName";
            this.txtTsorder_CustomerName.ReadOnly = true;
            this.txtTsorder_CustomerName.Size = new System.Drawing.Size(187, 23);
            this.txtTsorder_CustomerName.TabIndex = 116;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx6.Location = new System.Drawing.Point(52, 45);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(49, 17);
            this.labelEx6.TabIndex = 115;
            this.labelEx6.Text = "*单号：";
            // 
            // txtTsorder_Number
            // 
            this.txtTsorder_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_Number.EmptyTextTip = null;
            this.txtTsorder_Number.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_Number.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_Number.Location = new System.Drawing.Point(105, 42);
            this.txtTsorder_Number.Name = "txtTsorder_Number";
            this.txtTsorder_Number.ReadOnly = true;
            this.txtTsorder_Number.Size = new System.Drawing.Size(187, 23);
            this.txtTsorder_Number.TabIndex = 114;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx4.Location = new System.Drawing.Point(35, 75);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(68, 17);
            this.labelEx4.TabIndex = 121;
            this.labelEx4.Text = "项目名称：";
            // 
            // txtTsorder_Name
            // 
            this.txtTsorder_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTsorder_Name.EmptyTextTip = null;
            this.txtTsorder_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtTsorder_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTsorder_Name.Location = new System.Drawing.Point(105, 73);
            this.txtTsorder_Name.Name = "txtTsorder_Name";
            this.txtTsorder_Name.ReadOnly = true;
            this.txtTsorder_Name.Size = new System.Drawing.Size(187, 23);
            this.txtTsorder_Name.TabIndex = 120;
            // 
            // FrmReceivablesPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(384, 551);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MinimizeBox = false;
            this.Name = "FrmReceivablesPrint";
            this.Text = "收款打印";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelEx panelEx2;
        protected ComboBoxTreeViewEx cmbPay_PaymentMethod;
        private LabelEx labelEx8;
        private LabelEx labelEx10;
        protected TextBoxBasicEx txtPay_Remark;
        protected ButtonEx btnClose;
        protected ButtonEx btnSave;
        private LabelEx labelEx13;
        protected TextBoxBasicEx txtPay_AmountOf;
        private LabelEx labelEx7;
        private LabelEx labelEx5;
        protected LabelEx lblName2;
        protected TextBoxBasicEx txtTsorder_Telephone;
        protected LabelEx lblName1;
        protected TextBoxBasicEx txtTsorder_CustomerName;
        private LabelEx labelEx6;
        protected TextBoxBasicEx txtTsorder_Number;
        protected LabelEx labelEx4;
        protected TextBoxBasicEx txtTsorder_Name;


    }
}
