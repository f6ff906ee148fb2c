using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook
{
    partial class ProcessMonitorFormMain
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
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx6 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx7 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx8 = new OBLERIX.ComponentLibrary.PanelEx();
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnWarningSet = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnExport = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbQueryText = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcmbQueryTextCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.ucPagerEx1);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_cmbQueryText);
            this.flpPair_cmbQueryText.AutoSize = true;
            this.flpPair_cmbQueryText.WrapContents = false;
            this.flpPair_cmbQueryText.Name = "flpPair_cmbQueryText";
            this.flpPair_cmbQueryText.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbQueryText.Controls.Add(this.lblcmbQueryTextCaption);
            this.flpPair_cmbQueryText.Controls.Add(this.cmbQueryText);
            this.flpTop.Controls.Add(this.flowLayoutPanel1);
            this.flpTop.Controls.Add(this.panelEx1);
            this.flpTop.Controls.Add(this.panelEx2);
            this.flpTop.Controls.Add(this.panelEx5);
            this.flpTop.Controls.Add(this.panelEx6);
            this.flpTop.Controls.Add(this.panelEx7);
            this.flpTop.Controls.Add(this.panelEx8);
            this.flpTop.Controls.Add(this.chkDressVersion);
            this.flpTop.Controls.Add(this.chkGroupInfo);
            this.flpTop.Controls.Add(this.chkKidsVersion);
            this.flpTop.Controls.Add(this.chkPortraitVersion);
            this.flpTop.Controls.Add(this.btnQuery);
            this.flpTop.Controls.Add(this.btnWarningSet);
            this.flpTop.Controls.Add(this.btnExport);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(1100, 640);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1100, 640);
            // 
            // lblcmbQueryTextCaption
            // 
            this.lblcmbQueryTextCaption.AutoSize = true;
            this.lblcmbQueryTextCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbQueryTextCaption.Name = "lblcmbQueryTextCaption";
            this.lblcmbQueryTextCaption.Text = "查询";
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.AutoSize = true;
            this.chkDressVersion.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.TabIndex = 0;
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.AutoSize = true;
            this.chkGroupInfo.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkGroupInfo.Text = "集团信息";
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.TabIndex = 1;
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.AutoSize = true;
            this.chkKidsVersion.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.TabIndex = 2;
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.AutoSize = true;
            this.chkPortraitVersion.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkPortraitVersion.Text = "写真";
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.TabIndex = 3;
            // 
            // cmbQueryText
            // 
            this.cmbQueryText.Size = new System.Drawing.Size(150, 24);
            this.cmbQueryText.Name = "cmbQueryText";
            this.cmbQueryText.TabIndex = 4;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Name = "dgvData";
            this.dgvData.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 8);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // panelEx1
            // 
            this.panelEx1.Size = new System.Drawing.Size(200, 8);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.TabIndex = 7;
            this.panelEx1.Size = new System.Drawing.Size(4, 4);
            // 
            // panelEx2
            // 
            this.panelEx2.Size = new System.Drawing.Size(200, 8);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.TabIndex = 8;
            this.panelEx2.Size = new System.Drawing.Size(4, 4);
            // 
            // panelEx5
            // 
            this.panelEx5.Size = new System.Drawing.Size(200, 8);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.TabIndex = 9;
            this.panelEx5.Size = new System.Drawing.Size(16, 16);
            this.panelEx5.Margin = new System.Windows.Forms.Padding(6, 10, 0, 0);
            // 
            // panelEx6
            // 
            this.panelEx6.Size = new System.Drawing.Size(200, 8);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.TabIndex = 10;
            this.panelEx6.Size = new System.Drawing.Size(16, 16);
            this.panelEx6.Margin = new System.Windows.Forms.Padding(6, 10, 0, 0);
            // 
            // panelEx7
            // 
            this.panelEx7.Size = new System.Drawing.Size(200, 8);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.TabIndex = 11;
            this.panelEx7.Size = new System.Drawing.Size(16, 16);
            this.panelEx7.Margin = new System.Windows.Forms.Padding(6, 10, 0, 0);
            // 
            // panelEx8
            // 
            this.panelEx8.Size = new System.Drawing.Size(200, 8);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.TabIndex = 12;
            this.panelEx8.Size = new System.Drawing.Size(16, 16);
            this.panelEx8.Margin = new System.Windows.Forms.Padding(6, 10, 0, 0);
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Height = 36;
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.TabIndex = 13;
            // 
            // btnQuery
            // 
            this.btnQuery.Size = new System.Drawing.Size(90, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabIndex = 14;
            // 
            // btnWarningSet
            // 
            this.btnWarningSet.Size = new System.Drawing.Size(90, 28);
            this.btnWarningSet.Text = "预警设置";
            this.btnWarningSet.Name = "btnWarningSet";
            this.btnWarningSet.TabIndex = 15;
            // 
            // btnExport
            // 
            this.btnExport.Size = new System.Drawing.Size(90, 28);
            this.btnExport.Text = "导出";
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 16;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 17;
            // 
            // ProcessMonitorFormMain
            // 
            this.ClientSize = new System.Drawing.Size(1100, 672);
            this.Name = "ProcessMonitorFormMain";
            this.Text = "流程监控";
            this.Shown += new System.EventHandler(this.ProcessMonitorFormMain_Shown);
            this.cmbQueryText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbQueryText_KeyDown);
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnWarningSet.Click += new System.EventHandler(this.btnWarningSet_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.chkDressVersion.Click += new System.EventHandler(this.chkDressVersion_Click);
            this.chkKidsVersion.Click += new System.EventHandler(this.chkKidsVersion_Click);
            this.chkPortraitVersion.Click += new System.EventHandler(this.chkPortraitVersion_Click);
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.Resize += new System.EventHandler(this.ProcessMonitorFormMain_Resize);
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
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx1;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx5;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx6;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx7;
        protected OBLERIX.ComponentLibrary.PanelEx panelEx8;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnWarningSet;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExport;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbQueryText;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbQueryTextCaption;
    }
}
