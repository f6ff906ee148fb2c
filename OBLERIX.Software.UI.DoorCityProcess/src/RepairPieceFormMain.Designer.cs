using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess
{
    partial class RepairPieceFormMain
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
            this.btnExportRepairedPiece = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExportingZOOM = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnImportRepairedPiece = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSeparatedPhoto = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnViewRepairedPiece = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkDressVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbQueryText = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnHasShotNoRepair = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnConditionQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCmbQueryTextCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(1100, 640);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1100, 640);
            // 
            // btnExportRepairedPiece
            // 
            this.btnExportRepairedPiece.Name = "btnExportRepairedPiece";
            this.btnExportRepairedPiece.Size = new System.Drawing.Size(86, 28);
            this.btnExportRepairedPiece.TabIndex = 0;
            this.btnExportRepairedPiece.Text = "导出初修片";
            this.btnExportRepairedPiece.Click += new System.EventHandler(this.btnExportRepairedPiece_Click);
            // 
            // btnExportingZOOM
            // 
            this.btnExportingZOOM.Name = "btnExportingZOOM";
            this.btnExportingZOOM.Size = new System.Drawing.Size(100, 28);
            this.btnExportingZOOM.TabIndex = 1;
            this.btnExportingZOOM.Text = "导出ZOOM";
            this.btnExportingZOOM.Click += new System.EventHandler(this.btnExportingZOOM_Click);
            // 
            // btnImportRepairedPiece
            // 
            this.btnImportRepairedPiece.Name = "btnImportRepairedPiece";
            this.btnImportRepairedPiece.Size = new System.Drawing.Size(86, 28);
            this.btnImportRepairedPiece.TabIndex = 2;
            this.btnImportRepairedPiece.Text = "导入初修片";
            this.btnImportRepairedPiece.Click += new System.EventHandler(this.btnImportRepairedPiece_Click);
            // 
            // btnSeparatedPhoto
            // 
            this.btnSeparatedPhoto.Name = "btnSeparatedPhoto";
            this.btnSeparatedPhoto.Size = new System.Drawing.Size(72, 28);
            this.btnSeparatedPhoto.TabIndex = 3;
            this.btnSeparatedPhoto.Text = "分离照片";
            this.btnSeparatedPhoto.Click += new System.EventHandler(this.btnSeparatedPhoto_Click);
            // 
            // btnViewRepairedPiece
            // 
            this.btnViewRepairedPiece.Name = "btnViewRepairedPiece";
            this.btnViewRepairedPiece.Size = new System.Drawing.Size(86, 28);
            this.btnViewRepairedPiece.TabIndex = 4;
            this.btnViewRepairedPiece.Text = "查看初修片";
            this.btnViewRepairedPiece.Click += new System.EventHandler(this.btnViewRepairedPiece_Click);
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(110, 24);
            this.chkDressVersion.TabIndex = 5;
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.Click += new System.EventHandler(this.chkDressVersion_Click);
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(110, 24);
            this.chkGroupInfo.TabIndex = 6;
            this.chkGroupInfo.Text = "分组信息";
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(110, 24);
            this.chkKidsVersion.TabIndex = 7;
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.Click += new System.EventHandler(this.chkKidsVersion_Click);
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.Size = new System.Drawing.Size(110, 24);
            this.chkPortraitVersion.TabIndex = 8;
            this.chkPortraitVersion.Text = "写真";
            this.chkPortraitVersion.Click += new System.EventHandler(this.chkPortraitVersion_Click);
            // 
            // cmbQueryText
            // 
            this.cmbQueryText.Name = "cmbQueryText";
            this.cmbQueryText.Size = new System.Drawing.Size(150, 24);
            this.cmbQueryText.TabIndex = 9;
            this.cmbQueryText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbQueryText_KeyDown);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(10, 61);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1060, 519);
            this.dgvData.TabIndex = 10;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // fbd
            // 
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnExportRepairedPiece);
            this.flowLayoutPanel1.Controls.Add(this.btnExportingZOOM);
            this.flowLayoutPanel1.Controls.Add(this.btnImportRepairedPiece);
            this.flowLayoutPanel1.Controls.Add(this.btnSeparatedPhoto);
            this.flowLayoutPanel1.Controls.Add(this.btnViewRepairedPiece);
            this.flowLayoutPanel1.Controls.Add(this.chkDressVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkGroupInfo);
            this.flowLayoutPanel1.Controls.Add(this.chkKidsVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkPortraitVersion);
            this.flowLayoutPanel1.Controls.Add(this.lblCmbQueryTextCaption);
            this.flowLayoutPanel1.Controls.Add(this.cmbQueryText);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnHasShotNoRepair);
            this.flowLayoutPanel1.Controls.Add(this.btnConditionQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1070, 34);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Controls.Add(this.flowLayoutPanel1);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.ucPagerEx1);
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1080, 620);
            this.panelEx1.TabIndex = 12;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.Location = new System.Drawing.Point(0, 50);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1080, 6);
            this.panelEx2.TabIndex = 13;
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 586);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.Size = new System.Drawing.Size(1080, 30);
            this.ucPagerEx1.TabIndex = 14;
            this.ucPagerEx1.PageCurrent = 1;
            this.ucPagerEx1.PageSize = 20;
            // 
            // btnQuery
            // 
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 28);
            this.btnQuery.TabIndex = 15;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnHasShotNoRepair
            // 
            this.btnHasShotNoRepair.Name = "btnHasShotNoRepair";
            this.btnHasShotNoRepair.Size = new System.Drawing.Size(72, 28);
            this.btnHasShotNoRepair.TabIndex = 16;
            this.btnHasShotNoRepair.Text = "已拍未修";
            this.btnHasShotNoRepair.Click += new System.EventHandler(this.btnHasShotNoRepair_Click);
            // 
            // btnConditionQuery
            // 
            this.btnConditionQuery.Name = "btnConditionQuery";
            this.btnConditionQuery.Size = new System.Drawing.Size(72, 28);
            this.btnConditionQuery.TabIndex = 17;
            this.btnConditionQuery.Text = "条件查询";
            this.btnConditionQuery.Click += new System.EventHandler(this.btnConditionQuery_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 28);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCmbQueryTextCaption
            // 
            this.lblCmbQueryTextCaption.AutoSize = true;
            this.lblCmbQueryTextCaption.Margin = new System.Windows.Forms.Padding(3, 8, 0, 3);
            this.lblCmbQueryTextCaption.Name = "lblCmbQueryTextCaption";
            this.lblCmbQueryTextCaption.Text = "查询：";
            // 
            // RepairPieceFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 672);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "RepairPieceFormMain";
            this.Text = "初修";
            this.Shown += new System.EventHandler(this.RepairPieceFormMain_Shown);
            this.Resize += new System.EventHandler(this.RepairPieceFormMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnExportRepairedPiece;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExportingZOOM;
        protected OBLERIX.ComponentLibrary.ButtonEx btnImportRepairedPiece;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSeparatedPhoto;
        protected OBLERIX.ComponentLibrary.ButtonEx btnViewRepairedPiece;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        protected OBLERIX.ComponentLibrary.TextBoxEx cmbQueryText;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        protected System.Windows.Forms.FolderBrowserDialog fbd;
        protected System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnHasShotNoRepair;
        protected OBLERIX.ComponentLibrary.ButtonEx btnConditionQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbQueryTextCaption;
    }
}
