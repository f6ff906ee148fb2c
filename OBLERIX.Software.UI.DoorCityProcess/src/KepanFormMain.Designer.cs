using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess
{
    partial class KepanFormMain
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
            this.chkDressVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbQueryText = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnFilmSelectionOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCDBurning = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnBurnerRecord = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.lblCmbQueryTextCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.chkDressVersion);
            this.plExMainContainer.Controls.Add(this.chkGroupInfo);
            this.plExMainContainer.Controls.Add(this.chkKidsVersion);
            this.plExMainContainer.Controls.Add(this.chkPortraitVersion);
            this.plExMainContainer.Controls.Add(this.cmbQueryText);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.btnQuery);
            this.plExMainContainer.Controls.Add(this.btnFilmSelectionOK);
            this.plExMainContainer.Controls.Add(this.btnCDBurning);
            this.plExMainContainer.Controls.Add(this.btnBurnerRecord);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Controls.Add(this.ucPagerEx1);
            this.plExMainContainer.Controls.Add(this.lblCmbQueryTextCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(1100, 640);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1100, 640);
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.Location = new System.Drawing.Point(248, 8);
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.Size = new System.Drawing.Size(110, 24);
            this.chkDressVersion.TabIndex = 0;
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.Click += new System.EventHandler(this.chkDressVersion_Click);
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.Location = new System.Drawing.Point(8, 8);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(110, 24);
            this.chkGroupInfo.TabIndex = 1;
            this.chkGroupInfo.Text = "分组信息";
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.Location = new System.Drawing.Point(128, 8);
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.Size = new System.Drawing.Size(110, 24);
            this.chkKidsVersion.TabIndex = 2;
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.Click += new System.EventHandler(this.chkKidsVersion_Click);
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.Location = new System.Drawing.Point(368, 8);
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.Size = new System.Drawing.Size(110, 24);
            this.chkPortraitVersion.TabIndex = 3;
            this.chkPortraitVersion.Text = "写真";
            this.chkPortraitVersion.Click += new System.EventHandler(this.chkPortraitVersion_Click);
            // 
            // cmbQueryText
            // 
            this.cmbQueryText.Location = new System.Drawing.Point(568, 8);
            this.cmbQueryText.Name = "cmbQueryText";
            this.cmbQueryText.Size = new System.Drawing.Size(150, 24);
            this.cmbQueryText.TabIndex = 4;
            this.cmbQueryText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbQueryText_KeyDown);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 78);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1084, 320);
            this.dgvData.TabIndex = 5;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(8, 40);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 28);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnFilmSelectionOK
            // 
            this.btnFilmSelectionOK.Location = new System.Drawing.Point(108, 40);
            this.btnFilmSelectionOK.Name = "btnFilmSelectionOK";
            this.btnFilmSelectionOK.Size = new System.Drawing.Size(90, 28);
            this.btnFilmSelectionOK.TabIndex = 7;
            this.btnFilmSelectionOK.Text = "选片完成";
            this.btnFilmSelectionOK.Click += new System.EventHandler(this.btnFilmSelectionOK_Click);
            // 
            // btnCDBurning
            // 
            this.btnCDBurning.Location = new System.Drawing.Point(208, 40);
            this.btnCDBurning.Name = "btnCDBurning";
            this.btnCDBurning.Size = new System.Drawing.Size(90, 28);
            this.btnCDBurning.TabIndex = 8;
            this.btnCDBurning.Text = "刻录光盘";
            this.btnCDBurning.Click += new System.EventHandler(this.btnCDBurning_Click);
            // 
            // btnBurnerRecord
            // 
            this.btnBurnerRecord.Location = new System.Drawing.Point(308, 40);
            this.btnBurnerRecord.Name = "btnBurnerRecord";
            this.btnBurnerRecord.Size = new System.Drawing.Size(90, 28);
            this.btnBurnerRecord.TabIndex = 9;
            this.btnBurnerRecord.Text = "刻录记录";
            this.btnBurnerRecord.Click += new System.EventHandler(this.btnBurnerRecord_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(408, 40);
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
            this.ucPagerEx1.Size = new System.Drawing.Size(1100, 30);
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
            // KepanFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 672);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "KepanFormMain";
            this.Text = "刻盘";
            this.Shown += new System.EventHandler(this.KepanFormMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        protected OBLERIX.ComponentLibrary.TextBoxEx cmbQueryText;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnFilmSelectionOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCDBurning;
        protected OBLERIX.ComponentLibrary.ButtonEx btnBurnerRecord;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbQueryTextCaption;
    }
}
