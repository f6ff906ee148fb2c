namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    partial class PointsRecordSuperSmallForm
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
            this.btnZSJF = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnJFXF = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnJFDH = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnAll = new OBLERIX.ComponentLibrary.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.btnZSJF);
            this.plExMainContainer.Controls.Add(this.btnJFXF);
            this.plExMainContainer.Controls.Add(this.btnJFDH);
            this.plExMainContainer.Controls.Add(this.btnAll);
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.AutoScroll = true;
            // 
            // btnZSJF
            // 
            this.btnZSJF.Location = new System.Drawing.Point(8, 8);
            this.btnZSJF.Name = "btnZSJF";
            this.btnZSJF.Size = new System.Drawing.Size(120, 28);
            this.btnZSJF.TabIndex = 0;
            this.btnZSJF.Text = "赠送积分";
            // 
            // btnJFXF
            // 
            this.btnJFXF.Location = new System.Drawing.Point(138, 8);
            this.btnJFXF.Name = "btnJFXF";
            this.btnJFXF.Size = new System.Drawing.Size(120, 28);
            this.btnJFXF.TabIndex = 1;
            this.btnJFXF.Text = "积分消费";
            // 
            // btnJFDH
            // 
            this.btnJFDH.Location = new System.Drawing.Point(268, 8);
            this.btnJFDH.Name = "btnJFDH";
            this.btnJFDH.Size = new System.Drawing.Size(120, 28);
            this.btnJFDH.TabIndex = 2;
            this.btnJFDH.Text = "积分兑换";
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(398, 8);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(120, 28);
            this.btnAll.TabIndex = 3;
            this.btnAll.Text = "全部";
            // 
            // dgvData
            // 
            this.dgvData.Location = new System.Drawing.Point(8, 46);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(784, 220);
            this.dgvData.TabIndex = 4;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.Load += new System.EventHandler(this.HistoryPointsViewSuperSmallForm_Load);
            this.btnZSJF.Click += new System.EventHandler(this.btnZSJF_Click);
            this.btnJFXF.Click += new System.EventHandler(this.btnJFXF_Click);
            this.btnJFDH.Click += new System.EventHandler(this.btnJFDH_Click);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 282);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 282);
            // 
            // PointsRecordSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 344);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "PointsRecordSuperSmallForm";
            this.Text = "积分记录";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
        protected OBLERIX.ComponentLibrary.ButtonEx btnZSJF;
        protected OBLERIX.ComponentLibrary.ButtonEx btnJFXF;
        protected OBLERIX.ComponentLibrary.ButtonEx btnJFDH;
        protected OBLERIX.ComponentLibrary.ButtonEx btnAll;
    }
}
