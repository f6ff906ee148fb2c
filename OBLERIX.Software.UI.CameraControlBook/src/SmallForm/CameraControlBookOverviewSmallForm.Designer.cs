using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    partial class CameraControlBookOverviewSmallForm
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
            this.chkKidsVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkPortraitVersion = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.dgvAnniversary = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.dgvGetMarry = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.dgvLook = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.dgvMarry = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.dgvPat = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.dgvRaw = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.dgvSelect = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.dgvTake = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.dtpDate = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnPrint = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnColse = new OBLERIX.ComponentLibrary.ButtonEx();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_dtpDate = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpGrids = new System.Windows.Forms.TableLayoutPanel();
            this.grp_dgvPat = new System.Windows.Forms.GroupBox();
            this.grp_dgvSelect = new System.Windows.Forms.GroupBox();
            this.grp_dgvLook = new System.Windows.Forms.GroupBox();
            this.grp_dgvTake = new System.Windows.Forms.GroupBox();
            this.grp_dgvMarry = new System.Windows.Forms.GroupBox();
            this.grp_dgvRaw = new System.Windows.Forms.GroupBox();
            this.grp_dgvGetMarry = new System.Windows.Forms.GroupBox();
            this.grp_dgvAnniversary = new System.Windows.Forms.GroupBox();
            this.lbldtpDateCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.tlpGrids);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_dtpDate);
            this.flpPair_dtpDate.AutoSize = true;
            this.flpPair_dtpDate.WrapContents = false;
            this.flpPair_dtpDate.Name = "flpPair_dtpDate";
            this.flpPair_dtpDate.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_dtpDate.Controls.Add(this.lbldtpDateCaption);
            this.flpPair_dtpDate.Controls.Add(this.dtpDate);
            this.flpTop.Controls.Add(this.chkDressVersion);
            this.flpTop.Controls.Add(this.chkKidsVersion);
            this.flpTop.Controls.Add(this.chkPortraitVersion);
            this.flpTop.Controls.Add(this.btnQuery);
            this.flpTop.Controls.Add(this.btnPrint);
            this.flpTop.Controls.Add(this.btnColse);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            // 
            // tlpGrids
            // 
            this.tlpGrids.ColumnCount = 4;
            this.tlpGrids.RowCount = 2;
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrids.Name = "tlpGrids";
            this.tlpGrids.Controls.Add(this.grp_dgvPat, 0, 0);
            this.grp_dgvPat.Controls.Add(this.dgvPat);
            this.grp_dgvPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgvPat.Name = "grp_dgvPat";
            this.grp_dgvPat.Text = "拍摄";
            this.tlpGrids.Controls.Add(this.grp_dgvSelect, 1, 0);
            this.grp_dgvSelect.Controls.Add(this.dgvSelect);
            this.grp_dgvSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgvSelect.Name = "grp_dgvSelect";
            this.grp_dgvSelect.Text = "选片";
            this.tlpGrids.Controls.Add(this.grp_dgvLook, 2, 0);
            this.grp_dgvLook.Controls.Add(this.dgvLook);
            this.grp_dgvLook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgvLook.Name = "grp_dgvLook";
            this.grp_dgvLook.Text = "看设计";
            this.tlpGrids.Controls.Add(this.grp_dgvTake, 3, 0);
            this.grp_dgvTake.Controls.Add(this.dgvTake);
            this.grp_dgvTake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgvTake.Name = "grp_dgvTake";
            this.grp_dgvTake.Text = "取件";
            this.tlpGrids.Controls.Add(this.grp_dgvMarry, 0, 1);
            this.grp_dgvMarry.Controls.Add(this.dgvMarry);
            this.grp_dgvMarry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgvMarry.Name = "grp_dgvMarry";
            this.grp_dgvMarry.Text = "婚期";
            this.tlpGrids.Controls.Add(this.grp_dgvRaw, 1, 1);
            this.grp_dgvRaw.Controls.Add(this.dgvRaw);
            this.grp_dgvRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgvRaw.Name = "grp_dgvRaw";
            this.grp_dgvRaw.Text = "生日";
            this.tlpGrids.Controls.Add(this.grp_dgvGetMarry, 2, 1);
            this.grp_dgvGetMarry.Controls.Add(this.dgvGetMarry);
            this.grp_dgvGetMarry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgvGetMarry.Name = "grp_dgvGetMarry";
            this.grp_dgvGetMarry.Text = "结婚纪念";
            this.tlpGrids.Controls.Add(this.grp_dgvAnniversary, 3, 1);
            this.grp_dgvAnniversary.Controls.Add(this.dgvAnniversary);
            this.grp_dgvAnniversary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_dgvAnniversary.Name = "grp_dgvAnniversary";
            this.grp_dgvAnniversary.Text = "结婚周年";
            this.plExMainContainer.Size = new System.Drawing.Size(1100, 640);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1100, 640);
            // 
            // lbldtpDateCaption
            // 
            this.lbldtpDateCaption.AutoSize = true;
            this.lbldtpDateCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbldtpDateCaption.Name = "lbldtpDateCaption";
            this.lbldtpDateCaption.Text = "日期";
            // 
            // chkDressVersion
            // 
            this.chkDressVersion.AutoSize = true;
            this.chkDressVersion.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkDressVersion.Text = "婚纱";
            this.chkDressVersion.Name = "chkDressVersion";
            this.chkDressVersion.TabIndex = 0;
            // 
            // chkKidsVersion
            // 
            this.chkKidsVersion.AutoSize = true;
            this.chkKidsVersion.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkKidsVersion.Text = "儿童";
            this.chkKidsVersion.Name = "chkKidsVersion";
            this.chkKidsVersion.TabIndex = 1;
            // 
            // chkPortraitVersion
            // 
            this.chkPortraitVersion.AutoSize = true;
            this.chkPortraitVersion.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkPortraitVersion.Text = "写真";
            this.chkPortraitVersion.Name = "chkPortraitVersion";
            this.chkPortraitVersion.TabIndex = 2;
            // 
            // dgvAnniversary
            // 
            this.dgvAnniversary.AllowUserToAddRows = false;
            this.dgvAnniversary.AllowUserToDeleteRows = false;
            this.dgvAnniversary.AllowUserToResizeRows = false;
            this.dgvAnniversary.ReadOnly = true;
            this.dgvAnniversary.RowHeadersVisible = false;
            this.dgvAnniversary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnniversary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAnniversary.Name = "dgvAnniversary";
            this.dgvAnniversary.TabIndex = 3;
            // 
            // dgvGetMarry
            // 
            this.dgvGetMarry.AllowUserToAddRows = false;
            this.dgvGetMarry.AllowUserToDeleteRows = false;
            this.dgvGetMarry.AllowUserToResizeRows = false;
            this.dgvGetMarry.ReadOnly = true;
            this.dgvGetMarry.RowHeadersVisible = false;
            this.dgvGetMarry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGetMarry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGetMarry.Name = "dgvGetMarry";
            this.dgvGetMarry.TabIndex = 4;
            // 
            // dgvLook
            // 
            this.dgvLook.AllowUserToAddRows = false;
            this.dgvLook.AllowUserToDeleteRows = false;
            this.dgvLook.AllowUserToResizeRows = false;
            this.dgvLook.ReadOnly = true;
            this.dgvLook.RowHeadersVisible = false;
            this.dgvLook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLook.Name = "dgvLook";
            this.dgvLook.TabIndex = 5;
            // 
            // dgvMarry
            // 
            this.dgvMarry.AllowUserToAddRows = false;
            this.dgvMarry.AllowUserToDeleteRows = false;
            this.dgvMarry.AllowUserToResizeRows = false;
            this.dgvMarry.ReadOnly = true;
            this.dgvMarry.RowHeadersVisible = false;
            this.dgvMarry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMarry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMarry.Name = "dgvMarry";
            this.dgvMarry.TabIndex = 6;
            // 
            // dgvPat
            // 
            this.dgvPat.AllowUserToAddRows = false;
            this.dgvPat.AllowUserToDeleteRows = false;
            this.dgvPat.AllowUserToResizeRows = false;
            this.dgvPat.ReadOnly = true;
            this.dgvPat.RowHeadersVisible = false;
            this.dgvPat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPat.Name = "dgvPat";
            this.dgvPat.TabIndex = 7;
            // 
            // dgvRaw
            // 
            this.dgvRaw.AllowUserToAddRows = false;
            this.dgvRaw.AllowUserToDeleteRows = false;
            this.dgvRaw.AllowUserToResizeRows = false;
            this.dgvRaw.ReadOnly = true;
            this.dgvRaw.RowHeadersVisible = false;
            this.dgvRaw.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRaw.Name = "dgvRaw";
            this.dgvRaw.TabIndex = 8;
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToDeleteRows = false;
            this.dgvSelect.AllowUserToResizeRows = false;
            this.dgvSelect.ReadOnly = true;
            this.dgvSelect.RowHeadersVisible = false;
            this.dgvSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.TabIndex = 9;
            // 
            // dgvTake
            // 
            this.dgvTake.AllowUserToAddRows = false;
            this.dgvTake.AllowUserToDeleteRows = false;
            this.dgvTake.AllowUserToResizeRows = false;
            this.dgvTake.ReadOnly = true;
            this.dgvTake.RowHeadersVisible = false;
            this.dgvTake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTake.Name = "dgvTake";
            this.dgvTake.TabIndex = 10;
            // 
            // dtpDate
            // 
            this.dtpDate.Size = new System.Drawing.Size(150, 24);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.TabIndex = 11;
            // 
            // btnQuery
            // 
            this.btnQuery.Size = new System.Drawing.Size(90, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabIndex = 12;
            // 
            // btnPrint
            // 
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.Text = "打印";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.TabIndex = 13;
            // 
            // btnColse
            // 
            this.btnColse.Size = new System.Drawing.Size(90, 28);
            this.btnColse.Text = "关闭";
            this.btnColse.Name = "btnColse";
            this.btnColse.TabIndex = 14;
            // 
            // CameraControlBookOverviewSmallForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 672);
            this.Name = "CameraControlBookOverviewSmallForm";
            this.Text = "摄控本总览";
            this.Shown += new System.EventHandler(this.CameraControlBookOverviewSmallForm_Shown);
            this.dtpDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpDate_KeyDown);
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnColse.Click += new System.EventHandler(this.btnColse_Click);
            this.chkDressVersion.Click += new System.EventHandler(this.chkDressVersion_Click);
            this.chkKidsVersion.Click += new System.EventHandler(this.chkKidsVersion_Click);
            this.chkPortraitVersion.Click += new System.EventHandler(this.chkPortraitVersion_Click);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.CheckBoxEx chkDressVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkKidsVersion;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkPortraitVersion;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvAnniversary;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvGetMarry;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvLook;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvMarry;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvPat;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvRaw;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvSelect;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvTake;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpDate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPrint;
        protected OBLERIX.ComponentLibrary.ButtonEx btnColse;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_dtpDate;
        private System.Windows.Forms.TableLayoutPanel tlpGrids;
        private System.Windows.Forms.GroupBox grp_dgvPat;
        private System.Windows.Forms.GroupBox grp_dgvSelect;
        private System.Windows.Forms.GroupBox grp_dgvLook;
        private System.Windows.Forms.GroupBox grp_dgvTake;
        private System.Windows.Forms.GroupBox grp_dgvMarry;
        private System.Windows.Forms.GroupBox grp_dgvRaw;
        private System.Windows.Forms.GroupBox grp_dgvGetMarry;
        private System.Windows.Forms.GroupBox grp_dgvAnniversary;
        private OBLERIX.ComponentLibrary.LabelEx lbldtpDateCaption;
    }
}
