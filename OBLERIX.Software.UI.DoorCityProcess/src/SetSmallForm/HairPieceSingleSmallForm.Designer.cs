using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    partial class HairPieceSingleSmallForm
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
            this.btnSendAll = new OBLERIX.ComponentLibrary.ButtonEx();
            this.cmbdgv_C = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbdgv_P = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbdgv_R = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbdgv_S = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvDataComplete = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvDataPickup = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvDataRework = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgvDataSend = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.tabpanel = new OBLERIX.ComponentLibrary.TabControlEx();
            this.txtArrears = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMrName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMsName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtPaid = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtSerialNumber = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtTotalAmount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblTxtMrNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtMsNameCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtSerialNumberCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtTotalAmountCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtArrearsCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblTxtPaidCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataPickup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataRework)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataSend)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnSendAll);
            this.plExMainContainer.Controls.Add(this.cmbdgv_C);
            this.plExMainContainer.Controls.Add(this.cmbdgv_P);
            this.plExMainContainer.Controls.Add(this.cmbdgv_R);
            this.plExMainContainer.Controls.Add(this.cmbdgv_S);
            this.plExMainContainer.Controls.Add(this.tabpanel);
            this.plExMainContainer.Controls.Add(this.txtArrears);
            this.plExMainContainer.Controls.Add(this.txtMrName);
            this.plExMainContainer.Controls.Add(this.txtMsName);
            this.plExMainContainer.Controls.Add(this.txtPaid);
            this.plExMainContainer.Controls.Add(this.txtSerialNumber);
            this.plExMainContainer.Controls.Add(this.txtTotalAmount);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.lblTxtMrNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtMsNameCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtSerialNumberCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtTotalAmountCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtArrearsCaption);
            this.plExMainContainer.Controls.Add(this.lblTxtPaidCaption);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(900, 500);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 500);
            // 
            // btnSendAll
            // 
            this.btnSendAll.Location = new System.Drawing.Point(8, 72);
            this.btnSendAll.Name = "btnSendAll";
            this.btnSendAll.Size = new System.Drawing.Size(90, 28);
            this.btnSendAll.TabIndex = 0;
            this.btnSendAll.Text = "全部发送";
            this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // cmbdgv_C
            // 
            this.cmbdgv_C.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_C.Name = "cmbdgv_C";
            this.cmbdgv_C.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_C.TabIndex = 1;
            this.cmbdgv_C.Visible = false;
            this.cmbdgv_C.Leave += new System.EventHandler(this.cmbdgv_C_Leave);
            // 
            // cmbdgv_P
            // 
            this.cmbdgv_P.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_P.Name = "cmbdgv_P";
            this.cmbdgv_P.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_P.TabIndex = 2;
            this.cmbdgv_P.Visible = false;
            this.cmbdgv_P.Leave += new System.EventHandler(this.cmbdgv_P_Leave);
            // 
            // cmbdgv_R
            // 
            this.cmbdgv_R.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_R.Name = "cmbdgv_R";
            this.cmbdgv_R.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_R.TabIndex = 3;
            this.cmbdgv_R.Visible = false;
            this.cmbdgv_R.Leave += new System.EventHandler(this.cmbdgv_R_Leave);
            // 
            // cmbdgv_S
            // 
            this.cmbdgv_S.Location = new System.Drawing.Point(8, 8);
            this.cmbdgv_S.Name = "cmbdgv_S";
            this.cmbdgv_S.Size = new System.Drawing.Size(150, 24);
            this.cmbdgv_S.TabIndex = 4;
            this.cmbdgv_S.Visible = false;
            this.cmbdgv_S.Leave += new System.EventHandler(this.cmbdgv_S_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // dgvDataComplete
            // 
            this.dgvDataComplete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataComplete.Name = "dgvDataComplete";
            this.dgvDataComplete.AllowUserToAddRows = false;
            this.dgvDataComplete.AllowUserToDeleteRows = false;
            this.dgvDataComplete.BackgroundColor = System.Drawing.Color.White;
            this.dgvDataComplete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataComplete.RowTemplate.Height = 23;
            this.dgvDataComplete.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataComplete.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataComplete_CellDoubleClick);
            this.dgvDataComplete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvDataComplete_MouseDown);
            // 
            // dgvDataPickup
            // 
            this.dgvDataPickup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataPickup.Name = "dgvDataPickup";
            this.dgvDataPickup.AllowUserToAddRows = false;
            this.dgvDataPickup.AllowUserToDeleteRows = false;
            this.dgvDataPickup.BackgroundColor = System.Drawing.Color.White;
            this.dgvDataPickup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataPickup.RowTemplate.Height = 23;
            this.dgvDataPickup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataPickup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataPickup_CellDoubleClick);
            this.dgvDataPickup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvDataPickup_MouseDown);
            // 
            // dgvDataRework
            // 
            this.dgvDataRework.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataRework.Name = "dgvDataRework";
            this.dgvDataRework.AllowUserToAddRows = false;
            this.dgvDataRework.AllowUserToDeleteRows = false;
            this.dgvDataRework.BackgroundColor = System.Drawing.Color.White;
            this.dgvDataRework.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataRework.RowTemplate.Height = 23;
            this.dgvDataRework.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataRework.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataRework_CellDoubleClick);
            this.dgvDataRework.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvDataRework_MouseDown);
            // 
            // dgvDataSend
            // 
            this.dgvDataSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataSend.Name = "dgvDataSend";
            this.dgvDataSend.AllowUserToAddRows = false;
            this.dgvDataSend.AllowUserToDeleteRows = false;
            this.dgvDataSend.BackgroundColor = System.Drawing.Color.White;
            this.dgvDataSend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataSend.RowTemplate.Height = 23;
            this.dgvDataSend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataSend.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataSend_CellDoubleClick);
            this.dgvDataSend.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDataSend_Scroll);
            this.dgvDataSend.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvDataSend_ColumnWidthChanged);
            this.dgvDataSend.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDataSend_CellMouseDown);
            // 
            // tabpanel
            // 
            this.tabpanel.Controls.Add(this.tabPage1);
            this.tabpanel.Controls.Add(this.tabPage2);
            this.tabpanel.Controls.Add(this.tabPage3);
            this.tabpanel.Controls.Add(this.tabPage4);
            this.tabpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabpanel.Location = new System.Drawing.Point(8, 110);
            this.tabpanel.Name = "tabpanel";
            this.tabpanel.Size = new System.Drawing.Size(884, 320);
            this.tabpanel.TabIndex = 5;
            this.tabpanel.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabpanel_Selected);
            // 
            // txtArrears
            // 
            this.txtArrears.Location = new System.Drawing.Point(328, 40);
            this.txtArrears.Name = "txtArrears";
            this.txtArrears.Size = new System.Drawing.Size(150, 24);
            this.txtArrears.TabIndex = 6;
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
            // txtPaid
            // 
            this.txtPaid.Location = new System.Drawing.Point(568, 40);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.Size = new System.Drawing.Size(150, 24);
            this.txtPaid.TabIndex = 9;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(568, 8);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(150, 24);
            this.txtSerialNumber.TabIndex = 10;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(88, 40);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(150, 24);
            this.txtTotalAmount.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(108, 72);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvDataSend);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "发出";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvDataRework);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "返工";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvDataComplete);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "完成";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvDataPickup);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "取走";
            this.tabPage4.UseVisualStyleBackColor = true;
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
            // lblTxtTotalAmountCaption
            // 
            this.lblTxtTotalAmountCaption.AutoSize = true;
            this.lblTxtTotalAmountCaption.Location = new System.Drawing.Point(8, 43);
            this.lblTxtTotalAmountCaption.Name = "lblTxtTotalAmountCaption";
            this.lblTxtTotalAmountCaption.Text = "合计金额：";
            // 
            // lblTxtArrearsCaption
            // 
            this.lblTxtArrearsCaption.AutoSize = true;
            this.lblTxtArrearsCaption.Location = new System.Drawing.Point(248, 43);
            this.lblTxtArrearsCaption.Name = "lblTxtArrearsCaption";
            this.lblTxtArrearsCaption.Text = "欠款：";
            // 
            // lblTxtPaidCaption
            // 
            this.lblTxtPaidCaption.AutoSize = true;
            this.lblTxtPaidCaption.Location = new System.Drawing.Point(488, 43);
            this.lblTxtPaidCaption.Name = "lblTxtPaidCaption";
            this.lblTxtPaidCaption.Text = "实付：";
            // 
            // HairPieceSingleSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 562);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "HairPieceSingleSmallForm";
            this.Text = "发件单";
            this.Shown += new System.EventHandler(this.HairPieceSingleSmallForm_Shown);
            this.Resize += new System.EventHandler(this.HairPieceSingleSmallForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataPickup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataRework)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataSend)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnSendAll;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_C;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_P;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_R;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbdgv_S;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvDataComplete;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvDataPickup;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvDataRework;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvDataSend;
        protected OBLERIX.ComponentLibrary.TabControlEx tabpanel;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtArrears;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMrName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMsName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtPaid;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtSerialNumber;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtTotalAmount;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtMrNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtMsNameCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtSerialNumberCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtTotalAmountCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtArrearsCaption;
        private OBLERIX.ComponentLibrary.LabelEx lblTxtPaidCaption;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
    }
}
