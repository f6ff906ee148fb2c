using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class ConditionQuerySamllForm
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
            this.chkTimePeriod = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbCustomerSource = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbTaoXiCategory = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbtreevDesignerName = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevEarlyRepairName = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevFilmSelectionName = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevMakeupArtistNmae = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevRefinementName = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtrrevPhotographerNmae = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtrrevStoreNmae = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.dtpEndDateTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.dtpStartDateTime = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.panelCustomerSource = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelDesignerName = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEarlyRepairName = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelFilmSelectionName = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelMakeupArtistNmae = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelPhotographerNmae = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelRefinementName = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelStoreNmae = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelTaoXiCategory = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblDtpStartDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDtpEndDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbCustomerSourceCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevDesignerNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevEarlyRepairNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevFilmSelectionNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevMakeupArtistNmaeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtrrevPhotographerNmaeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevRefinementNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtrrevStoreNmaeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbTaoXiCategoryCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelCustomerSource.SuspendLayout();
            this.panelTaoXiCategory.SuspendLayout();
            this.panelDesignerName.SuspendLayout();
            this.panelEarlyRepairName.SuspendLayout();
            this.panelFilmSelectionName.SuspendLayout();
            this.panelMakeupArtistNmae.SuspendLayout();
            this.panelRefinementName.SuspendLayout();
            this.panelPhotographerNmae.SuspendLayout();
            this.panelStoreNmae.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.chkTimePeriod);
            this.plExMainContainer.Controls.Add(this.dtpEndDateTime);
            this.plExMainContainer.Controls.Add(this.dtpStartDateTime);
            this.plExMainContainer.Controls.Add(this.panelCustomerSource);
            this.plExMainContainer.Controls.Add(this.panelDesignerName);
            this.plExMainContainer.Controls.Add(this.panelEarlyRepairName);
            this.plExMainContainer.Controls.Add(this.panelFilmSelectionName);
            this.plExMainContainer.Controls.Add(this.panelMakeupArtistNmae);
            this.plExMainContainer.Controls.Add(this.panelPhotographerNmae);
            this.plExMainContainer.Controls.Add(this.panelRefinementName);
            this.plExMainContainer.Controls.Add(this.panelStoreNmae);
            this.plExMainContainer.Controls.Add(this.panelTaoXiCategory);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.lblDtpStartDateTimeCaption);
            this.plExMainContainer.Controls.Add(this.lblDtpEndDateTimeCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 510);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 510);
            // 
            // chkTimePeriod
            // 
            this.chkTimePeriod.Location = new System.Drawing.Point(8, 8);
            this.chkTimePeriod.Name = "chkTimePeriod";
            this.chkTimePeriod.Size = new System.Drawing.Size(110, 24);
            this.chkTimePeriod.TabIndex = 0;
            this.chkTimePeriod.Text = "时间段";
            this.chkTimePeriod.Click += new System.EventHandler(this.chkTimePeriod_Click);
            // 
            // cmbCustomerSource
            // 
            this.cmbCustomerSource.Location = new System.Drawing.Point(88, 6);
            this.cmbCustomerSource.Name = "cmbCustomerSource";
            this.cmbCustomerSource.Size = new System.Drawing.Size(150, 24);
            this.cmbCustomerSource.TabIndex = 1;
            // 
            // cmbTaoXiCategory
            // 
            this.cmbTaoXiCategory.Location = new System.Drawing.Point(88, 6);
            this.cmbTaoXiCategory.Name = "cmbTaoXiCategory";
            this.cmbTaoXiCategory.Size = new System.Drawing.Size(150, 24);
            this.cmbTaoXiCategory.TabIndex = 2;
            // 
            // cmbtreevDesignerName
            // 
            this.cmbtreevDesignerName.Location = new System.Drawing.Point(88, 6);
            this.cmbtreevDesignerName.Name = "cmbtreevDesignerName";
            this.cmbtreevDesignerName.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevDesignerName.TabIndex = 3;
            // 
            // cmbtreevEarlyRepairName
            // 
            this.cmbtreevEarlyRepairName.Location = new System.Drawing.Point(88, 6);
            this.cmbtreevEarlyRepairName.Name = "cmbtreevEarlyRepairName";
            this.cmbtreevEarlyRepairName.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevEarlyRepairName.TabIndex = 4;
            // 
            // cmbtreevFilmSelectionName
            // 
            this.cmbtreevFilmSelectionName.Location = new System.Drawing.Point(88, 6);
            this.cmbtreevFilmSelectionName.Name = "cmbtreevFilmSelectionName";
            this.cmbtreevFilmSelectionName.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevFilmSelectionName.TabIndex = 5;
            // 
            // cmbtreevMakeupArtistNmae
            // 
            this.cmbtreevMakeupArtistNmae.Location = new System.Drawing.Point(88, 6);
            this.cmbtreevMakeupArtistNmae.Name = "cmbtreevMakeupArtistNmae";
            this.cmbtreevMakeupArtistNmae.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevMakeupArtistNmae.TabIndex = 6;
            // 
            // cmbtreevRefinementName
            // 
            this.cmbtreevRefinementName.Location = new System.Drawing.Point(88, 6);
            this.cmbtreevRefinementName.Name = "cmbtreevRefinementName";
            this.cmbtreevRefinementName.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevRefinementName.TabIndex = 7;
            // 
            // cmbtrrevPhotographerNmae
            // 
            this.cmbtrrevPhotographerNmae.Location = new System.Drawing.Point(88, 6);
            this.cmbtrrevPhotographerNmae.Name = "cmbtrrevPhotographerNmae";
            this.cmbtrrevPhotographerNmae.Size = new System.Drawing.Size(150, 24);
            this.cmbtrrevPhotographerNmae.TabIndex = 8;
            // 
            // cmbtrrevStoreNmae
            // 
            this.cmbtrrevStoreNmae.Location = new System.Drawing.Point(88, 6);
            this.cmbtrrevStoreNmae.Name = "cmbtrrevStoreNmae";
            this.cmbtrrevStoreNmae.Size = new System.Drawing.Size(150, 24);
            this.cmbtrrevStoreNmae.TabIndex = 9;
            // 
            // dtpEndDateTime
            // 
            this.dtpEndDateTime.Location = new System.Drawing.Point(448, 8);
            this.dtpEndDateTime.Name = "dtpEndDateTime";
            this.dtpEndDateTime.Size = new System.Drawing.Size(150, 24);
            this.dtpEndDateTime.TabIndex = 10;
            this.dtpEndDateTime.Leave += new System.EventHandler(this.dtpEndTime_Leave);
            // 
            // dtpStartDateTime
            // 
            this.dtpStartDateTime.Location = new System.Drawing.Point(208, 8);
            this.dtpStartDateTime.Name = "dtpStartDateTime";
            this.dtpStartDateTime.Size = new System.Drawing.Size(150, 24);
            this.dtpStartDateTime.TabIndex = 11;
            // 
            // panelCustomerSource
            // 
            this.panelCustomerSource.Controls.Add(this.cmbCustomerSource);
            this.panelCustomerSource.Controls.Add(this.lblCmbCustomerSourceCaption);
            this.panelCustomerSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCustomerSource.Location = new System.Drawing.Point(8, 78);
            this.panelCustomerSource.Name = "panelCustomerSource";
            this.panelCustomerSource.Size = new System.Drawing.Size(884, 40);
            this.panelCustomerSource.TabIndex = 12;
            // 
            // panelDesignerName
            // 
            this.panelDesignerName.Controls.Add(this.cmbtreevDesignerName);
            this.panelDesignerName.Controls.Add(this.lblCmbtreevDesignerNameCaption);
            this.panelDesignerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDesignerName.Location = new System.Drawing.Point(8, 126);
            this.panelDesignerName.Name = "panelDesignerName";
            this.panelDesignerName.Size = new System.Drawing.Size(884, 40);
            this.panelDesignerName.TabIndex = 13;
            // 
            // panelEarlyRepairName
            // 
            this.panelEarlyRepairName.Controls.Add(this.cmbtreevEarlyRepairName);
            this.panelEarlyRepairName.Controls.Add(this.lblCmbtreevEarlyRepairNameCaption);
            this.panelEarlyRepairName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEarlyRepairName.Location = new System.Drawing.Point(8, 174);
            this.panelEarlyRepairName.Name = "panelEarlyRepairName";
            this.panelEarlyRepairName.Size = new System.Drawing.Size(884, 40);
            this.panelEarlyRepairName.TabIndex = 14;
            // 
            // panelFilmSelectionName
            // 
            this.panelFilmSelectionName.Controls.Add(this.cmbtreevFilmSelectionName);
            this.panelFilmSelectionName.Controls.Add(this.lblCmbtreevFilmSelectionNameCaption);
            this.panelFilmSelectionName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFilmSelectionName.Location = new System.Drawing.Point(8, 222);
            this.panelFilmSelectionName.Name = "panelFilmSelectionName";
            this.panelFilmSelectionName.Size = new System.Drawing.Size(884, 40);
            this.panelFilmSelectionName.TabIndex = 15;
            // 
            // panelMakeupArtistNmae
            // 
            this.panelMakeupArtistNmae.Controls.Add(this.cmbtreevMakeupArtistNmae);
            this.panelMakeupArtistNmae.Controls.Add(this.lblCmbtreevMakeupArtistNmaeCaption);
            this.panelMakeupArtistNmae.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMakeupArtistNmae.Location = new System.Drawing.Point(8, 270);
            this.panelMakeupArtistNmae.Name = "panelMakeupArtistNmae";
            this.panelMakeupArtistNmae.Size = new System.Drawing.Size(884, 40);
            this.panelMakeupArtistNmae.TabIndex = 16;
            // 
            // panelPhotographerNmae
            // 
            this.panelPhotographerNmae.Controls.Add(this.cmbtrrevPhotographerNmae);
            this.panelPhotographerNmae.Controls.Add(this.lblCmbtrrevPhotographerNmaeCaption);
            this.panelPhotographerNmae.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPhotographerNmae.Location = new System.Drawing.Point(8, 318);
            this.panelPhotographerNmae.Name = "panelPhotographerNmae";
            this.panelPhotographerNmae.Size = new System.Drawing.Size(884, 40);
            this.panelPhotographerNmae.TabIndex = 17;
            // 
            // panelRefinementName
            // 
            this.panelRefinementName.Controls.Add(this.cmbtreevRefinementName);
            this.panelRefinementName.Controls.Add(this.lblCmbtreevRefinementNameCaption);
            this.panelRefinementName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRefinementName.Location = new System.Drawing.Point(8, 366);
            this.panelRefinementName.Name = "panelRefinementName";
            this.panelRefinementName.Size = new System.Drawing.Size(884, 40);
            this.panelRefinementName.TabIndex = 18;
            // 
            // panelStoreNmae
            // 
            this.panelStoreNmae.Controls.Add(this.cmbtrrevStoreNmae);
            this.panelStoreNmae.Controls.Add(this.lblCmbtrrevStoreNmaeCaption);
            this.panelStoreNmae.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStoreNmae.Location = new System.Drawing.Point(8, 414);
            this.panelStoreNmae.Name = "panelStoreNmae";
            this.panelStoreNmae.Size = new System.Drawing.Size(884, 40);
            this.panelStoreNmae.TabIndex = 19;
            // 
            // panelTaoXiCategory
            // 
            this.panelTaoXiCategory.Controls.Add(this.cmbTaoXiCategory);
            this.panelTaoXiCategory.Controls.Add(this.lblCmbTaoXiCategoryCaption);
            this.panelTaoXiCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTaoXiCategory.Location = new System.Drawing.Point(8, 462);
            this.panelTaoXiCategory.Name = "panelTaoXiCategory";
            this.panelTaoXiCategory.Size = new System.Drawing.Size(884, 40);
            this.panelTaoXiCategory.TabIndex = 20;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblDtpStartDateTimeCaption
            // 
            this.lblDtpStartDateTimeCaption.AutoSize = true;
            this.lblDtpStartDateTimeCaption.Location = new System.Drawing.Point(128, 11);
            this.lblDtpStartDateTimeCaption.Name = "lblDtpStartDateTimeCaption";
            this.lblDtpStartDateTimeCaption.Text = "开始日期时间：";
            // 
            // lblDtpEndDateTimeCaption
            // 
            this.lblDtpEndDateTimeCaption.AutoSize = true;
            this.lblDtpEndDateTimeCaption.Location = new System.Drawing.Point(368, 11);
            this.lblDtpEndDateTimeCaption.Name = "lblDtpEndDateTimeCaption";
            this.lblDtpEndDateTimeCaption.Text = "结束日期时间：";
            // 
            // lblCmbCustomerSourceCaption
            // 
            this.lblCmbCustomerSourceCaption.AutoSize = true;
            this.lblCmbCustomerSourceCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbCustomerSourceCaption.Name = "lblCmbCustomerSourceCaption";
            this.lblCmbCustomerSourceCaption.Text = "客户来源：";
            // 
            // lblCmbtreevDesignerNameCaption
            // 
            this.lblCmbtreevDesignerNameCaption.AutoSize = true;
            this.lblCmbtreevDesignerNameCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbtreevDesignerNameCaption.Name = "lblCmbtreevDesignerNameCaption";
            this.lblCmbtreevDesignerNameCaption.Text = "设计师：";
            // 
            // lblCmbtreevEarlyRepairNameCaption
            // 
            this.lblCmbtreevEarlyRepairNameCaption.AutoSize = true;
            this.lblCmbtreevEarlyRepairNameCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbtreevEarlyRepairNameCaption.Name = "lblCmbtreevEarlyRepairNameCaption";
            this.lblCmbtreevEarlyRepairNameCaption.Text = "初修师：";
            // 
            // lblCmbtreevFilmSelectionNameCaption
            // 
            this.lblCmbtreevFilmSelectionNameCaption.AutoSize = true;
            this.lblCmbtreevFilmSelectionNameCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbtreevFilmSelectionNameCaption.Name = "lblCmbtreevFilmSelectionNameCaption";
            this.lblCmbtreevFilmSelectionNameCaption.Text = "选片师：";
            // 
            // lblCmbtreevMakeupArtistNmaeCaption
            // 
            this.lblCmbtreevMakeupArtistNmaeCaption.AutoSize = true;
            this.lblCmbtreevMakeupArtistNmaeCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbtreevMakeupArtistNmaeCaption.Name = "lblCmbtreevMakeupArtistNmaeCaption";
            this.lblCmbtreevMakeupArtistNmaeCaption.Text = "化妆师：";
            // 
            // lblCmbtrrevPhotographerNmaeCaption
            // 
            this.lblCmbtrrevPhotographerNmaeCaption.AutoSize = true;
            this.lblCmbtrrevPhotographerNmaeCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbtrrevPhotographerNmaeCaption.Name = "lblCmbtrrevPhotographerNmaeCaption";
            this.lblCmbtrrevPhotographerNmaeCaption.Text = "摄影师：";
            // 
            // lblCmbtreevRefinementNameCaption
            // 
            this.lblCmbtreevRefinementNameCaption.AutoSize = true;
            this.lblCmbtreevRefinementNameCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbtreevRefinementNameCaption.Name = "lblCmbtreevRefinementNameCaption";
            this.lblCmbtreevRefinementNameCaption.Text = "精修师：";
            // 
            // lblCmbtrrevStoreNmaeCaption
            // 
            this.lblCmbtrrevStoreNmaeCaption.AutoSize = true;
            this.lblCmbtrrevStoreNmaeCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbtrrevStoreNmaeCaption.Name = "lblCmbtrrevStoreNmaeCaption";
            this.lblCmbtrrevStoreNmaeCaption.Text = "门店：";
            // 
            // lblCmbTaoXiCategoryCaption
            // 
            this.lblCmbTaoXiCategoryCaption.AutoSize = true;
            this.lblCmbTaoXiCategoryCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbTaoXiCategoryCaption.Name = "lblCmbTaoXiCategoryCaption";
            this.lblCmbTaoXiCategoryCaption.Text = "套系类别：";
            // 
            // ConditionQuerySamllForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 572);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ConditionQuerySamllForm";
            this.Text = "条件查询";
            this.Shown += new System.EventHandler(this.ConditionQuerySamllForm_Shown);
            this.panelStoreNmae.ResumeLayout(false);
            this.panelStoreNmae.PerformLayout();
            this.panelPhotographerNmae.ResumeLayout(false);
            this.panelPhotographerNmae.PerformLayout();
            this.panelRefinementName.ResumeLayout(false);
            this.panelRefinementName.PerformLayout();
            this.panelMakeupArtistNmae.ResumeLayout(false);
            this.panelMakeupArtistNmae.PerformLayout();
            this.panelFilmSelectionName.ResumeLayout(false);
            this.panelFilmSelectionName.PerformLayout();
            this.panelEarlyRepairName.ResumeLayout(false);
            this.panelEarlyRepairName.PerformLayout();
            this.panelDesignerName.ResumeLayout(false);
            this.panelDesignerName.PerformLayout();
            this.panelTaoXiCategory.ResumeLayout(false);
            this.panelTaoXiCategory.PerformLayout();
            this.panelCustomerSource.ResumeLayout(false);
            this.panelCustomerSource.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.CheckBoxEx chkTimePeriod;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCustomerSource;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTaoXiCategory;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevDesignerName;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevEarlyRepairName;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevFilmSelectionName;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevMakeupArtistNmae;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevRefinementName;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtrrevPhotographerNmae;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtrrevStoreNmae;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpEndDateTime;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpStartDateTime;
        protected OBLERIX.ComponentLibrary.PanelEx panelCustomerSource;
        protected OBLERIX.ComponentLibrary.PanelEx panelDesignerName;
        protected OBLERIX.ComponentLibrary.PanelEx panelEarlyRepairName;
        protected OBLERIX.ComponentLibrary.PanelEx panelFilmSelectionName;
        protected OBLERIX.ComponentLibrary.PanelEx panelMakeupArtistNmae;
        protected OBLERIX.ComponentLibrary.PanelEx panelPhotographerNmae;
        protected OBLERIX.ComponentLibrary.PanelEx panelRefinementName;
        protected OBLERIX.ComponentLibrary.PanelEx panelStoreNmae;
        protected OBLERIX.ComponentLibrary.PanelEx panelTaoXiCategory;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpStartDateTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpEndDateTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbCustomerSourceCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevDesignerNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevEarlyRepairNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevFilmSelectionNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevMakeupArtistNmaeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtrrevPhotographerNmaeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevRefinementNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtrrevStoreNmaeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbTaoXiCategoryCaption;
    }
}
