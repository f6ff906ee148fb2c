namespace OBLERIX.Software.UI.FinancialManagement
{
    partial class FrmStaffAwardPunish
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
            this.txtTsorder_OpenSingle = new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx();
            this.btnEntry = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.dgv = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.radAll = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radPunishment = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radReward = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radNotPerformed = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.radHasBeenExecuted = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.lblCount = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblCaption1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Rp_RelevantPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Rp_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtTsorder_OpenSingle);
            this.plExMainContainer.Controls.Add(this.lblCaption1);
            this.plExMainContainer.Controls.Add(this.radAll);
            this.plExMainContainer.Controls.Add(this.radPunishment);
            this.plExMainContainer.Controls.Add(this.radReward);
            this.plExMainContainer.Controls.Add(this.radNotPerformed);
            this.plExMainContainer.Controls.Add(this.radHasBeenExecuted);
            this.plExMainContainer.Controls.Add(this.lblCount);
            this.plExMainContainer.Controls.Add(this.btnEntry);
            this.plExMainContainer.Controls.Add(this.btnUpdate);
            this.plExMainContainer.Controls.Add(this.btnDelete);
            this.plExMainContainer.Controls.Add(this.btnClose);
            this.plExMainContainer.Controls.Add(this.dgv);
            this.plExMainContainer.AutoScroll = true;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Location = new System.Drawing.Point(8, 14);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new System.Drawing.Size(86, 18);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "人员";
            this.lblCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTsorder_OpenSingle
            // 
            this.txtTsorder_OpenSingle.Location = new System.Drawing.Point(98, 8);
            this.txtTsorder_OpenSingle.Name = "txtTsorder_OpenSingle";
            this.txtTsorder_OpenSingle.Size = new System.Drawing.Size(160, 26);
            this.txtTsorder_OpenSingle.TabIndex = 1;
            // 
            // radAll
            // 
            this.radAll.Checked = true;
            this.radAll.Location = new System.Drawing.Point(8, 46);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(185, 26);
            this.radAll.TabIndex = 2;
            this.radAll.Text = "全部";
            // 
            // radPunishment
            // 
            this.radPunishment.Location = new System.Drawing.Point(203, 46);
            this.radPunishment.Name = "radPunishment";
            this.radPunishment.Size = new System.Drawing.Size(185, 26);
            this.radPunishment.TabIndex = 3;
            this.radPunishment.Text = "罚";
            // 
            // radReward
            // 
            this.radReward.Location = new System.Drawing.Point(398, 46);
            this.radReward.Name = "radReward";
            this.radReward.Size = new System.Drawing.Size(185, 26);
            this.radReward.TabIndex = 4;
            this.radReward.Text = "奖";
            // 
            // radNotPerformed
            // 
            this.radNotPerformed.Location = new System.Drawing.Point(593, 46);
            this.radNotPerformed.Name = "radNotPerformed";
            this.radNotPerformed.Size = new System.Drawing.Size(185, 26);
            this.radNotPerformed.TabIndex = 5;
            this.radNotPerformed.Text = "未执行";
            // 
            // radHasBeenExecuted
            // 
            this.radHasBeenExecuted.Location = new System.Drawing.Point(8, 76);
            this.radHasBeenExecuted.Name = "radHasBeenExecuted";
            this.radHasBeenExecuted.Size = new System.Drawing.Size(185, 26);
            this.radHasBeenExecuted.TabIndex = 6;
            this.radHasBeenExecuted.Text = "已执行";
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(203, 76);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(185, 26);
            this.lblCount.TabIndex = 7;
            this.lblCount.Text = "";
            // 
            // btnEntry
            // 
            this.btnEntry.Location = new System.Drawing.Point(8, 110);
            this.btnEntry.Name = "btnEntry";
            this.btnEntry.Size = new System.Drawing.Size(120, 28);
            this.btnEntry.TabIndex = 8;
            this.btnEntry.Text = "录入";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(138, 110);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(120, 28);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "修改";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(268, 110);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 28);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "删除";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(398, 110);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关闭";
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(8, 148);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(784, 220);
            this.dgv.TabIndex = 12;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ID,
            this.dgv_Rp_RelevantPeople,
            this.dgv_Column1,
            this.dgv_Rp_Money,
            this.dgv_Column2,
            this.dgv_Column3,
            this.dgv_Column4,
            this.dgv_Column5});
            // 
            // dgv_ID
            // 
            this.dgv_ID.DataPropertyName = "ID";
            this.dgv_ID.HeaderText = "ID";
            this.dgv_ID.Name = "ID";
            this.dgv_ID.Visible = false;
            // 
            // dgv_Rp_RelevantPeople
            // 
            this.dgv_Rp_RelevantPeople.DataPropertyName = "Rp_RelevantPeople";
            this.dgv_Rp_RelevantPeople.HeaderText = "员工";
            this.dgv_Rp_RelevantPeople.Name = "Rp_RelevantPeople";
            // 
            // dgv_Column1
            // 
            this.dgv_Column1.HeaderText = "类型";
            this.dgv_Column1.Name = "Column1";
            // 
            // dgv_Rp_Money
            // 
            this.dgv_Rp_Money.DataPropertyName = "Rp_Money";
            this.dgv_Rp_Money.HeaderText = "金额";
            this.dgv_Rp_Money.Name = "Rp_Money";
            // 
            // dgv_Column2
            // 
            this.dgv_Column2.HeaderText = "状态";
            this.dgv_Column2.Name = "Column2";
            // 
            // dgv_Column3
            // 
            this.dgv_Column3.HeaderText = "日期";
            this.dgv_Column3.Name = "Column3";
            // 
            // dgv_Column4
            // 
            this.dgv_Column4.HeaderText = "经手人";
            this.dgv_Column4.Name = "Column4";
            // 
            // dgv_Column5
            // 
            this.dgv_Column5.HeaderText = "备注";
            this.dgv_Column5.Name = "Column5";
            this.Shown += new System.EventHandler(this.FrmStaffAwardPunish_Shown);
            this.btnEntry.Click += new System.EventHandler(this.btnEntry_Click);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.txtTsorder_OpenSingle.ComboBoxTreeViewEx_TextChanged += new OBLERIX.ComponentLibrary.ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(this.txtTsorder_OpenSingle_ComboBoxTreeViewEx_TextChanged);
            this.radHasBeenExecuted.Click += new System.EventHandler(this.radHasBeenExecuted_Click);
            this.radNotPerformed.Click += new System.EventHandler(this.radNotPerformed_Click);
            this.radReward.Click += new System.EventHandler(this.radReward_Click);
            this.radPunishment.Click += new System.EventHandler(this.radPunishment_Click);
            this.radAll.Click += new System.EventHandler(this.radAll_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 384);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 384);
            // 
            // FrmStaffAwardPunish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 446);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmStaffAwardPunish";
            this.Text = "员工奖罚";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxTreeViewEx txtTsorder_OpenSingle;
        protected OBLERIX.ComponentLibrary.ButtonEx btnEntry;
        protected OBLERIX.ComponentLibrary.ButtonEx btnUpdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDelete;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radAll;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radPunishment;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radReward;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radNotPerformed;
        protected OBLERIX.ComponentLibrary.RadioButtonEx radHasBeenExecuted;
        protected OBLERIX.ComponentLibrary.LabelEx lblCount;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClose;
        private OBLERIX.ComponentLibrary.LabelEx lblCaption1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_ID;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Rp_RelevantPeople;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Rp_Money;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dgv_Column5;
    }
}
