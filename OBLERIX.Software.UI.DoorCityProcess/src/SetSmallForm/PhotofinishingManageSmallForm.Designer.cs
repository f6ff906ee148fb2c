using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class PhotofinishingManageSmallForm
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
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnFromDesign = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSendAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbdgv_B = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbdgv_R = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbdgv_S = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvData_B = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvData_R = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvData_S = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.tabpanel = new OBLERIX.ComponentLibrary.TabControlEx();
            this.txtMrName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMsName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSerialNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnResetSend = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblTxtMrNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtMsNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtSerialNumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_S)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.Controls.Add(this.btnFromDesign);
            this.plExMainContainer.Controls.Add(this.btnSendAll);
            this.plExMainContainer.Controls.Add(this.cmbdgv_B);
            this.plExMainContainer.Controls.Add(this.cmbdgv_R);
            this.plExMainContainer.Controls.Add(this.cmbdgv_S);
            this.plExMainContainer.Controls.Add(this.tabpanel);
            this.plExMainContainer.Controls.Add(this.txtMrName);
            this.plExMainContainer.Controls.Add(this.txtMsName);
            this.plExMainContainer.Controls.Add(this.txtSerialNumber);
            this.plExMainContainer.Controls.Add(this.btnResetSend);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.lblTxtMrNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtMsNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtSerialNumberCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(108, 40);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnFromDesign
            // 
            this.btnFromDesign.Location = new System.Drawing.Point(208, 40);
            this.btnFromDesign.Name = "btnFromDesign";
            this.btnFromDesign.Size = new System.Drawing.Size(90, 28);
            this.btnFromDesign.TabIndex = 1;
            this.btnFromDesign.Text = "来自设计";
            this.btnFromDesign.Click += new System.EventHandler(this.btnFromDesign_Click);
            // 
            // btnSendAll
            // 
            this.btnSendAll.Location = new System.Drawing.Point(8, 40);
            this.btnSendAll.Name = "btnSendAll";
            this.btnSendAll.Size = new System.Drawing.Size(90, 28);
            this.btnSendAll.TabIndex = 2;
            this.btnSendAll.Text = "全部发送";
            this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // cmbdgv_B
            // 
            this.cmbdgv_B.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_B.Name = "cmbdgv_B";
            this.cmbdgv_B.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_B.TabIndex = 3;
            this.cmbdgv_B.Visible = false;
            this.cmbdgv_B.Leave += new System.EventHandler(this.cmbdgv_B_Leave);
            // 
            // cmbdgv_R
            // 
            this.cmbdgv_R.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_R.Name = "cmbdgv_R";
            this.cmbdgv_R.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_R.TabIndex = 4;
            this.cmbdgv_R.Visible = false;
            this.cmbdgv_R.Leave += new System.EventHandler(this.cmbdgv_R_Leave);
            // 
            // cmbdgv_S
            // 
            this.cmbdgv_S.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_S.Name = "cmbdgv_S";
            this.cmbdgv_S.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_S.TabIndex = 5;
            this.cmbdgv_S.Visible = false;
            this.cmbdgv_S.Leave += new System.EventHandler(this.cmbdgv_S_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // dgvData_B
            // 
            this.dgvData_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData_B.Name = "dgvData_B";
            this.dgvData_B.AllowUserToAddRows = false;
            this.dgvData_B.AllowUserToDeleteRows = false;
            this.dgvData_B.BackgroundColor = System.Drawing.Color.White;
            this.dgvData_B.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData_B.RowTemplate.Height = 23;
            this.dgvData_B.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData_B.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_B_CellMouseDoubleClick);
            this.dgvData_B.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvData_B_MouseDown);
            // 
            // dgvData_R
            // 
            this.dgvData_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData_R.Name = "dgvData_R";
            this.dgvData_R.AllowUserToAddRows = false;
            this.dgvData_R.AllowUserToDeleteRows = false;
            this.dgvData_R.BackgroundColor = System.Drawing.Color.White;
            this.dgvData_R.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData_R.RowTemplate.Height = 23;
            this.dgvData_R.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData_R.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_R_CellMouseDoubleClick);
            this.dgvData_R.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvData_R_MouseDown);
            // 
            // dgvData_S
            // 
            this.dgvData_S.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData_S.Name = "dgvData_S";
            this.dgvData_S.AllowUserToAddRows = false;
            this.dgvData_S.AllowUserToDeleteRows = false;
            this.dgvData_S.BackgroundColor = System.Drawing.Color.White;
            this.dgvData_S.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData_S.RowTemplate.Height = 23;
            this.dgvData_S.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData_S.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_S_CellMouseDoubleClick);
            this.dgvData_S.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvData_S_ColumnWidthChanged);
            this.dgvData_S.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvData_S_MouseDown);
            // 
            // tabpanel
            // 
            this.tabpanel.Controls.Add(this.tabPage1);
            this.tabpanel.Controls.Add(this.tabPage2);
            this.tabpanel.Controls.Add(this.tabPage3);
            this.tabpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabpanel.Location = new System.Drawing.Point(8, 78);
            this.tabpanel.Name = "tabpanel";
            this.tabpanel.Size = new System.Drawing.Size(884, 320);
            this.tabpanel.TabIndex = 6;
            this.tabpanel.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabpanel_Selected);
            // 
            // txtMrName
            // 
            this.txtMrName.Location = new System.Drawing.Point(88, 8);
            this.txtMrName.Name = "txtMrName";
            this.txtMrName.Size = new System.Drawing.Size(150, 24);
            this.txtMrName.TabIndex = 7;
            // 
            // txtMsName
            // 
            this.txtMsName.Location = new System.Drawing.Point(328, 8);
            this.txtMsName.Name = "txtMsName";
            this.txtMsName.Size = new System.Drawing.Size(150, 24);
            this.txtMsName.TabIndex = 8;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(568, 8);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(150, 24);
            this.txtSerialNumber.TabIndex = 9;
            // 
            // btnResetSend
            // 
            this.btnResetSend.Location = new System.Drawing.Point(308, 40);
            this.btnResetSend.Name = "btnResetSend";
            this.btnResetSend.Size = new System.Drawing.Size(90, 28);
            this.btnResetSend.TabIndex = 10;
            this.btnResetSend.Text = "重新发送";
            this.btnResetSend.Click += new System.EventHandler(this.btnResetSend_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(408, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvData_S);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "全部发出";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvData_R);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "返工";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvData_B);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "完成";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lblTxtMrNameCaption
            // 
            this.lblTxtMrNameCaption.AutoSize = true;
            this.lblTxtMrNameCaption.Location = new System.Drawing.Point(8, 11);
            this.lblTxtMrNameCaption.Name = "lblTxtMrNameCaption";
            this.lblTxtMrNameCaption.Text = "男宾姓名：";
            // 
            // lblTxtMsNameCaption
            // 
            this.lblTxtMsNameCaption.AutoSize = true;
            this.lblTxtMsNameCaption.Location = new System.Drawing.Point(248, 11);
            this.lblTxtMsNameCaption.Name = "lblTxtMsNameCaption";
            this.lblTxtMsNameCaption.Text = "女宾姓名：";
            // 
            // lblTxtSerialNumberCaption
            // 
            this.lblTxtSerialNumberCaption.AutoSize = true;
            this.lblTxtSerialNumberCaption.Location = new System.Drawing.Point(488, 11);
            this.lblTxtSerialNumberCaption.Name = "lblTxtSerialNumberCaption";
            this.lblTxtSerialNumberCaption.Text = "序列号：";
            // 
            // PhotofinishingManageSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "PhotofinishingManageSmallForm";
            this.Text = "冲印管理";
            this.Shown += new System.EventHandler(this.PhotofinishingManageSmallForm_Shown);
            this.Resize += new System.EventHandler(this.PhotofinishingManageSmallForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData_S)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnFromDesign;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSendAll;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_B;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_R;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_S;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData_B;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData_R;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData_S;
        protected OBLERIX.ComponentLibrary.TabControlEx tabpanel;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMrName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMsName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSerialNumber;
        protected OBLERIX.ComponentLibrary.ButtonEx btnResetSend;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtMrNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtMsNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtSerialNumberCaption;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
    }
}
