using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet.PackagesGoods
{
    partial class FrmTheScenery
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
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.lst = new OBLERIX.ComponentLibrary.ListBoxEx();
            this.btnLeft = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRight = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tcs_CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_RatingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tsc_SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lst);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.btnLeft);
            this.flpTop.Controls.Add(this.btnRight);
            this.flpTop.Controls.Add(this.btnSave);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 600);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Tsc_Name,
            this.dgv_Tcs_CategoryName,
            this.dgv_Tsc_RatingName,
            this.dgv_Tsc_CostPrice,
            this.dgv_Tsc_SalesPrice});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 0;
            // 
            // lst
            // 
            this.lst.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lst.Height = 180;
            this.lst.Name = "lst";
            this.lst.TabIndex = 1;
            // 
            // btnLeft
            // 
            this.btnLeft.Size = new System.Drawing.Size(90, 28);
            this.btnLeft.Text = "<";
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.TabIndex = 2;
            // 
            // btnRight
            // 
            this.btnRight.Size = new System.Drawing.Size(90, 28);
            this.btnRight.Text = ">";
            this.btnRight.Name = "btnRight";
            this.btnRight.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 4;
            // 
            // dgv_ID
            // 
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Tsc_Name
            // 
            this.dgv_Tsc_Name.HeaderText = "景点名称";
            this.dgv_Tsc_Name.Name = "Tsc_Name";
            this.dgv_Tsc_Name.DataPropertyName = "Tsc_Name";
            // 
            // dgv_Tcs_CategoryName
            // 
            this.dgv_Tcs_CategoryName.HeaderText = "类别";
            this.dgv_Tcs_CategoryName.Name = "Tcs_CategoryName";
            this.dgv_Tcs_CategoryName.DataPropertyName = "Tcs_CategoryName";
            // 
            // dgv_Tsc_RatingName
            // 
            this.dgv_Tsc_RatingName.HeaderText = "等级";
            this.dgv_Tsc_RatingName.Name = "Tsc_RatingName";
            this.dgv_Tsc_RatingName.DataPropertyName = "Tsc_RatingName";
            // 
            // dgv_Tsc_CostPrice
            // 
            this.dgv_Tsc_CostPrice.HeaderText = "成本价";
            this.dgv_Tsc_CostPrice.Name = "Tsc_CostPrice";
            this.dgv_Tsc_CostPrice.DataPropertyName = "Tsc_CostPrice";
            // 
            // dgv_Tsc_SalesPrice
            // 
            this.dgv_Tsc_SalesPrice.HeaderText = "销售价";
            this.dgv_Tsc_SalesPrice.Name = "Tsc_SalesPrice";
            this.dgv_Tsc_SalesPrice.DataPropertyName = "Tsc_SalesPrice";
            // 
            // FrmTheScenery
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmTheScenery";
            this.Text = "选择景点";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.Load += new System.EventHandler(this.FrmTheScenery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.ListBoxEx lst;
        protected OBLERIX.ComponentLibrary.ButtonEx btnLeft;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRight;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tcs_CategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_RatingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tsc_SalesPrice;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
    }
}
