using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class EngravedCDSmallForm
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
            this.btnSelect = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkDesignAll = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkEarlyRepairAll = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkNarrowingPhotos = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkOriginalPieceAll = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkSelectRefinementPhotos = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbNarrowingPhotos = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDesignSize = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblEarlyRepairSize = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblOriginalPieceSize = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblSelectRefinementPhotosSize = new OBLERIX.ComponentLibrary.LabelEx();
            this.rdoComputerSelect = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoSoftwareSelect = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.txtSelectPath = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnStart = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExportUDisk = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCmbNarrowingPhotosCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtSelectPathCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnSelect);
            this.plExMainContainer.Controls.Add(this.chkDesignAll);
            this.plExMainContainer.Controls.Add(this.chkEarlyRepairAll);
            this.plExMainContainer.Controls.Add(this.chkNarrowingPhotos);
            this.plExMainContainer.Controls.Add(this.chkOriginalPieceAll);
            this.plExMainContainer.Controls.Add(this.chkSelectRefinementPhotos);
            this.plExMainContainer.Controls.Add(this.cmbNarrowingPhotos);
            this.plExMainContainer.Controls.Add(this.labelEx1);
            this.plExMainContainer.Controls.Add(this.lblDesignSize);
            this.plExMainContainer.Controls.Add(this.lblEarlyRepairSize);
            this.plExMainContainer.Controls.Add(this.lblOriginalPieceSize);
            this.plExMainContainer.Controls.Add(this.lblSelectRefinementPhotosSize);
            this.plExMainContainer.Controls.Add(this.rdoComputerSelect);
            this.plExMainContainer.Controls.Add(this.rdoSoftwareSelect);
            this.plExMainContainer.Controls.Add(this.txtSelectPath);
            this.plExMainContainer.Controls.Add(this.btnStart);
            this.plExMainContainer.Controls.Add(this.btnExportUDisk);
            this.plExMainContainer.Controls.Add(this.lblCmbNarrowingPhotosCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtSelectPathCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(8, 104);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 28);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // chkDesignAll
            // 
            this.chkDesignAll.Location = new System.Drawing.Point(608, 8);
            this.chkDesignAll.Name = "chkDesignAll";
            this.chkDesignAll.Size = new System.Drawing.Size(110, 24);
            this.chkDesignAll.TabIndex = 1;
            this.chkDesignAll.Text = "全部";
            this.chkDesignAll.CheckedChanged += new System.EventHandler(this.chkDesignAll_CheckedChanged);
            // 
            // chkEarlyRepairAll
            // 
            this.chkEarlyRepairAll.Location = new System.Drawing.Point(728, 8);
            this.chkEarlyRepairAll.Name = "chkEarlyRepairAll";
            this.chkEarlyRepairAll.Size = new System.Drawing.Size(110, 24);
            this.chkEarlyRepairAll.TabIndex = 2;
            this.chkEarlyRepairAll.Text = "全部";
            this.chkEarlyRepairAll.CheckedChanged += new System.EventHandler(this.chkEarlyRepairAll_CheckedChanged);
            // 
            // chkNarrowingPhotos
            // 
            this.chkNarrowingPhotos.Location = new System.Drawing.Point(248, 72);
            this.chkNarrowingPhotos.Name = "chkNarrowingPhotos";
            this.chkNarrowingPhotos.Size = new System.Drawing.Size(110, 24);
            this.chkNarrowingPhotos.TabIndex = 3;
            this.chkNarrowingPhotos.Text = "缩小照片";
            this.chkNarrowingPhotos.Click += new System.EventHandler(this.chkNarrowingPhotos_Click);
            // 
            // chkOriginalPieceAll
            // 
            this.chkOriginalPieceAll.Location = new System.Drawing.Point(8, 40);
            this.chkOriginalPieceAll.Name = "chkOriginalPieceAll";
            this.chkOriginalPieceAll.Size = new System.Drawing.Size(110, 24);
            this.chkOriginalPieceAll.TabIndex = 4;
            this.chkOriginalPieceAll.Text = "全部";
            this.chkOriginalPieceAll.CheckedChanged += new System.EventHandler(this.chkOriginalPieceAll_CheckedChanged);
            // 
            // chkSelectRefinementPhotos
            // 
            this.chkSelectRefinementPhotos.Location = new System.Drawing.Point(488, 8);
            this.chkSelectRefinementPhotos.Name = "chkSelectRefinementPhotos";
            this.chkSelectRefinementPhotos.Size = new System.Drawing.Size(110, 24);
            this.chkSelectRefinementPhotos.TabIndex = 5;
            this.chkSelectRefinementPhotos.Text = "精修照片";
            this.chkSelectRefinementPhotos.CheckedChanged += new System.EventHandler(this.chkSelectRefinementPhotos_CheckedChanged);
            // 
            // cmbNarrowingPhotos
            // 
            this.cmbNarrowingPhotos.Location = new System.Drawing.Point(88, 8);
            this.cmbNarrowingPhotos.Name = "cmbNarrowingPhotos";
            this.cmbNarrowingPhotos.Size = new System.Drawing.Size(150, 24);
            this.cmbNarrowingPhotos.TabIndex = 6;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(608, 40);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(110, 20);
            this.labelEx1.TabIndex = 7;
            this.labelEx1.AutoSize = true;
            this.labelEx1.Text = "";
            // 
            // lblDesignSize
            // 
            this.lblDesignSize.Location = new System.Drawing.Point(248, 40);
            this.lblDesignSize.Name = "lblDesignSize";
            this.lblDesignSize.Size = new System.Drawing.Size(110, 20);
            this.lblDesignSize.TabIndex = 8;
            this.lblDesignSize.AutoSize = true;
            this.lblDesignSize.Text = "设计大小";
            // 
            // lblEarlyRepairSize
            // 
            this.lblEarlyRepairSize.Location = new System.Drawing.Point(368, 40);
            this.lblEarlyRepairSize.Name = "lblEarlyRepairSize";
            this.lblEarlyRepairSize.Size = new System.Drawing.Size(110, 20);
            this.lblEarlyRepairSize.TabIndex = 9;
            this.lblEarlyRepairSize.AutoSize = true;
            this.lblEarlyRepairSize.Text = "初修大小";
            // 
            // lblOriginalPieceSize
            // 
            this.lblOriginalPieceSize.Location = new System.Drawing.Point(488, 40);
            this.lblOriginalPieceSize.Name = "lblOriginalPieceSize";
            this.lblOriginalPieceSize.Size = new System.Drawing.Size(110, 20);
            this.lblOriginalPieceSize.TabIndex = 10;
            this.lblOriginalPieceSize.AutoSize = true;
            this.lblOriginalPieceSize.Text = "原片大小";
            // 
            // lblSelectRefinementPhotosSize
            // 
            this.lblSelectRefinementPhotosSize.Location = new System.Drawing.Point(128, 40);
            this.lblSelectRefinementPhotosSize.Name = "lblSelectRefinementPhotosSize";
            this.lblSelectRefinementPhotosSize.Size = new System.Drawing.Size(110, 20);
            this.lblSelectRefinementPhotosSize.TabIndex = 11;
            this.lblSelectRefinementPhotosSize.AutoSize = true;
            this.lblSelectRefinementPhotosSize.Text = "精修照片大小";
            // 
            // rdoComputerSelect
            // 
            this.rdoComputerSelect.Location = new System.Drawing.Point(368, 8);
            this.rdoComputerSelect.Name = "rdoComputerSelect";
            this.rdoComputerSelect.Size = new System.Drawing.Size(110, 24);
            this.rdoComputerSelect.TabIndex = 12;
            this.rdoComputerSelect.Text = "电脑选片";
            this.rdoComputerSelect.CheckedChanged += new System.EventHandler(this.rdoComputerSelect_CheckedChanged);
            // 
            // rdoSoftwareSelect
            // 
            this.rdoSoftwareSelect.Location = new System.Drawing.Point(248, 8);
            this.rdoSoftwareSelect.Name = "rdoSoftwareSelect";
            this.rdoSoftwareSelect.Size = new System.Drawing.Size(110, 24);
            this.rdoSoftwareSelect.TabIndex = 13;
            this.rdoSoftwareSelect.Text = "软件选片";
            this.rdoSoftwareSelect.CheckedChanged += new System.EventHandler(this.rdoSoftwareSelect_CheckedChanged);
            // 
            // txtSelectPath
            // 
            this.txtSelectPath.Location = new System.Drawing.Point(88, 72);
            this.txtSelectPath.Name = "txtSelectPath";
            this.txtSelectPath.Size = new System.Drawing.Size(150, 24);
            this.txtSelectPath.TabIndex = 14;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(108, 104);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(90, 28);
            this.btnStart.TabIndex = 15;
            this.btnStart.Text = "开始";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnExportUDisk
            // 
            this.btnExportUDisk.Location = new System.Drawing.Point(208, 104);
            this.btnExportUDisk.Name = "btnExportUDisk";
            this.btnExportUDisk.Size = new System.Drawing.Size(90, 28);
            this.btnExportUDisk.TabIndex = 16;
            this.btnExportUDisk.Text = "导出到U盘";
            this.btnExportUDisk.Click += new System.EventHandler(this.btnExportUDisk_Click);
            // 
            // lblCmbNarrowingPhotosCaption
            // 
            this.lblCmbNarrowingPhotosCaption.AutoSize = true;
            this.lblCmbNarrowingPhotosCaption.Location = new System.Drawing.Point(8, 11);
            this.lblCmbNarrowingPhotosCaption.Name = "lblCmbNarrowingPhotosCaption";
            this.lblCmbNarrowingPhotosCaption.Text = "缩小尺寸：";
            // 
            // lblTxtSelectPathCaption
            // 
            this.lblTxtSelectPathCaption.AutoSize = true;
            this.lblTxtSelectPathCaption.Location = new System.Drawing.Point(8, 75);
            this.lblTxtSelectPathCaption.Name = "lblTxtSelectPathCaption";
            this.lblTxtSelectPathCaption.Text = "路径：";
            // 
            // EngravedCDSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "EngravedCDSmallForm";
            this.Text = "刻录光盘";
            this.Shown += new System.EventHandler(this.EngravedCDSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnSelect;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDesignAll;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkEarlyRepairAll;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkNarrowingPhotos;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkOriginalPieceAll;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkSelectRefinementPhotos;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbNarrowingPhotos;
        protected OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.LabelEx lblDesignSize;
        protected OBLERIX.ComponentLibrary.LabelEx lblEarlyRepairSize;
        protected OBLERIX.ComponentLibrary.LabelEx lblOriginalPieceSize;
        protected OBLERIX.ComponentLibrary.LabelEx lblSelectRefinementPhotosSize;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoComputerSelect;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoSoftwareSelect;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSelectPath;
        protected OBLERIX.ComponentLibrary.ButtonEx btnStart;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExportUDisk;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbNarrowingPhotosCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtSelectPathCaption;
    }
}
