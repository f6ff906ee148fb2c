using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class MonthReworkStatisticSmallForm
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
            this.cmbMaker = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbName = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbProductCategory = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.cmbtreevEmployees = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.nudMonth = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.nudYears = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.pan1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.pan2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.pan3 = new OBLERIX.ComponentLibrary.PanelEx();
            this.rdoEmployeesBy = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoMakerBy = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoProductBy = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnExport = new OBLERIX.ComponentLibrary.ButtonEx();
            this.contextMenuStripEx1 = new OBLERIX.ComponentLibrary.ContextMenuStripEx(this.components);
            this.ucPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.lblNudYearsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblNudMonthCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbMakerCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbProductCategoryCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCmbtreevEmployeesCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.pan1.SuspendLayout();
            this.pan2.SuspendLayout();
            this.pan3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.chkGroupInfo);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.nudMonth);
            this.plExMainContainer.Controls.Add(this.nudYears);
            this.plExMainContainer.Controls.Add(this.pan1);
            this.plExMainContainer.Controls.Add(this.pan2);
            this.plExMainContainer.Controls.Add(this.pan3);
            this.plExMainContainer.Controls.Add(this.rdoEmployeesBy);
            this.plExMainContainer.Controls.Add(this.rdoMakerBy);
            this.plExMainContainer.Controls.Add(this.rdoProductBy);
            this.plExMainContainer.Controls.Add(this.btnExport);
            this.plExMainContainer.Controls.Add(this.ucPagerEx1);
            this.plExMainContainer.Controls.Add(this.lblNudYearsCaption);
            this.plExMainContainer.Controls.Add(this.lblNudMonthCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 560);
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.Location = new System.Drawing.Point(488, 8);
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.Size = new System.Drawing.Size(110, 24);
            this.chkGroupInfo.TabIndex = 0;
            this.chkGroupInfo.Text = "分组信息";
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            // 
            // cmbMaker
            // 
            this.cmbMaker.Location = new System.Drawing.Point(88, 6);
            this.cmbMaker.Name = "cmbMaker";
            this.cmbMaker.Size = new System.Drawing.Size(150, 24);
            this.cmbMaker.TabIndex = 1;
            this.cmbMaker.SelectedIndexChanged += new System.EventHandler(this.cmbMaker_SelectedIndexChanged);
            // 
            // cmbName
            // 
            this.cmbName.Location = new System.Drawing.Point(328, 6);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(150, 24);
            this.cmbName.TabIndex = 2;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            // 
            // cmbProductCategory
            // 
            this.cmbProductCategory.Location = new System.Drawing.Point(88, 6);
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.Size = new System.Drawing.Size(150, 24);
            this.cmbProductCategory.TabIndex = 3;
            this.cmbProductCategory.TextChanged += new System.EventHandler(this.cmbProductCategory_TextChanged);
            // 
            // cmbtreevEmployees
            // 
            this.cmbtreevEmployees.Location = new System.Drawing.Point(88, 6);
            this.cmbtreevEmployees.Name = "cmbtreevEmployees";
            this.cmbtreevEmployees.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevEmployees.TabIndex = 4;
            this.cmbtreevEmployees.TextChanged += new System.EventHandler(this.cmbtreevEmployees_TextChanged);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 254);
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
            // nudMonth
            // 
            this.nudMonth.Location = new System.Drawing.Point(328, 8);
            this.nudMonth.Name = "nudMonth";
            this.nudMonth.Size = new System.Drawing.Size(150, 24);
            this.nudMonth.TabIndex = 6;
            this.nudMonth.ValueChanged += new System.EventHandler(this.nudMonth_ValueChanged);
            // 
            // nudYears
            // 
            this.nudYears.Location = new System.Drawing.Point(88, 8);
            this.nudYears.Name = "nudYears";
            this.nudYears.Size = new System.Drawing.Size(150, 24);
            this.nudYears.TabIndex = 7;
            this.nudYears.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudYears.ValueChanged += new System.EventHandler(this.nudYears_ValueChanged);
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.cmbMaker);
            this.pan1.Controls.Add(this.lblCmbMakerCaption);
            this.pan1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan1.Location = new System.Drawing.Point(8, 110);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(884, 40);
            this.pan1.TabIndex = 8;
            // 
            // pan2
            // 
            this.pan2.Controls.Add(this.cmbName);
            this.pan2.Controls.Add(this.cmbProductCategory);
            this.pan2.Controls.Add(this.lblCmbProductCategoryCaption);
            this.pan2.Controls.Add(this.lblCmbNameCaption);
            this.pan2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan2.Location = new System.Drawing.Point(8, 158);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(884, 40);
            this.pan2.TabIndex = 9;
            // 
            // pan3
            // 
            this.pan3.Controls.Add(this.cmbtreevEmployees);
            this.pan3.Controls.Add(this.lblCmbtreevEmployeesCaption);
            this.pan3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan3.Location = new System.Drawing.Point(8, 206);
            this.pan3.Name = "pan3";
            this.pan3.Size = new System.Drawing.Size(884, 40);
            this.pan3.TabIndex = 10;
            // 
            // rdoEmployeesBy
            // 
            this.rdoEmployeesBy.Location = new System.Drawing.Point(8, 40);
            this.rdoEmployeesBy.Name = "rdoEmployeesBy";
            this.rdoEmployeesBy.Size = new System.Drawing.Size(110, 24);
            this.rdoEmployeesBy.TabIndex = 11;
            this.rdoEmployeesBy.Text = "按员工";
            this.rdoEmployeesBy.Click += new System.EventHandler(this.rdoEmployeesBy_Click);
            // 
            // rdoMakerBy
            // 
            this.rdoMakerBy.Location = new System.Drawing.Point(728, 8);
            this.rdoMakerBy.Name = "rdoMakerBy";
            this.rdoMakerBy.Size = new System.Drawing.Size(110, 24);
            this.rdoMakerBy.TabIndex = 12;
            this.rdoMakerBy.Text = "按厂商";
            this.rdoMakerBy.Click += new System.EventHandler(this.rdoMakerBy_Click);
            // 
            // rdoProductBy
            // 
            this.rdoProductBy.Location = new System.Drawing.Point(608, 8);
            this.rdoProductBy.Name = "rdoProductBy";
            this.rdoProductBy.Size = new System.Drawing.Size(110, 24);
            this.rdoProductBy.TabIndex = 13;
            this.rdoProductBy.Text = "按商品";
            this.rdoProductBy.Click += new System.EventHandler(this.rdoProductBy_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(8, 72);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 28);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // contextMenuStripEx1
            // 
            // 
            // ucPagerEx1
            // 
            this.ucPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagerEx1.Location = new System.Drawing.Point(0, 582);
            this.ucPagerEx1.Name = "ucPagerEx1";
            this.ucPagerEx1.Size = new System.Drawing.Size(900, 30);
            this.ucPagerEx1.TabIndex = 15;
            this.ucPagerEx1.PageCurrent = 1;
            this.ucPagerEx1.PageSize = 20;
            // 
            // lblNudYearsCaption
            // 
            this.lblNudYearsCaption.AutoSize = true;
            this.lblNudYearsCaption.Location = new System.Drawing.Point(8, 11);
            this.lblNudYearsCaption.Name = "lblNudYearsCaption";
            this.lblNudYearsCaption.Text = "年：";
            // 
            // lblNudMonthCaption
            // 
            this.lblNudMonthCaption.AutoSize = true;
            this.lblNudMonthCaption.Location = new System.Drawing.Point(248, 11);
            this.lblNudMonthCaption.Name = "lblNudMonthCaption";
            this.lblNudMonthCaption.Text = "月：";
            // 
            // lblCmbMakerCaption
            // 
            this.lblCmbMakerCaption.AutoSize = true;
            this.lblCmbMakerCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbMakerCaption.Name = "lblCmbMakerCaption";
            this.lblCmbMakerCaption.Text = "厂商：";
            // 
            // lblCmbProductCategoryCaption
            // 
            this.lblCmbProductCategoryCaption.AutoSize = true;
            this.lblCmbProductCategoryCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbProductCategoryCaption.Name = "lblCmbProductCategoryCaption";
            this.lblCmbProductCategoryCaption.Text = "商品类别：";
            // 
            // lblCmbNameCaption
            // 
            this.lblCmbNameCaption.AutoSize = true;
            this.lblCmbNameCaption.Location = new System.Drawing.Point(248, 9);
            this.lblCmbNameCaption.Name = "lblCmbNameCaption";
            this.lblCmbNameCaption.Text = "姓名：";
            // 
            // lblCmbtreevEmployeesCaption
            // 
            this.lblCmbtreevEmployeesCaption.AutoSize = true;
            this.lblCmbtreevEmployeesCaption.Location = new System.Drawing.Point(8, 9);
            this.lblCmbtreevEmployeesCaption.Name = "lblCmbtreevEmployeesCaption";
            this.lblCmbtreevEmployeesCaption.Text = "员工：";
            // 
            // MonthReworkStatisticSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 622);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "MonthReworkStatisticSmallForm";
            this.Text = "本月返工统计";
            this.Shown += new System.EventHandler(this.MonthReworkStatisticSmallForm_Shown);
            this.Resize += new System.EventHandler(this.MonthReworkStatisticSmallForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            this.pan2.ResumeLayout(false);
            this.pan2.PerformLayout();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbMaker;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbName;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbProductCategory;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevEmployees;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudMonth;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudYears;
        protected OBLERIX.ComponentLibrary.PanelEx pan1;
        protected OBLERIX.ComponentLibrary.PanelEx pan2;
        protected OBLERIX.ComponentLibrary.PanelEx pan3;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoEmployeesBy;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoMakerBy;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoProductBy;
        protected OBLERIX.ComponentLibrary.ButtonEx btnExport;
        protected OBLERIX.ComponentLibrary.ContextMenuStripEx contextMenuStripEx1;
        protected OBLERIX.UCPager.ucPagerEx ucPagerEx1;
        private OBLERIX.ComponentLibrary.LabelEx lblNudYearsCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblNudMonthCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbMakerCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbProductCategoryCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblCmbtreevEmployeesCaption;
    }
}
