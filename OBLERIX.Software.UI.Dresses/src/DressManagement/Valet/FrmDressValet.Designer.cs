using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Valet
{
    partial class FrmDressValet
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
            this.picDsfm_PicturePath = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.txtDsro_CreateDateTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtDsro_CreateName = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtDsro_Number = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtDsro_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtDsro_ReservationBackTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.txtDsro_TakeDressTime = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv_Dsfm_DressNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsfm_DressName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsfm_DressQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsfm_CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Dsfm_SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtDsro_CreateDateTime = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtDsro_CreateName = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtDsro_Number = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtDsro_Remark = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtDsro_ReservationBackTime = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_txtDsro_TakeDressTime = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltxtDsro_CreateDateTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtDsro_CreateNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtDsro_NumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtDsro_RemarkCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtDsro_ReservationBackTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lbltxtDsro_TakeDressTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.picDsfm_PicturePath);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_txtDsro_CreateDateTime);
            this.flpPair_txtDsro_CreateDateTime.AutoSize = true;
            this.flpPair_txtDsro_CreateDateTime.WrapContents = false;
            this.flpPair_txtDsro_CreateDateTime.Name = "flpPair_txtDsro_CreateDateTime";
            this.flpPair_txtDsro_CreateDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtDsro_CreateDateTime.Controls.Add(this.lbltxtDsro_CreateDateTimeCaption);
            this.flpPair_txtDsro_CreateDateTime.Controls.Add(this.txtDsro_CreateDateTime);
            this.flpTop.Controls.Add(this.flpPair_txtDsro_CreateName);
            this.flpPair_txtDsro_CreateName.AutoSize = true;
            this.flpPair_txtDsro_CreateName.WrapContents = false;
            this.flpPair_txtDsro_CreateName.Name = "flpPair_txtDsro_CreateName";
            this.flpPair_txtDsro_CreateName.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtDsro_CreateName.Controls.Add(this.lbltxtDsro_CreateNameCaption);
            this.flpPair_txtDsro_CreateName.Controls.Add(this.txtDsro_CreateName);
            this.flpTop.Controls.Add(this.flpPair_txtDsro_Number);
            this.flpPair_txtDsro_Number.AutoSize = true;
            this.flpPair_txtDsro_Number.WrapContents = false;
            this.flpPair_txtDsro_Number.Name = "flpPair_txtDsro_Number";
            this.flpPair_txtDsro_Number.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtDsro_Number.Controls.Add(this.lbltxtDsro_NumberCaption);
            this.flpPair_txtDsro_Number.Controls.Add(this.txtDsro_Number);
            this.flpTop.Controls.Add(this.flpPair_txtDsro_Remark);
            this.flpPair_txtDsro_Remark.AutoSize = true;
            this.flpPair_txtDsro_Remark.WrapContents = false;
            this.flpPair_txtDsro_Remark.Name = "flpPair_txtDsro_Remark";
            this.flpPair_txtDsro_Remark.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtDsro_Remark.Controls.Add(this.lbltxtDsro_RemarkCaption);
            this.flpPair_txtDsro_Remark.Controls.Add(this.txtDsro_Remark);
            this.flpTop.Controls.Add(this.flpPair_txtDsro_ReservationBackTime);
            this.flpPair_txtDsro_ReservationBackTime.AutoSize = true;
            this.flpPair_txtDsro_ReservationBackTime.WrapContents = false;
            this.flpPair_txtDsro_ReservationBackTime.Name = "flpPair_txtDsro_ReservationBackTime";
            this.flpPair_txtDsro_ReservationBackTime.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtDsro_ReservationBackTime.Controls.Add(this.lbltxtDsro_ReservationBackTimeCaption);
            this.flpPair_txtDsro_ReservationBackTime.Controls.Add(this.txtDsro_ReservationBackTime);
            this.flpTop.Controls.Add(this.flpPair_txtDsro_TakeDressTime);
            this.flpPair_txtDsro_TakeDressTime.AutoSize = true;
            this.flpPair_txtDsro_TakeDressTime.WrapContents = false;
            this.flpPair_txtDsro_TakeDressTime.Name = "flpPair_txtDsro_TakeDressTime";
            this.flpPair_txtDsro_TakeDressTime.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_txtDsro_TakeDressTime.Controls.Add(this.lbltxtDsro_TakeDressTimeCaption);
            this.flpPair_txtDsro_TakeDressTime.Controls.Add(this.txtDsro_TakeDressTime);
            this.flpTop.Controls.Add(this.btnSave);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.Controls.Add(this.btnClear);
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
            // lbltxtDsro_CreateDateTimeCaption
            // 
            this.lbltxtDsro_CreateDateTimeCaption.AutoSize = true;
            this.lbltxtDsro_CreateDateTimeCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtDsro_CreateDateTimeCaption.Name = "lbltxtDsro_CreateDateTimeCaption";
            this.lbltxtDsro_CreateDateTimeCaption.Text = "开单日期";
            // 
            // lbltxtDsro_CreateNameCaption
            // 
            this.lbltxtDsro_CreateNameCaption.AutoSize = true;
            this.lbltxtDsro_CreateNameCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtDsro_CreateNameCaption.Name = "lbltxtDsro_CreateNameCaption";
            this.lbltxtDsro_CreateNameCaption.Text = "开单人";
            // 
            // lbltxtDsro_NumberCaption
            // 
            this.lbltxtDsro_NumberCaption.AutoSize = true;
            this.lbltxtDsro_NumberCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtDsro_NumberCaption.Name = "lbltxtDsro_NumberCaption";
            this.lbltxtDsro_NumberCaption.Text = "单号";
            // 
            // lbltxtDsro_RemarkCaption
            // 
            this.lbltxtDsro_RemarkCaption.AutoSize = true;
            this.lbltxtDsro_RemarkCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtDsro_RemarkCaption.Name = "lbltxtDsro_RemarkCaption";
            this.lbltxtDsro_RemarkCaption.Text = "备注";
            // 
            // lbltxtDsro_ReservationBackTimeCaption
            // 
            this.lbltxtDsro_ReservationBackTimeCaption.AutoSize = true;
            this.lbltxtDsro_ReservationBackTimeCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtDsro_ReservationBackTimeCaption.Name = "lbltxtDsro_ReservationBackTimeCaption";
            this.lbltxtDsro_ReservationBackTimeCaption.Text = "预约返回日期";
            // 
            // lbltxtDsro_TakeDressTimeCaption
            // 
            this.lbltxtDsro_TakeDressTimeCaption.AutoSize = true;
            this.lbltxtDsro_TakeDressTimeCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lbltxtDsro_TakeDressTimeCaption.Name = "lbltxtDsro_TakeDressTimeCaption";
            this.lbltxtDsro_TakeDressTimeCaption.Text = "送洗日期";
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Dsfm_DressNumber,
            this.dgv_Dsfm_DressName,
            this.dgv_Dsfm_DressQuantity,
            this.dgv_Dsfm_CostPrice,
            this.dgv_Dsfm_SalePrice});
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
            // picDsfm_PicturePath
            // 
            this.picDsfm_PicturePath.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picDsfm_PicturePath.Height = 180;
            this.picDsfm_PicturePath.Name = "picDsfm_PicturePath";
            this.picDsfm_PicturePath.TabIndex = 1;
            // 
            // txtDsro_CreateDateTime
            // 
            this.txtDsro_CreateDateTime.Size = new System.Drawing.Size(150, 24);
            this.txtDsro_CreateDateTime.Name = "txtDsro_CreateDateTime";
            this.txtDsro_CreateDateTime.TabIndex = 2;
            // 
            // txtDsro_CreateName
            // 
            this.txtDsro_CreateName.Size = new System.Drawing.Size(150, 24);
            this.txtDsro_CreateName.Name = "txtDsro_CreateName";
            this.txtDsro_CreateName.TabIndex = 3;
            // 
            // txtDsro_Number
            // 
            this.txtDsro_Number.Size = new System.Drawing.Size(150, 24);
            this.txtDsro_Number.Name = "txtDsro_Number";
            this.txtDsro_Number.TabIndex = 4;
            // 
            // txtDsro_Remark
            // 
            this.txtDsro_Remark.Size = new System.Drawing.Size(150, 24);
            this.txtDsro_Remark.Name = "txtDsro_Remark";
            this.txtDsro_Remark.TabIndex = 5;
            // 
            // txtDsro_ReservationBackTime
            // 
            this.txtDsro_ReservationBackTime.Size = new System.Drawing.Size(150, 24);
            this.txtDsro_ReservationBackTime.Name = "txtDsro_ReservationBackTime";
            this.txtDsro_ReservationBackTime.TabIndex = 6;
            // 
            // txtDsro_TakeDressTime
            // 
            this.txtDsro_TakeDressTime.Size = new System.Drawing.Size(150, 24);
            this.txtDsro_TakeDressTime.Name = "txtDsro_TakeDressTime";
            this.txtDsro_TakeDressTime.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 8;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 9;
            // 
            // btnClear
            // 
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.Text = "清空";
            this.btnClear.Name = "btnClear";
            this.btnClear.TabIndex = 10;
            // 
            // dgv_Dsfm_DressNumber
            // 
            this.dgv_Dsfm_DressNumber.HeaderText = "礼服编号";
            this.dgv_Dsfm_DressNumber.Name = "Dsfm_DressNumber";
            // 
            // dgv_Dsfm_DressName
            // 
            this.dgv_Dsfm_DressName.HeaderText = "礼服名称";
            this.dgv_Dsfm_DressName.Name = "Dsfm_DressName";
            // 
            // dgv_Dsfm_DressQuantity
            // 
            this.dgv_Dsfm_DressQuantity.HeaderText = "数量";
            this.dgv_Dsfm_DressQuantity.Name = "Dsfm_DressQuantity";
            // 
            // dgv_Dsfm_CostPrice
            // 
            this.dgv_Dsfm_CostPrice.HeaderText = "成本价";
            this.dgv_Dsfm_CostPrice.Name = "Dsfm_CostPrice";
            // 
            // dgv_Dsfm_SalePrice
            // 
            this.dgv_Dsfm_SalePrice.HeaderText = "售价";
            this.dgv_Dsfm_SalePrice.Name = "Dsfm_SalePrice";
            // 
            // FrmDressValet
            // 
            this.ClientSize = new System.Drawing.Size(1000, 632);
            this.Name = "FrmDressValet";
            this.Text = "礼服送洗";
            this.Shown += new System.EventHandler(this.FrmDressValet_Shown);
            this.dgv.Click += new System.EventHandler(this.dgv_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.txtDsro_ReservationBackTime.Leave += new System.EventHandler(this.txtDsro_ReservationBackTime_Leave);
            this.txtDsro_ReservationBackTime.Enter += new System.EventHandler(this.txtDsro_ReservationBackTime_Enter);
            this.txtDsro_TakeDressTime.Leave += new System.EventHandler(this.txtDsro_TakeDressTime_Leave);
            this.txtDsro_TakeDressTime.Enter += new System.EventHandler(this.txtDsro_TakeDressTime_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.PictureBoxEx picDsfm_PicturePath;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_CreateDateTime;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_CreateName;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_Number;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_Remark;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_ReservationBackTime;
        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtDsro_TakeDressTime;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsfm_DressNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsfm_DressName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsfm_DressQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsfm_CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Dsfm_SalePrice;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtDsro_CreateDateTime;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtDsro_CreateName;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtDsro_Number;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtDsro_Remark;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtDsro_ReservationBackTime;
        private System.Windows.Forms.FlowLayoutPanel flpPair_txtDsro_TakeDressTime;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtDsro_CreateDateTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtDsro_CreateNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtDsro_NumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtDsro_RemarkCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtDsro_ReservationBackTimeCaption;
        private OBLERIX.ComponentLibrary.LabelEx lbltxtDsro_TakeDressTimeCaption;
    }
}
