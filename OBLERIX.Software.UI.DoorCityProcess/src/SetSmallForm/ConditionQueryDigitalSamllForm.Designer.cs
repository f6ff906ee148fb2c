using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class ConditionQueryDigitalSamllForm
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
            this.chkFilmSelectionTime = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkLookDesignTime = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkTakePiecesTime = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbDesignerStatus = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbEarlyRepairStatus = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbFilmSelectionStatus = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbRefinementStatus = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.dtpFilmSelectionEndDateTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.dtpFilmSelectionStartDateTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.dtpLookDesignEndDateTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.dtpLookDesignStartDateTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.dtpTakePiecesEndDateTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.dtpTakePiecesStartDateTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCmbEarlyRepairStatusCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbRefinementStatusCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbFilmSelectionStatusCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbDesignerStatusCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDtpFilmSelectionStartDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDtpFilmSelectionEndDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDtpLookDesignStartDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDtpLookDesignEndDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDtpTakePiecesStartDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDtpTakePiecesEndDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.chkFilmSelectionTime);
            this.plExMainContainer.Controls.Add(this.chkLookDesignTime);
            this.plExMainContainer.Controls.Add(this.chkTakePiecesTime);
            this.plExMainContainer.Controls.Add(this.cmbDesignerStatus);
            this.plExMainContainer.Controls.Add(this.cmbEarlyRepairStatus);
            this.plExMainContainer.Controls.Add(this.cmbFilmSelectionStatus);
            this.plExMainContainer.Controls.Add(this.cmbRefinementStatus);
            this.plExMainContainer.Controls.Add(this.dtpFilmSelectionEndDateTime);
            this.plExMainContainer.Controls.Add(this.dtpFilmSelectionStartDateTime);
            this.plExMainContainer.Controls.Add(this.dtpLookDesignEndDateTime);
            this.plExMainContainer.Controls.Add(this.dtpLookDesignStartDateTime);
            this.plExMainContainer.Controls.Add(this.dtpTakePiecesEndDateTime);
            this.plExMainContainer.Controls.Add(this.dtpTakePiecesStartDateTime);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.lblCmbEarlyRepairStatusCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbRefinementStatusCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbFilmSelectionStatusCaption);
            this.plExMainContainer.Controls.Add(this.lblCmbDesignerStatusCaption);
            this.plExMainContainer.Controls.Add(this.lblDtpFilmSelectionStartDateTimeCaption);
            this.plExMainContainer.Controls.Add(this.lblDtpFilmSelectionEndDateTimeCaption);
            this.plExMainContainer.Controls.Add(this.lblDtpLookDesignStartDateTimeCaption);
            this.plExMainContainer.Controls.Add(this.lblDtpLookDesignEndDateTimeCaption);
            this.plExMainContainer.Controls.Add(this.lblDtpTakePiecesStartDateTimeCaption);
            this.plExMainContainer.Controls.Add(this.lblDtpTakePiecesEndDateTimeCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // chkFilmSelectionTime
            // 
            this.chkFilmSelectionTime.Location = new System.Drawing.Point(248, 40);
            this.chkFilmSelectionTime.Name = "chkFilmSelectionTime";
            this.chkFilmSelectionTime.Size = new System.Drawing.Size(110, 24);
            this.chkFilmSelectionTime.TabIndex = 0;
            this.chkFilmSelectionTime.Text = "选片时间";
            this.chkFilmSelectionTime.Click += new System.EventHandler(this.chkFilmSelectionTime_Click);
            // 
            // chkLookDesignTime
            // 
            this.chkLookDesignTime.Location = new System.Drawing.Point(8, 72);
            this.chkLookDesignTime.Name = "chkLookDesignTime";
            this.chkLookDesignTime.Size = new System.Drawing.Size(110, 24);
            this.chkLookDesignTime.TabIndex = 1;
            this.chkLookDesignTime.Text = "看设计时间";
            this.chkLookDesignTime.Click += new System.EventHandler(this.chkLookDesignTime_Click);
            // 
            // chkTakePiecesTime
            // 
            this.chkTakePiecesTime.Location = new System.Drawing.Point(608, 72);
            this.chkTakePiecesTime.Name = "chkTakePiecesTime";
            this.chkTakePiecesTime.Size = new System.Drawing.Size(110, 24);
            this.chkTakePiecesTime.TabIndex = 2;
            this.chkTakePiecesTime.Text = "取件时间";
            this.chkTakePiecesTime.Click += new System.EventHandler(this.chkTakePiecesTime_Click);
            // 
            // cmbDesignerStatus
            // 
            this.cmbDesignerStatus.Location = new System.Drawing.Point(88, 40);
            this.cmbDesignerStatus.Name = "cmbDesignerStatus";
            this.cmbDesignerStatus.Size = new System.Drawing.Size(150, 24);
            this.cmbDesignerStatus.TabIndex = 3;
            // 
            // cmbEarlyRepairStatus
            // 
            this.cmbEarlyRepairStatus.Location = new System.Drawing.Point(88, 8);
            this.cmbEarlyRepairStatus.Name = "cmbEarlyRepairStatus";
            this.cmbEarlyRepairStatus.Size = new System.Drawing.Size(150, 24);
            this.cmbEarlyRepairStatus.TabIndex = 4;
            // 
            // cmbFilmSelectionStatus
            // 
            this.cmbFilmSelectionStatus.Location = new System.Drawing.Point(568, 8);
            this.cmbFilmSelectionStatus.Name = "cmbFilmSelectionStatus";
            this.cmbFilmSelectionStatus.Size = new System.Drawing.Size(150, 24);
            this.cmbFilmSelectionStatus.TabIndex = 5;
            // 
            // cmbRefinementStatus
            // 
            this.cmbRefinementStatus.Location = new System.Drawing.Point(328, 8);
            this.cmbRefinementStatus.Name = "cmbRefinementStatus";
            this.cmbRefinementStatus.Size = new System.Drawing.Size(150, 24);
            this.cmbRefinementStatus.TabIndex = 6;
            // 
            // dtpFilmSelectionEndDateTime
            // 
            this.dtpFilmSelectionEndDateTime.Location = new System.Drawing.Point(688, 40);
            this.dtpFilmSelectionEndDateTime.Name = "dtpFilmSelectionEndDateTime";
            this.dtpFilmSelectionEndDateTime.Size = new System.Drawing.Size(150, 24);
            this.dtpFilmSelectionEndDateTime.TabIndex = 7;
            // 
            // dtpFilmSelectionStartDateTime
            // 
            this.dtpFilmSelectionStartDateTime.Location = new System.Drawing.Point(448, 40);
            this.dtpFilmSelectionStartDateTime.Name = "dtpFilmSelectionStartDateTime";
            this.dtpFilmSelectionStartDateTime.Size = new System.Drawing.Size(150, 24);
            this.dtpFilmSelectionStartDateTime.TabIndex = 8;
            // 
            // dtpLookDesignEndDateTime
            // 
            this.dtpLookDesignEndDateTime.Location = new System.Drawing.Point(448, 72);
            this.dtpLookDesignEndDateTime.Name = "dtpLookDesignEndDateTime";
            this.dtpLookDesignEndDateTime.Size = new System.Drawing.Size(150, 24);
            this.dtpLookDesignEndDateTime.TabIndex = 9;
            // 
            // dtpLookDesignStartDateTime
            // 
            this.dtpLookDesignStartDateTime.Location = new System.Drawing.Point(208, 72);
            this.dtpLookDesignStartDateTime.Name = "dtpLookDesignStartDateTime";
            this.dtpLookDesignStartDateTime.Size = new System.Drawing.Size(150, 24);
            this.dtpLookDesignStartDateTime.TabIndex = 10;
            // 
            // dtpTakePiecesEndDateTime
            // 
            this.dtpTakePiecesEndDateTime.Location = new System.Drawing.Point(328, 104);
            this.dtpTakePiecesEndDateTime.Name = "dtpTakePiecesEndDateTime";
            this.dtpTakePiecesEndDateTime.Size = new System.Drawing.Size(150, 24);
            this.dtpTakePiecesEndDateTime.TabIndex = 11;
            // 
            // dtpTakePiecesStartDateTime
            // 
            this.dtpTakePiecesStartDateTime.Location = new System.Drawing.Point(88, 104);
            this.dtpTakePiecesStartDateTime.Name = "dtpTakePiecesStartDateTime";
            this.dtpTakePiecesStartDateTime.Size = new System.Drawing.Size(150, 24);
            this.dtpTakePiecesStartDateTime.TabIndex = 12;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCmbEarlyRepairStatusCaption
            // 
            this.lblCmbEarlyRepairStatusCaption.AutoSize = true;
            this.lblCmbEarlyRepairStatusCaption.Location = new System.Drawing.Point(8, 11);
            this.lblCmbEarlyRepairStatusCaption.Name = "lblCmbEarlyRepairStatusCaption";
            this.lblCmbEarlyRepairStatusCaption.Text = "初修状态：";
            // 
            // lblCmbRefinementStatusCaption
            // 
            this.lblCmbRefinementStatusCaption.AutoSize = true;
            this.lblCmbRefinementStatusCaption.Location = new System.Drawing.Point(248, 11);
            this.lblCmbRefinementStatusCaption.Name = "lblCmbRefinementStatusCaption";
            this.lblCmbRefinementStatusCaption.Text = "精修状态：";
            // 
            // lblCmbFilmSelectionStatusCaption
            // 
            this.lblCmbFilmSelectionStatusCaption.AutoSize = true;
            this.lblCmbFilmSelectionStatusCaption.Location = new System.Drawing.Point(488, 11);
            this.lblCmbFilmSelectionStatusCaption.Name = "lblCmbFilmSelectionStatusCaption";
            this.lblCmbFilmSelectionStatusCaption.Text = "选片状态：";
            // 
            // lblCmbDesignerStatusCaption
            // 
            this.lblCmbDesignerStatusCaption.AutoSize = true;
            this.lblCmbDesignerStatusCaption.Location = new System.Drawing.Point(8, 43);
            this.lblCmbDesignerStatusCaption.Name = "lblCmbDesignerStatusCaption";
            this.lblCmbDesignerStatusCaption.Text = "设计师状态：";
            // 
            // lblDtpFilmSelectionStartDateTimeCaption
            // 
            this.lblDtpFilmSelectionStartDateTimeCaption.AutoSize = true;
            this.lblDtpFilmSelectionStartDateTimeCaption.Location = new System.Drawing.Point(368, 43);
            this.lblDtpFilmSelectionStartDateTimeCaption.Name = "lblDtpFilmSelectionStartDateTimeCaption";
            this.lblDtpFilmSelectionStartDateTimeCaption.Text = "选片开始日期时间：";
            // 
            // lblDtpFilmSelectionEndDateTimeCaption
            // 
            this.lblDtpFilmSelectionEndDateTimeCaption.AutoSize = true;
            this.lblDtpFilmSelectionEndDateTimeCaption.Location = new System.Drawing.Point(608, 43);
            this.lblDtpFilmSelectionEndDateTimeCaption.Name = "lblDtpFilmSelectionEndDateTimeCaption";
            this.lblDtpFilmSelectionEndDateTimeCaption.Text = "选片结束日期时间：";
            // 
            // lblDtpLookDesignStartDateTimeCaption
            // 
            this.lblDtpLookDesignStartDateTimeCaption.AutoSize = true;
            this.lblDtpLookDesignStartDateTimeCaption.Location = new System.Drawing.Point(128, 75);
            this.lblDtpLookDesignStartDateTimeCaption.Name = "lblDtpLookDesignStartDateTimeCaption";
            this.lblDtpLookDesignStartDateTimeCaption.Text = "看设计开始日期时间：";
            // 
            // lblDtpLookDesignEndDateTimeCaption
            // 
            this.lblDtpLookDesignEndDateTimeCaption.AutoSize = true;
            this.lblDtpLookDesignEndDateTimeCaption.Location = new System.Drawing.Point(368, 75);
            this.lblDtpLookDesignEndDateTimeCaption.Name = "lblDtpLookDesignEndDateTimeCaption";
            this.lblDtpLookDesignEndDateTimeCaption.Text = "看设计结束日期时间：";
            // 
            // lblDtpTakePiecesStartDateTimeCaption
            // 
            this.lblDtpTakePiecesStartDateTimeCaption.AutoSize = true;
            this.lblDtpTakePiecesStartDateTimeCaption.Location = new System.Drawing.Point(8, 107);
            this.lblDtpTakePiecesStartDateTimeCaption.Name = "lblDtpTakePiecesStartDateTimeCaption";
            this.lblDtpTakePiecesStartDateTimeCaption.Text = "取件开始日期时间：";
            // 
            // lblDtpTakePiecesEndDateTimeCaption
            // 
            this.lblDtpTakePiecesEndDateTimeCaption.AutoSize = true;
            this.lblDtpTakePiecesEndDateTimeCaption.Location = new System.Drawing.Point(248, 107);
            this.lblDtpTakePiecesEndDateTimeCaption.Name = "lblDtpTakePiecesEndDateTimeCaption";
            this.lblDtpTakePiecesEndDateTimeCaption.Text = "取件结束日期时间：";
            // 
            // ConditionQueryDigitalSamllForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ConditionQueryDigitalSamllForm";
            this.Text = "数码条件查询";
            this.Shown += new System.EventHandler(this.ConditionQueryDigitalSamllForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.CheckBoxEx chkFilmSelectionTime;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkLookDesignTime;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkTakePiecesTime;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbDesignerStatus;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbEarlyRepairStatus;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbFilmSelectionStatus;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRefinementStatus;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpFilmSelectionEndDateTime;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpFilmSelectionStartDateTime;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpLookDesignEndDateTime;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpLookDesignStartDateTime;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpTakePiecesEndDateTime;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpTakePiecesStartDateTime;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbEarlyRepairStatusCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbRefinementStatusCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbFilmSelectionStatusCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbDesignerStatusCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpFilmSelectionStartDateTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpFilmSelectionEndDateTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpLookDesignStartDateTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpLookDesignEndDateTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpTakePiecesStartDateTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpTakePiecesEndDateTimeCaption;
    }
}
