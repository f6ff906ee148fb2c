namespace OBLERIX.Software.UI.SMSManagement.SendRecords
{
    partial class FrmSMSContent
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
            this.txtConetent = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtConetent);
            this.plExMainContainer.Size = new System.Drawing.Size(498, 195);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(498, 195);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.Location = new System.Drawing.Point(466, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(439, 0);
            // 
            // txtConetent
            // 
            this.txtConetent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConetent.EmptyTextTip = null;
            this.txtConetent.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.txtConetent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtConetent.Location = new System.Drawing.Point(0, 3);
            this.txtConetent.Multiline = true;
            this.txtConetent.Name = "txtConetent";
            this.txtConetent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtConetent.Size = new System.Drawing.Size(493, 189);
            this.txtConetent.TabIndex = 76;
            // 
            // FrmSMSContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 260);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSMSContent";
            this.Text = "短信内容";
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.TextBoxBasicEx txtConetent;
    }
}
