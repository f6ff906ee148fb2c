using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class OrdersPersonnelSelectionSuperSmallForm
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
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.rdoMStore = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoVStore = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.treevOrdersPersonnel = new OBLERIX.ComponentLibrary.TreeViewEx();
            this.btnLeft = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRight = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgvData_UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_UserNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_UserType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.Controls.Add(this.rdoMStore);
            this.plExMainContainer.Controls.Add(this.rdoVStore);
            this.plExMainContainer.Controls.Add(this.treevOrdersPersonnel);
            this.plExMainContainer.Controls.Add(this.btnLeft);
            this.plExMainContainer.Controls.Add(this.btnRight);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 534);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 534);
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.Location = new System.Drawing.Point(8, 78);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(504, 220);
            this.dgvData.TabIndex = 0;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_UserName,
            this.dgvData_UserNumber,
            this.dgvData_UserType});
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            this.dgvData.Click += new System.EventHandler(this.dgvData_Click);
            this.dgvData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvData_KeyUp);
            // 
            // rdoMStore
            // 
            this.rdoMStore.Location = new System.Drawing.Point(8, 8);
            this.rdoMStore.Name = "rdoMStore";
            this.rdoMStore.Size = new System.Drawing.Size(110, 24);
            this.rdoMStore.TabIndex = 1;
            this.rdoMStore.Text = "总店";
            // 
            // rdoVStore
            // 
            this.rdoVStore.Location = new System.Drawing.Point(128, 8);
            this.rdoVStore.Name = "rdoVStore";
            this.rdoVStore.Size = new System.Drawing.Size(110, 24);
            this.rdoVStore.TabIndex = 2;
            this.rdoVStore.Text = "分店";
            // 
            // treevOrdersPersonnel
            // 
            this.treevOrdersPersonnel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treevOrdersPersonnel.Location = new System.Drawing.Point(8, 306);
            this.treevOrdersPersonnel.Name = "treevOrdersPersonnel";
            this.treevOrdersPersonnel.Size = new System.Drawing.Size(504, 220);
            this.treevOrdersPersonnel.TabIndex = 3;
            this.treevOrdersPersonnel.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treevOrdersPersonnel_NodeMouseDoubleClick);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(8, 40);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(90, 28);
            this.btnLeft.TabIndex = 4;
            this.btnLeft.Text = "左移";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(108, 40);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(90, 28);
            this.btnRight.TabIndex = 5;
            this.btnRight.Text = "右移";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(208, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(308, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgvData_UserName
            // 
            this.dgvData_UserName.HeaderText = "姓名";
            this.dgvData_UserName.Name = "UserName";
            // 
            // dgvData_UserNumber
            // 
            this.dgvData_UserNumber.HeaderText = "工号";
            this.dgvData_UserNumber.Name = "UserNumber";
            // 
            // dgvData_UserType
            // 
            this.dgvData_UserType.HeaderText = "门店";
            this.dgvData_UserType.Name = "UserType";
            // 
            // OrdersPersonnelSelectionSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 596);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "OrdersPersonnelSelectionSuperSmallForm";
            this.Text = "订单人员选择";
            this.Shown += new System.EventHandler(this.OrdersPersonnelSelectionSuperSmallForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoMStore;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoVStore;
        protected OBLERIX.ComponentLibrary.TreeViewEx treevOrdersPersonnel;
        protected OBLERIX.ComponentLibrary.ButtonEx btnLeft;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRight;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_UserNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvData_UserType;
    }
}
