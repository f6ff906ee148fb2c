using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class AnPaiWorkSmallForm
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
            this.cmbtreevdgv = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.dgvAnPaiWork = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvNotCompletedWork = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dtpDateEx = new OBLERIX.ComponentLibrary.DateTimePickerEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblDtpDateExCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvNotCompletedWork_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNotCompletedWork_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNotCompletedWork_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNotCompletedWork_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnPaiWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotCompletedWork)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbtreevdgv);
            this.plExMainContainer.Controls.Add(this.dgvAnPaiWork);
            this.plExMainContainer.Controls.Add(this.dgvNotCompletedWork);
            this.plExMainContainer.Controls.Add(this.dtpDateEx);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.lblDtpDateExCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 534);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 534);
            // 
            // cmbtreevdgv
            // 
            this.cmbtreevdgv.Location = new System.Drawing.Point(8, 8);
            this.cmbtreevdgv.Name = "cmbtreevdgv";
            this.cmbtreevdgv.Size = new System.Drawing.Size(150, 24);
            this.cmbtreevdgv.TabIndex = 0;
            this.cmbtreevdgv.Visible = false;
            this.cmbtreevdgv.ComboBoxTreeViewEx_TextChanged += new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(this.cmbtreevdgv_ComboBoxTreeViewEx_TextChanged);
            this.cmbtreevdgv.Leave += new System.EventHandler(this.cmbtreevdgv_Leave);
            // 
            // dgvAnPaiWork
            // 
            this.dgvAnPaiWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAnPaiWork.Location = new System.Drawing.Point(8, 78);
            this.dgvAnPaiWork.Name = "dgvAnPaiWork";
            this.dgvAnPaiWork.Size = new System.Drawing.Size(884, 220);
            this.dgvAnPaiWork.TabIndex = 1;
            this.dgvAnPaiWork.AllowUserToAddRows = false;
            this.dgvAnPaiWork.AllowUserToDeleteRows = false;
            this.dgvAnPaiWork.BackgroundColor = System.Drawing.Color.White;
            this.dgvAnPaiWork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnPaiWork.RowTemplate.Height = 23;
            this.dgvAnPaiWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnPaiWork.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnPaiWork_CellDoubleClick);
            this.dgvAnPaiWork.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvAnPaiWork_Scroll);
            this.dgvAnPaiWork.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvAnPaiWork_ColumnWidthChanged);
            this.dgvAnPaiWork.Click += new System.EventHandler(this.dgvAnPaiWork_Click);
            // 
            // dgvNotCompletedWork
            // 
            this.dgvNotCompletedWork.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNotCompletedWork.Location = new System.Drawing.Point(8, 306);
            this.dgvNotCompletedWork.Name = "dgvNotCompletedWork";
            this.dgvNotCompletedWork.Size = new System.Drawing.Size(884, 220);
            this.dgvNotCompletedWork.TabIndex = 2;
            this.dgvNotCompletedWork.AllowUserToAddRows = false;
            this.dgvNotCompletedWork.AllowUserToDeleteRows = false;
            this.dgvNotCompletedWork.BackgroundColor = System.Drawing.Color.White;
            this.dgvNotCompletedWork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNotCompletedWork.RowTemplate.Height = 23;
            this.dgvNotCompletedWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNotCompletedWork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvNotCompletedWork_Column1,
            this.dgvNotCompletedWork_Column2,
            this.dgvNotCompletedWork_Column3,
            this.dgvNotCompletedWork_Column4});
            // 
            // dtpDateEx
            // 
            this.dtpDateEx.Location = new System.Drawing.Point(88, 8);
            this.dtpDateEx.Name = "dtpDateEx";
            this.dtpDateEx.Size = new System.Drawing.Size(150, 24);
            this.dtpDateEx.TabIndex = 3;
            this.dtpDateEx.TextChanged += new System.EventHandler(this.dtpDateEx_TextChanged);
            this.dtpDateEx.Leave += new System.EventHandler(this.dtpDateEx_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvNotCompletedWork_Column1
            // 
            this.dgvNotCompletedWork_Column1.HeaderText = "员工";
            this.dgvNotCompletedWork_Column1.Name = "Column1";
            // 
            // dgvNotCompletedWork_Column2
            // 
            this.dgvNotCompletedWork_Column2.HeaderText = "初修";
            this.dgvNotCompletedWork_Column2.Name = "Column2";
            // 
            // dgvNotCompletedWork_Column3
            // 
            this.dgvNotCompletedWork_Column3.HeaderText = "精修";
            this.dgvNotCompletedWork_Column3.Name = "Column3";
            // 
            // dgvNotCompletedWork_Column4
            // 
            this.dgvNotCompletedWork_Column4.HeaderText = "设计";
            this.dgvNotCompletedWork_Column4.Name = "Column4";
            // 
            // lblDtpDateExCaption
            // 
            this.lblDtpDateExCaption.AutoSize = true;
            this.lblDtpDateExCaption.Location = new System.Drawing.Point(8, 11);
            this.lblDtpDateExCaption.Name = "lblDtpDateExCaption";
            this.lblDtpDateExCaption.Text = "日期Ex：";
            // 
            // AnPaiWorkSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 596);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "AnPaiWorkSmallForm";
            this.Text = "工作安排";
            this.Shown += new System.EventHandler(this.AnPaiWorkSmallForm_Shown);
            this.Resize += new System.EventHandler(this.AnPaiWorkSmallForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnPaiWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotCompletedWork)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevdgv;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvAnPaiWork;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvNotCompletedWork;
        protected OBLERIX.ComponentLibrary.DateTimePickerEx dtpDateEx;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.LabelEx lblDtpDateExCaption;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNotCompletedWork_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNotCompletedWork_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNotCompletedWork_Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNotCompletedWork_Column4;
    }
}
