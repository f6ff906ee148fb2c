using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    partial class FrmAlsoBack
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
            this.cmbFactory = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_Dsrd_DressNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsrd_DressName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsrd_SaleRentalQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsrd_BackStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsrd_UpdateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsrd_BackTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbFactory = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcmbFactoryCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_cmbFactory);
            this.flpPair_cmbFactory.AutoSize = true;
            this.flpPair_cmbFactory.WrapContents = false;
            this.flpPair_cmbFactory.Name = "flpPair_cmbFactory";
            this.flpPair_cmbFactory.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbFactory.Controls.Add(this.lblcmbFactoryCaption);
            this.flpPair_cmbFactory.Controls.Add(this.cmbFactory);
            this.flpTop.Controls.Add(this.btnClose);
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
            // lblcmbFactoryCaption
            // 
            this.lblcmbFactoryCaption.AutoSize = true;
            this.lblcmbFactoryCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbFactoryCaption.Name = "lblcmbFactoryCaption";
            this.lblcmbFactoryCaption.Text = "归还状态";
            // 
            // cmbFactory
            // 
            this.cmbFactory.Size = new System.Drawing.Size(150, 24);
            this.cmbFactory.Name = "cmbFactory";
            this.cmbFactory.Items.AddRange(new object[] { "已还", "报损", "未还" });
            this.cmbFactory.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Dsrd_DressNumber,
            this.dgv_Dsrd_DressName,
            this.dgv_Dsrd_SaleRentalQuantity,
            this.dgv_Dsrd_BackStatus,
            this.dgv_Dsrd_UpdateName,
            this.dgv_Dsrd_BackTime});
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 3;
            // 
            // dgv_Dsrd_DressNumber
            // 
            this.dgv_Dsrd_DressNumber.HeaderText = "礼服编号";
            this.dgv_Dsrd_DressNumber.Name = "Dsrd_DressNumber";
            // 
            // dgv_Dsrd_DressName
            // 
            this.dgv_Dsrd_DressName.HeaderText = "礼服名称";
            this.dgv_Dsrd_DressName.Name = "Dsrd_DressName";
            // 
            // dgv_Dsrd_SaleRentalQuantity
            // 
            this.dgv_Dsrd_SaleRentalQuantity.HeaderText = "数量";
            this.dgv_Dsrd_SaleRentalQuantity.Name = "Dsrd_SaleRentalQuantity";
            // 
            // dgv_Dsrd_BackStatus
            // 
            this.dgv_Dsrd_BackStatus.HeaderText = "归还状态";
            this.dgv_Dsrd_BackStatus.Name = "Dsrd_BackStatus";
            // 
            // dgv_Dsrd_UpdateName
            // 
            this.dgv_Dsrd_UpdateName.HeaderText = "操作人";
            this.dgv_Dsrd_UpdateName.Name = "Dsrd_UpdateName";
            // 
            // dgv_Dsrd_BackTime
            // 
            this.dgv_Dsrd_BackTime.HeaderText = "归还时间";
            this.dgv_Dsrd_BackTime.Name = "Dsrd_BackTime";
            // 
            // FrmAlsoBack
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmAlsoBack";
            this.Text = "礼服归还";
            this.Shown += new System.EventHandler(this.FrmAlsoBack_Shown);
            this.cmbFactory.Leave += new System.EventHandler(this.cmbFactory_Leave);
            this.dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.cmbFactory.SelectedIndexChanged += new System.EventHandler(this.cmbFactory_SelectedIndexChanged);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbFactory;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsrd_DressNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsrd_DressName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsrd_SaleRentalQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsrd_BackStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsrd_UpdateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsrd_BackTime;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbFactory;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbFactoryCaption;
    }
}
