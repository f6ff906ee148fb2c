using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class ChooseNameSuperSmallForm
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
            this.cmbName = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.dtpDate = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCmbNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDtpDateCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbName);
            this.plExMainContainer.Controls.Add(this.dtpDate);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.lblCmbNameCaption);
            this.plExMainContainer.Controls.Add(this.lblDtpDateCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 150);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 150);
            // 
            // cmbName
            // 
            this.cmbName.Location = new System.Drawing.Point(88, 8);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(150, 24);
            this.cmbName.TabIndex = 0;
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(328, 8);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(150, 24);
            this.dtpDate.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCmbNameCaption
            // 
            this.lblCmbNameCaption.AutoSize = true;
            this.lblCmbNameCaption.Location = new System.Drawing.Point(8, 11);
            this.lblCmbNameCaption.Name = "lblCmbNameCaption";
            this.lblCmbNameCaption.Text = "姓名：";
            // 
            // lblDtpDateCaption
            // 
            this.lblDtpDateCaption.AutoSize = true;
            this.lblDtpDateCaption.Location = new System.Drawing.Point(248, 11);
            this.lblDtpDateCaption.Name = "lblDtpDateCaption";
            this.lblDtpDateCaption.Text = "日期：";
            // 
            // ChooseNameSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 212);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ChooseNameSuperSmallForm";
            this.Text = "选择姓名";
            this.Shown += new System.EventHandler(this.ChooseNameSuperSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbName;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpDate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpDateCaption;
    }
}
