using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class AnPaiWorkDigitalSmallForm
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
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkHalfMonth = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkOneWeek = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkShowCompleted = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbQueryText = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.lblCmbQueryTextCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.chkGroupInfo);
            this.plExMainContainer.Controls.Add(this.chkHalfMonth);
            this.plExMainContainer.Controls.Add(this.chkOneWeek);
            this.plExMainContainer.Controls.Add(this.chkShowCompleted);
            this.plExMainContainer.Controls.Add(this.cmbQueryText);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.btnQuery);
            this.plExMainContainer.Controls.Add(this.ucPagerEx1);
            this.plExMainContainer.Controls.Add(this.lblCmbQueryTextCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.Location = new System.Drawing.Point(8, 8);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(110, 24);
            this.chkGroupInfo.TabIndex = 0;
            this.chkGroupInfo.Text = "分组信息";
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            // 
            // chkHalfMonth
            // 
            this.chkHalfMonth.Location = new System.Drawing.Point(248, 8);
            this.chkHalfMonth.Name = "chkHalfMonth";
            this.chkHalfMonth.Size = new System.Drawing.Size(110, 24);
            this.chkHalfMonth.TabIndex = 1;
            this.chkHalfMonth.Text = "半个月";
            this.chkHalfMonth.Click += new System.EventHandler(this.chkHalfMonth_Click);
            // 
            // chkOneWeek
            // 
            this.chkOneWeek.Location = new System.Drawing.Point(128, 8);
            this.chkOneWeek.Name = "chkOneWeek";
            this.chkOneWeek.Size = new System.Drawing.Size(110, 24);
            this.chkOneWeek.TabIndex = 2;
            this.chkOneWeek.Text = "一周";
            this.chkOneWeek.Click += new System.EventHandler(this.chkOneWeek_Click);
            // 
            // chkShowCompleted
            // 
            this.chkShowCompleted.Location = new System.Drawing.Point(368, 8);
            this.chkShowCompleted.Name = "chkShowCompleted";
            this.chkShowCompleted.Size = new System.Drawing.Size(110, 24);
            this.chkShowCompleted.TabIndex = 3;
            this.chkShowCompleted.Text = "显示已完成";
            this.chkShowCompleted.Click += new System.EventHandler(this.chkShowCompleted_Click);
            // 
            // cmbQueryText
            // 
            this.cmbQueryText.Location = new System.Drawing.Point(568, 8);
            this.cmbQueryText.Name = "cmbQueryText";
            this.cmbQueryText.Size = new System.Drawing.Size(150, 24);
            this.cmbQueryText.TabIndex = 4;
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 78);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(884, 320);
            this.dgvData.TabIndex = 5;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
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
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 406);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.Size = new System.Drawing.Size(900, 30);
            this.ucPagerEx1.TabIndex = 7;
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
            // AnPaiWorkDigitalSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "AnPaiWorkDigitalSmallForm";
            this.Text = "数码工作安排";
            this.Shown += new System.EventHandler(this.AnPaiWorkDigitalSmallForm_Shown);
            this.Resize += new System.EventHandler(this.AnPaiWorkDigitalSmallForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkHalfMonth;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkOneWeek;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkShowCompleted;
        protected OBLERIX.ComponentLibrary.TextBoxEx cmbQueryText;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbQueryTextCaption;
    }
}
