using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess
{
    partial class PhotographedFormMain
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
            this.btnImportZOOM = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnReviewPicture = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkDressVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbQueryText = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnShootingToday = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnConditionQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnGuestsAnAvatar = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnMicroShare = new OBLERIX.ComponentLibrary.ButtonEx();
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
            // btnImportZOOM
            // 
            this.btnImportZOOM.Name = "btnImportZOOM";
            this.btnImportZOOM.Size = new System.Drawing.Size(100, 28);
            this.btnImportZOOM.TabIndex = 0;
            this.btnImportZOOM.Text = "导入ZOOM";
            this.btnImportZOOM.Click += new System.EventHandler(this.btnImportZOOM_Click);
            // 
            // btnReviewPicture
            // 
            this.btnReviewPicture.Name = "btnReviewPicture";
            this.btnReviewPicture.Size = new System.Drawing.Size(72, 28);
            this.btnReviewPicture.TabIndex = 1;
            this.btnReviewPicture.Text = "查看图片";
            this.btnReviewPicture.Click += new System.EventHandler(this.btnReviewPicture_Click);
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(110, 24);
            this.chkDressVersion.TabIndex = 2;
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.Click += new System.EventHandler(this.chkDressVersion_Click);
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(110, 24);
            this.chkGroupInfo.TabIndex = 3;
            this.chkGroupInfo.Text = "分组信息";
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(110, 24);
            this.chkKidsVersion.TabIndex = 4;
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.Click += new System.EventHandler(this.chkKidsVersion_Click);
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.Size = new System.Drawing.Size(110, 24);
            this.chkPortraitVersion.TabIndex = 5;
            this.chkPortraitVersion.Text = "写真";
            this.chkPortraitVersion.Click += new System.EventHandler(this.chkPortraitVersion_Click);
            // 
            // cmbQueryText
            // 
            this.cmbQueryText.Name = "cmbQueryText";
            this.cmbQueryText.Size = new System.Drawing.Size(150, 24);
            this.cmbQueryText.TabIndex = 6;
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
            this.dgvData.TabIndex = 7;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnImportZOOM);
            this.flowLayoutPanel1.Controls.Add(this.btnReviewPicture);
            this.flowLayoutPanel1.Controls.Add(this.chkDressVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkGroupInfo);
            this.flowLayoutPanel1.Controls.Add(this.chkKidsVersion);
            this.flowLayoutPanel1.Controls.Add(this.chkPortraitVersion);
            this.flowLayoutPanel1.Controls.Add(this.lblCmbQueryTextCaption);
            this.flowLayoutPanel1.Controls.Add(this.cmbQueryText);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnShootingToday);
            this.flowLayoutPanel1.Controls.Add(this.btnConditionQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnGuestsAnAvatar);
            this.flowLayoutPanel1.Controls.Add(this.btnMicroShare);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1070, 34);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // openFileDialog1
            // 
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
            this.panelEx1.TabIndex = 9;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.Location = new System.Drawing.Point(0, 50);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1080, 6);
            this.panelEx2.TabIndex = 10;
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 586);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.Size = new System.Drawing.Size(1080, 30);
            this.ucPagerEx1.TabIndex = 11;
            this.ucPagerEx1.PageCurrent = 1;
            this.ucPagerEx1.PageSize = 20;
            // 
            // btnQuery
            // 
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 28);
            this.btnQuery.TabIndex = 12;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnShootingToday
            // 
            this.btnShootingToday.Name = "btnShootingToday";
            this.btnShootingToday.Size = new System.Drawing.Size(72, 28);
            this.btnShootingToday.TabIndex = 13;
            this.btnShootingToday.Text = "今日拍摄";
            this.btnShootingToday.Click += new System.EventHandler(this.btnShootingToday_Click);
            // 
            // btnConditionQuery
            // 
            this.btnConditionQuery.Name = "btnConditionQuery";
            this.btnConditionQuery.Size = new System.Drawing.Size(72, 28);
            this.btnConditionQuery.TabIndex = 14;
            this.btnConditionQuery.Text = "条件查询";
            this.btnConditionQuery.Click += new System.EventHandler(this.btnConditionQuery_Click);
            // 
            // btnGuestsAnAvatar
            // 
            this.btnGuestsAnAvatar.Name = "btnGuestsAnAvatar";
            this.btnGuestsAnAvatar.Size = new System.Drawing.Size(72, 28);
            this.btnGuestsAnAvatar.TabIndex = 15;
            this.btnGuestsAnAvatar.Text = "客人头像";
            this.btnGuestsAnAvatar.Click += new System.EventHandler(this.btnGuestsAnAvatar_Click);
            // 
            // btnMicroShare
            // 
            this.btnMicroShare.Name = "btnMicroShare";
            this.btnMicroShare.Size = new System.Drawing.Size(60, 28);
            this.btnMicroShare.TabIndex = 16;
            this.btnMicroShare.Text = "微分享";
            this.btnMicroShare.Click += new System.EventHandler(this.btnMicroShare_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 28);
            this.btnClose.TabIndex = 17;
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
            // PhotographedFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 672);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "PhotographedFormMain";
            this.Text = "拍照";
            this.Shown += new System.EventHandler(this.PhotographedFormMain_Shown);
            this.Resize += new System.EventHandler(this.PhotographedFormMain_Resize);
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

        protected OBLERIX.ComponentLibrary.ButtonEx btnImportZOOM;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReviewPicture;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        protected OBLERIX.ComponentLibrary.TextBoxEx cmbQueryText;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        protected System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnShootingToday;
        protected OBLERIX.ComponentLibrary.ButtonEx btnConditionQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnGuestsAnAvatar;
        protected OBLERIX.ComponentLibrary.ButtonEx btnMicroShare;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbQueryTextCaption;
    }
}
