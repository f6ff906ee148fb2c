using System.Drawing;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.OtherIncome
{
    partial class FrmOtherIncomeEntry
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtherIncomeEntry));
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnSet = new OBLERIX.ComponentLibrary.ButtonForm();
            this.btnupdate = new OBLERIX.ComponentLibrary.ButtonForm();
            this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtOiae_ProjectName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_PersonHandling = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_IEDatetime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtOiae_Money = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtOiae_ThePayer = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnCanle = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbPay_PaymentMethod = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(585, 464);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(585, 464);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(553, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(651, 0);
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.cmbPay_PaymentMethod);
            this.panelEx1.Controls.Add(this.btnSet);
            this.panelEx1.Controls.Add(this.btnupdate);
            this.panelEx1.Controls.Add(this.labelEx10);
            this.panelEx1.Controls.Add(this.txtOiae_Remark);
            this.panelEx1.Controls.Add(this.txtOiae_ProjectName);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx11);
            this.panelEx1.Controls.Add(this.labelEx8);
            this.panelEx1.Controls.Add(this.txtOiae_PersonHandling);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.txtOiae_IEDatetime);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.txtOiae_Money);
            this.panelEx1.Controls.Add(this.txtOiae_ThePayer);
            this.panelEx1.Controls.Add(this.labelEx15);
            this.panelEx1.Controls.Add(this.btnCanle);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Location = new System.Drawing.Point(15, 15);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(554, 439);
            this.panelEx1.TabIndex = 1;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSet.BackImg")));
            this.btnSet.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSet.ForeColor = System.Drawing.Color.White;
            this.btnSet.IsCustomBackImg = false;
            this.btnSet.IsShowText = true;
            this.btnSet.Location = new System.Drawing.Point(374, 148);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(87, 26);
            this.btnSet.TabIndex = 175;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            // 
            // btnupdate
            // 
            this.btnupdate.BackColor = System.Drawing.Color.Transparent;
            this.btnupdate.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnupdate.BackImg")));
            this.btnupdate.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnupdate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnupdate.ForeColor = System.Drawing.Color.White;
            this.btnupdate.IsCustomBackImg = false;
            this.btnupdate.IsShowText = true;
            this.btnupdate.Location = new System.Drawing.Point(374, 189);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(87, 26);
            this.btnupdate.TabIndex = 174;
            this.btnupdate.Text = "更改";
            this.btnupdate.UseVisualStyleBackColor = false;
            this.btnupdate.Visible = false;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx10.Location = new System.Drawing.Point(103, 154);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(73, 17);
            this.labelEx10.TabIndex = 171;
            this.labelEx10.Text = "*支付方式：";
            // 
            // txtOiae_Remark
            // 
            this.txtOiae_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_Remark.EmptyTextTip = null;
            this.txtOiae_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_Remark.Location = new System.Drawing.Point(175, 268);
            this.txtOiae_Remark.Multiline = true;
            this.txtOiae_Remark.Name = "txtOiae_Remark";
            this.txtOiae_Remark.Size = new System.Drawing.Size(188, 65);
            this.txtOiae_Remark.TabIndex = 6;
            // 
            // txtOiae_ProjectName
            // 
            this.txtOiae_ProjectName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_ProjectName.EmptyTextTip = null;
            this.txtOiae_ProjectName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_ProjectName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_ProjectName.Location = new System.Drawing.Point(175, 63);
            this.txtOiae_ProjectName.Name = "txtOiae_ProjectName";
            this.txtOiae_ProjectName.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_ProjectName.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx2.Location = new System.Drawing.Point(101, 69);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(73, 17);
            this.labelEx2.TabIndex = 156;
            this.labelEx2.Text = "*项目名称：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx11.Location = new System.Drawing.Point(131, 273);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(44, 17);
            this.labelEx11.TabIndex = 170;
            this.labelEx11.Text = "备注：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx8.Location = new System.Drawing.Point(112, 232);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(61, 17);
            this.labelEx8.TabIndex = 167;
            this.labelEx8.Text = "*录单人：";
            // 
            // txtOiae_PersonHandling
            // 
            this.txtOiae_PersonHandling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_PersonHandling.EmptyTextTip = null;
            this.txtOiae_PersonHandling.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_PersonHandling.Enabled = false;
            this.txtOiae_PersonHandling.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_PersonHandling.Location = new System.Drawing.Point(175, 226);
            this.txtOiae_PersonHandling.Name = "txtOiae_PersonHandling";
            this.txtOiae_PersonHandling.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_PersonHandling.TabIndex = 5;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx7.Location = new System.Drawing.Point(124, 192);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(49, 17);
            this.labelEx7.TabIndex = 165;
            this.labelEx7.Text = "*日期：";
            // 
            // txtOiae_IEDatetime
            // 
            this.txtOiae_IEDatetime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_IEDatetime.EmptyTextTip = null;
            this.txtOiae_IEDatetime.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_IEDatetime.Enabled = false;
            this.txtOiae_IEDatetime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_IEDatetime.Location = new System.Drawing.Point(175, 186);
            this.txtOiae_IEDatetime.Name = "txtOiae_IEDatetime";
            this.txtOiae_IEDatetime.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_IEDatetime.TabIndex = 4;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx4.Location = new System.Drawing.Point(125, 116);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(49, 17);
            this.labelEx4.TabIndex = 163;
            this.labelEx4.Text = "*金额：";
            // 
            // txtOiae_Money
            // 
            this.txtOiae_Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_Money.EmptyTextTip = null;
            this.txtOiae_Money.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_Money.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_Money.Location = new System.Drawing.Point(175, 110);
            this.txtOiae_Money.Name = "txtOiae_Money";
            this.txtOiae_Money.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_Money.TabIndex = 2;
            // 
            // txtOiae_ThePayer
            // 
            this.txtOiae_ThePayer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOiae_ThePayer.EmptyTextTip = null;
            this.txtOiae_ThePayer.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtOiae_ThePayer.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOiae_ThePayer.Location = new System.Drawing.Point(175, 21);
            this.txtOiae_ThePayer.Name = "txtOiae_ThePayer";
            this.txtOiae_ThePayer.Size = new System.Drawing.Size(192, 23);
            this.txtOiae_ThePayer.TabIndex = 0;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(119, 113, 113);
            this.labelEx15.Location = new System.Drawing.Point(115, 26);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(61, 17);
            this.labelEx15.TabIndex = 162;
            this.labelEx15.Text = "*付款人：";
            // 
            // btnCanle
            // 
            this.btnCanle.BackColor = System.Drawing.Color.Transparent;
            this.btnCanle.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCanle.BackImg")));
            this.btnCanle.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCanle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCanle.ForeColor = System.Drawing.Color.White;
            this.btnCanle.IsCustomBackImg = false;
            this.btnCanle.IsShowText = true;
            this.btnCanle.Location = new System.Drawing.Point(268, 354);
            this.btnCanle.Name = "btnCanle";
            this.btnCanle.Size = new System.Drawing.Size(87, 26);
            this.btnCanle.TabIndex = 160;
            this.btnCanle.Text = "取消";
            this.btnCanle.UseVisualStyleBackColor = false;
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
            this.btnSave.Location = new System.Drawing.Point(175, 354);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 159;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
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
            this.cmbPay_PaymentMethod.Location = new System.Drawing.Point(175, 151);
            this.cmbPay_PaymentMethod.Name = "cmbPay_PaymentMethod";
            this.cmbPay_PaymentMethod.ReadOnly = true;
            this.cmbPay_PaymentMethod.Size = new System.Drawing.Size(193, 20);
            this.cmbPay_PaymentMethod.StrKey = null;
            this.cmbPay_PaymentMethod.TabIndex = 221;
            // 
            // FrmOtherIncomeEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(585, 529);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(63, 109, 139);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOtherIncomeEntry";
            this.Text = "其它收入录入";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelEx panelEx1;
        private LabelEx labelEx10;
        protected TextBoxBasicEx txtOiae_Remark;
        protected TextBoxBasicEx txtOiae_ProjectName;
        private LabelEx labelEx2;
        private LabelEx labelEx11;
        private LabelEx labelEx8;
        protected TextBoxBasicEx txtOiae_PersonHandling;
        private LabelEx labelEx7;
        protected TextBoxBasicEx txtOiae_IEDatetime;
        private LabelEx labelEx4;
        protected TextBoxBasicEx txtOiae_Money;
        protected TextBoxBasicEx txtOiae_ThePayer;
        private LabelEx labelEx15;
        protected ButtonEx btnCanle;
        protected ButtonEx btnSave;
        protected ButtonForm btnSet;
        protected ButtonForm btnupdate;
        protected ComboBoxTreeViewEx cmbPay_PaymentMethod;

    }
}
