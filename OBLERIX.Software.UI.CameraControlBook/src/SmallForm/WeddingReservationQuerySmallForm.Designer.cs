using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    partial class WeddingReservationQuerySmallForm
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
            this.UcPagerEx1 = new OBLERIX.UCPager.ucPagerEx();
            this.chkGroupInfo = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.cmbTextQuery = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEc();
            this.btnQuery = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnReservation = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSameDate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbTextQuery = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcmbTextQueryCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.UcPagerEx1);
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.flpPair_cmbTextQuery);
            this.flpPair_cmbTextQuery.AutoSize = true;
            this.flpPair_cmbTextQuery.WrapContents = false;
            this.flpPair_cmbTextQuery.Name = "flpPair_cmbTextQuery";
            this.flpPair_cmbTextQuery.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbTextQuery.Controls.Add(this.lblcmbTextQueryCaption);
            this.flpPair_cmbTextQuery.Controls.Add(this.cmbTextQuery);
            this.flpTop.Controls.Add(this.chkGroupInfo);
            this.flpTop.Controls.Add(this.btnQuery);
            this.flpTop.Controls.Add(this.btnReservation);
            this.flpTop.Controls.Add(this.btnSameDate);
            this.flpTop.Controls.Add(this.btnClose);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(900, 520);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 520);
            // 
            // lblcmbTextQueryCaption
            // 
            this.lblcmbTextQueryCaption.AutoSize = true;
            this.lblcmbTextQueryCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbTextQueryCaption.Name = "lblcmbTextQueryCaption";
            this.lblcmbTextQueryCaption.Text = "查询";
            // 
            // UcPagerEx1
            // 
            this.UcPagerEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UcPagerEx1.Height = 36;
            this.UcPagerEx1.Name = "UcPagerEx1";
            this.UcPagerEx1.TabIndex = 0;
            // 
            // chkGroupInfo
            // 
            this.chkGroupInfo.AutoSize = true;
            this.chkGroupInfo.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.chkGroupInfo.Text = "集团信息";
            this.chkGroupInfo.Name = "chkGroupInfo";
            this.chkGroupInfo.TabIndex = 1;
            // 
            // cmbTextQuery
            // 
            this.cmbTextQuery.Size = new System.Drawing.Size(150, 24);
            this.cmbTextQuery.Name = "cmbTextQuery";
            this.cmbTextQuery.TabIndex = 2;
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
            this.dgvData.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Size = new System.Drawing.Size(90, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabIndex = 4;
            // 
            // btnReservation
            // 
            this.btnReservation.Size = new System.Drawing.Size(90, 28);
            this.btnReservation.Text = "预约";
            this.btnReservation.Name = "btnReservation";
            this.btnReservation.TabIndex = 5;
            // 
            // btnSameDate
            // 
            this.btnSameDate.Size = new System.Drawing.Size(90, 28);
            this.btnSameDate.Text = "同日预约";
            this.btnSameDate.Name = "btnSameDate";
            this.btnSameDate.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 7;
            // 
            // WeddingReservationQuerySmallForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 552);
            this.Name = "WeddingReservationQuerySmallForm";
            this.Text = "婚庆预约查询";
            this.Shown += new System.EventHandler(this.CameraControlQuerySmallForm_Shown);
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnReservation.Click += new System.EventHandler(this.btnReservation_Click);
            this.btnSameDate.Click += new System.EventHandler(this.btnSameDate_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.chkGroupInfo.Click += new System.EventHandler(this.chkGroupInfo_Click);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.UCPager.ucPagerEx UcPagerEx1;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkGroupInfo;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTextQuery;
        protected OBLERIX.ComponentLibrary.DataGridViewEc dgvData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnQuery;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReservation;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSameDate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbTextQuery;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbTextQueryCaption;
    }
}
