namespace OBLERIX.Software.UI.MembershipManage.SetSmallForm
{
    partial class DataSetServiceBoxSetSmallForm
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
            this.txtCount = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.cmbtreevClass = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.dgvData = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.txtStatistic = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.btnPayment = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnToolbox = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnRemove = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblCaption3 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgvData_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtCount);
            this.plExMainContainer.Controls.Add(this.cmbtreevClass);
            this.plExMainContainer.Controls.Add(this.txtStatistic);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.lblCaption2);
            this.plExMainContainer.Controls.Add(this.lblCaption3);
            this.plExMainContainer.Controls.Add(this.btnPayment);
            this.plExMainContainer.Controls.Add(this.btnToolbox);
            this.plExMainContainer.Controls.Add(this.btnRemove);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "次数";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(98, 8);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(160, 28);
            this.txtCount.TabIndex = 1;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Location = new System.Drawing.Point(268, 14);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new System.Drawing.Size(86, 18);
            this.lblCaption2.TabIndex = 2;
            this.lblCaption2.Text = "类别";
            this.lblCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbtreevClass
            // 
            this.cmbtreevClass.Location = new System.Drawing.Point(358, 8);
            this.cmbtreevClass.Name = "cmbtreevClass";
            this.cmbtreevClass.Size = new System.Drawing.Size(160, 26);
            this.cmbtreevClass.TabIndex = 3;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Location = new System.Drawing.Point(528, 14);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new System.Drawing.Size(86, 18);
            this.lblCaption3.TabIndex = 4;
            this.lblCaption3.Text = "统计";
            this.lblCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStatistic
            // 
            this.txtStatistic.Location = new System.Drawing.Point(618, 8);
            this.txtStatistic.Name = "txtStatistic";
            this.txtStatistic.Size = new System.Drawing.Size(160, 28);
            this.txtStatistic.TabIndex = 5;
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point(8, 46);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(120, 28);
            this.btnPayment.TabIndex = 6;
            this.btnPayment.Text = "付款";
            // 
            // btnToolbox
            // 
            this.btnToolbox.Location = new System.Drawing.Point(138, 46);
            this.btnToolbox.Name = "btnToolbox";
            this.btnToolbox.Size = new System.Drawing.Size(120, 28);
            this.btnToolbox.TabIndex = 7;
            this.btnToolbox.Text = "服务项";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(268, 46);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(120, 28);
            this.btnRemove.TabIndex = 8;
            this.btnRemove.Text = "移除";
            // 
            // dgvData
            // 
            this.dgvData.Location = new System.Drawing.Point(8, 84);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(784, 220);
            this.dgvData.TabIndex = 9;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvData_Column1,
            this.dgvData_Column2,
            this.dgvData_Column3,
            this.dgvData_Column4,
            this.dgvData_Column5});
            // 
            // dgvData_Column1
            // 
            this.dgvData_Column1.HeaderText = "服务编号";
            this.dgvData_Column1.Name = "Column1";
            // 
            // dgvData_Column2
            // 
            this.dgvData_Column2.HeaderText = "服务内容";
            this.dgvData_Column2.Name = "Column2";
            // 
            // dgvData_Column3
            // 
            this.dgvData_Column3.HeaderText = "次数";
            this.dgvData_Column3.Name = "Column3";
            // 
            // dgvData_Column4
            // 
            this.dgvData_Column4.HeaderText = "售价";
            this.dgvData_Column4.Name = "Column4";
            // 
            // dgvData_Column5
            // 
            this.dgvData_Column5.HeaderText = "备注";
            this.dgvData_Column5.Name = "Column5";
            this.Shown += new System.EventHandler(this.DataSetServiceBoxSetSmallForm_Shown);
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.dgvData.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseClick);
            this.txtCount.Leave += new System.EventHandler(this.txtCount_Leave);
            this.txtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCount_KeyPress);
            this.cmbtreevClass.TextChanged += new System.EventHandler(this.cmbtreevClass_TextChanged);
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnToolbox.Click += new System.EventHandler(this.btnToolbox_Click);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataSetServiceBoxSetSmallForm_FormClosing);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 320);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 320);
            // 
            // DataSetServiceBoxSetSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 382);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "DataSetServiceBoxSetSmallForm";
            this.Text = "设置添加服务项";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxEx txtCount;
        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx cmbtreevClass;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtStatistic;
        protected OBLERIX.ComponentLibrary.ButtonEx btnPayment;
        protected OBLERIX.ComponentLibrary.ButtonEx btnToolbox;
        protected OBLERIX.ComponentLibrary.ButtonEx btnRemove;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption2;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgvData_Column5;
    }
}
