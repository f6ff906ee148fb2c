using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    partial class frmExclusiveCompetence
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
            this.labTitle = new OBLERIX.ComponentLibrary.LabelEx();
            this.labHaveRoles = new OBLERIX.ComponentLibrary.LabelEx();
            this.listViewHaveRoles = new OBLERIX.ComponentLibrary.ListViewEx();
            this.labOrderDiscounts = new OBLERIX.ComponentLibrary.LabelEx();
            this.nudOrderDiscounts = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.tbcRolesManage = new OBLERIX.ComponentLibrary.TabControlEx();
            this.tabPageRoles = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelRoles = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageScreenShowRoles = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelScreenShowRoles = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxThreeState = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.gbtnSelectAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.gbtnUSelectAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRolesSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOrderDiscounts)).BeginInit();
            this.tbcRolesManage.SuspendLayout();
            this.tabPageRoles.SuspendLayout();
            this.tabPageScreenShowRoles.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.labTitle);
            this.plExMainContainer.Controls.Add(this.labHaveRoles);
            this.plExMainContainer.Controls.Add(this.listViewHaveRoles);
            this.plExMainContainer.Controls.Add(this.labOrderDiscounts);
            this.plExMainContainer.Controls.Add(this.nudOrderDiscounts);
            this.plExMainContainer.Controls.Add(this.tbcRolesManage);
            this.plExMainContainer.Controls.Add(this.checkBoxThreeState);
            this.plExMainContainer.Controls.Add(this.gbtnSelectAll);
            this.plExMainContainer.Controls.Add(this.gbtnUSelectAll);
            this.plExMainContainer.Controls.Add(this.btnRolesSave);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 608);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 608);
            // 
            // labTitle
            // 
            this.labTitle.Location = new System.Drawing.Point(12, 8);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(600, 24);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "当前选择用户：";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHaveRoles
            // 
            this.labHaveRoles.Location = new System.Drawing.Point(12, 36);
            this.labHaveRoles.Name = "labHaveRoles";
            this.labHaveRoles.Size = new System.Drawing.Size(200, 20);
            this.labHaveRoles.TabIndex = 1;
            this.labHaveRoles.Text = "所属角色：";
            // 
            // listViewHaveRoles
            // 
            this.listViewHaveRoles.HideSelection = false;
            this.listViewHaveRoles.Location = new System.Drawing.Point(12, 58);
            this.listViewHaveRoles.Name = "listViewHaveRoles";
            this.listViewHaveRoles.Size = new System.Drawing.Size(200, 494);
            this.listViewHaveRoles.TabIndex = 2;
            this.listViewHaveRoles.UseCompatibleStateImageBehavior = false;
            // 
            // labOrderDiscounts
            // 
            this.labOrderDiscounts.Location = new System.Drawing.Point(620, 8);
            this.labOrderDiscounts.Name = "labOrderDiscounts";
            this.labOrderDiscounts.Size = new System.Drawing.Size(90, 24);
            this.labOrderDiscounts.TabIndex = 3;
            this.labOrderDiscounts.Text = "下单折扣：";
            this.labOrderDiscounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudOrderDiscounts
            // 
            this.nudOrderDiscounts.DecimalPlaces = 2;
            this.nudOrderDiscounts.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudOrderDiscounts.Location = new System.Drawing.Point(714, 8);
            this.nudOrderDiscounts.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudOrderDiscounts.Name = "nudOrderDiscounts";
            this.nudOrderDiscounts.Size = new System.Drawing.Size(80, 24);
            this.nudOrderDiscounts.TabIndex = 4;
            this.nudOrderDiscounts.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tbcRolesManage
            // 
            this.tbcRolesManage.Controls.Add(this.tabPageRoles);
            this.tbcRolesManage.Controls.Add(this.tabPageScreenShowRoles);
            this.tbcRolesManage.Location = new System.Drawing.Point(220, 36);
            this.tbcRolesManage.Name = "tbcRolesManage";
            this.tbcRolesManage.SelectedIndex = 0;
            this.tbcRolesManage.Size = new System.Drawing.Size(768, 516);
            this.tbcRolesManage.TabIndex = 5;
            // 
            // tabPageRoles
            // 
            this.tabPageRoles.AutoScroll = true;
            this.tabPageRoles.Controls.Add(this.tableLayoutPanelRoles);
            this.tabPageRoles.Name = "tabPageRoles";
            this.tabPageRoles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRoles.TabIndex = 0;
            this.tabPageRoles.Text = "功能权限";
            this.tabPageRoles.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelRoles
            // 
            this.tableLayoutPanelRoles.AutoSize = true;
            this.tableLayoutPanelRoles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelRoles.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelRoles.ColumnCount = 2;
            this.tableLayoutPanelRoles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelRoles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelRoles.Name = "tableLayoutPanelRoles";
            this.tableLayoutPanelRoles.RowCount = 0;
            this.tableLayoutPanelRoles.TabIndex = 0;
            // 
            // tabPageScreenShowRoles
            // 
            this.tabPageScreenShowRoles.AutoScroll = true;
            this.tabPageScreenShowRoles.Controls.Add(this.tableLayoutPanelScreenShowRoles);
            this.tabPageScreenShowRoles.Name = "tabPageScreenShowRoles";
            this.tabPageScreenShowRoles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScreenShowRoles.TabIndex = 1;
            this.tabPageScreenShowRoles.Text = "界面显示权限";
            this.tabPageScreenShowRoles.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelScreenShowRoles
            // 
            this.tableLayoutPanelScreenShowRoles.AutoSize = true;
            this.tableLayoutPanelScreenShowRoles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelScreenShowRoles.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelScreenShowRoles.ColumnCount = 2;
            this.tableLayoutPanelScreenShowRoles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelScreenShowRoles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelScreenShowRoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelScreenShowRoles.Name = "tableLayoutPanelScreenShowRoles";
            this.tableLayoutPanelScreenShowRoles.RowCount = 0;
            this.tableLayoutPanelScreenShowRoles.TabIndex = 0;
            // 
            // checkBoxThreeState
            // 
            this.checkBoxThreeState.Location = new System.Drawing.Point(220, 564);
            this.checkBoxThreeState.Name = "checkBoxThreeState";
            this.checkBoxThreeState.Size = new System.Drawing.Size(200, 24);
            this.checkBoxThreeState.TabIndex = 6;
            this.checkBoxThreeState.Text = "不继承角色权限（两态勾选）";
            // 
            // gbtnSelectAll
            // 
            this.gbtnSelectAll.Location = new System.Drawing.Point(690, 562);
            this.gbtnSelectAll.Name = "gbtnSelectAll";
            this.gbtnSelectAll.Size = new System.Drawing.Size(90, 30);
            this.gbtnSelectAll.TabIndex = 7;
            this.gbtnSelectAll.Text = "全选";
            // 
            // gbtnUSelectAll
            // 
            this.gbtnUSelectAll.Location = new System.Drawing.Point(790, 562);
            this.gbtnUSelectAll.Name = "gbtnUSelectAll";
            this.gbtnUSelectAll.Size = new System.Drawing.Size(90, 30);
            this.gbtnUSelectAll.TabIndex = 8;
            this.gbtnUSelectAll.Text = "全不选";
            // 
            // btnRolesSave
            // 
            this.btnRolesSave.Location = new System.Drawing.Point(898, 562);
            this.btnRolesSave.Name = "btnRolesSave";
            this.btnRolesSave.Size = new System.Drawing.Size(90, 30);
            this.btnRolesSave.TabIndex = 9;
            this.btnRolesSave.Text = "保存";
            // 
            // frmExclusiveCompetence
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Name = "frmExclusiveCompetence";
            this.ShowInTaskbar = false;
            this.Text = "权限设置";
            ((System.ComponentModel.ISupportInitialize)(this.nudOrderDiscounts)).EndInit();
            this.tabPageRoles.ResumeLayout(false);
            this.tabPageRoles.PerformLayout();
            this.tabPageScreenShowRoles.ResumeLayout(false);
            this.tabPageScreenShowRoles.PerformLayout();
            this.tbcRolesManage.ResumeLayout(false);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx labTitle;
        protected OBLERIX.ComponentLibrary.LabelEx labHaveRoles;
        protected OBLERIX.ComponentLibrary.ListViewEx listViewHaveRoles;
        protected OBLERIX.ComponentLibrary.LabelEx labOrderDiscounts;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx nudOrderDiscounts;
        protected OBLERIX.ComponentLibrary.TabControlEx tbcRolesManage;
        protected System.Windows.Forms.TabPage tabPageRoles;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanelRoles;
        protected System.Windows.Forms.TabPage tabPageScreenShowRoles;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanelScreenShowRoles;
        protected OBLERIX.ComponentLibrary.CheckBoxEx checkBoxThreeState;
        protected OBLERIX.ComponentLibrary.ButtonEx gbtnSelectAll;
        protected OBLERIX.ComponentLibrary.ButtonEx gbtnUSelectAll;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRolesSave;
    }
}
