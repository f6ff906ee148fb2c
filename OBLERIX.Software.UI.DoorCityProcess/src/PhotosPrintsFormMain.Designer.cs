using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess
{
    partial class PhotosPrintsFormMain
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
            this.btnPhotoPrints = new OBLERIX.ComponentLibrary.ButtonEx();
            this.chkDressVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbQueryText = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPhotofinishingMonth = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.lblCmbQueryTextCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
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
            // btnPhotoPrints
            // 
            this.btnPhotoPrints.Location = new System.Drawing.Point(8, 40);
            this.btnPhotoPrints.Name = "btnPhotoPrints";
            this.btnPhotoPrints.Size = new System.Drawing.Size(90, 28);
            this.btnPhotoPrints.TabIndex = 0;
            this.btnPhotoPrints.Text = "照片冲印";
            this.btnPhotoPrints.Click += new System.EventHandler(this.btnPhotoPrints_Click);
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.Location = new System.Drawing.Point(248, 8);
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(110, 24);
            this.chkDressVersion.TabIndex = 1;
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.Click += new System.EventHandler(this.chkDressVersion_Click);
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.Location = new System.Drawing.Point(8, 8);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(110, 24);
            this.chkGroupInfo.TabIndex = 2;
            this.chkGroupInfo.Text = "分组信息";
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.Location = new System.Drawing.Point(128, 8);
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(110, 24);
            this.chkKidsVersion.TabIndex = 3;
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.Click += new System.EventHandler(this.chkKidsVersion_Click);
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.Location = new System.Drawing.Point(368, 8);
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.Size = new System.Drawing.Size(110, 24);
            this.chkPortraitVersion.TabIndex = 4;
            this.chkPortraitVersion.Text = "写真";
            this.chkPortraitVersion.Click += new System.EventHandler(this.chkPortraitVersion_Click);
            // 
            // cmbQueryText
            // 
            this.cmbQueryText.Location = new System.Drawing.Point(568, 8);
            this.cmbQueryText.Name = "cmbQueryText";
            this.cmbQueryText.Size = new System.Drawing.Size(150, 24);
            this.cmbQueryText.TabIndex = 5;
            this.cmbQueryText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbQueryText_KeyDown);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 78);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1064, 320);
            this.dgvData.TabIndex = 6;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPhotoPrints);
            this.panelEx1.Controls.Add(this.chkDressVersion);
            this.panelEx1.Controls.Add(this.chkGroupInfo);
            this.panelEx1.Controls.Add(this.chkKidsVersion);
            this.panelEx1.Controls.Add(this.chkPortraitVersion);
            this.panelEx1.Controls.Add(this.cmbQueryText);
            this.panelEx1.Controls.Add(this.dgvData);
            this.panelEx1.Controls.Add(this.btnQuery);
            this.panelEx1.Controls.Add(this.btnPhotofinishingMonth);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.ucPagerEx1);
            this.panelEx1.Controls.Add(this.lblCmbQueryTextCaption);
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1080, 440);
            this.panelEx1.TabIndex = 7;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(108, 40);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 28);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPhotofinishingMonth
            // 
            this.btnPhotofinishingMonth.Location = new System.Drawing.Point(208, 40);
            this.btnPhotofinishingMonth.Name = "btnPhotofinishingMonth";
            this.btnPhotofinishingMonth.Size = new System.Drawing.Size(90, 28);
            this.btnPhotofinishingMonth.TabIndex = 9;
            this.btnPhotofinishingMonth.Text = "本月冲印";
            this.btnPhotofinishingMonth.Click += new System.EventHandler(this.btnPhotofinishingMonth_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(308, 40);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 406);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.Size = new System.Drawing.Size(1080, 30);
            this.ucPagerEx1.TabIndex = 11;
            this.ucPagerEx1.PageCurrent = 1;
            this.ucPagerEx1.PageSize = 20;
            // 
            // lblCmbQueryTextCaption
            // 
            this.lblCmbQueryTextCaption.AutoSize = true;
            this.lblCmbQueryTextCaption.Location = new System.Drawing.Point(488, 11);
            this.lblCmbQueryTextCaption.Name = "lblCmbQueryTextCaption";
            this.lblCmbQueryTextCaption.Text = "查询：";
            // 
            // PhotosPrintsFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 672);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "PhotosPrintsFormMain";
            this.Text = "照片冲印";
            this.Shown += new System.EventHandler(this.PhotosPrintsFormMain_Shown);
            this.Resize += new System.EventHandler(this.PhotosPrintsFormMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnPhotoPrints;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        protected OBLERIX.ComponentLibrary.TextBoxEx cmbQueryText;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPhotofinishingMonth;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbQueryTextCaption;
    }
}
