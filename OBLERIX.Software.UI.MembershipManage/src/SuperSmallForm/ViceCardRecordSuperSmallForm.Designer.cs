namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    partial class ViceCardRecordSuperSmallForm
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.dgvData);
            this.plExMainContainer.AutoScroll = true;
            // 
            // dgvData
            // 
            this.dgvData.Location = new System.Drawing.Point(8, 8);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(784, 220);
            this.dgvData.TabIndex = 0;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.RowTemplate.Height = 23;
            this.Load += new System.EventHandler(this.ViceCardRecordSuperSmallForm_Load);
            this.plExMainContainer.Size = new System.Drawing.Size(800, 244);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(800, 244);
            // 
            // ViceCardRecordSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 306);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ViceCardRecordSuperSmallForm";
            this.Text = "副卡操作记录";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.DataGridViewEx dgvData;
    }
}
