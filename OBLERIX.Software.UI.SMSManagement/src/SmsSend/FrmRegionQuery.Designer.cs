namespace OBLERIX.Software.UI.SMSManagement.SmsSend
{
    partial class FrmRegionQuery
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegionQuery));
            this.cmbRegion = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnOk = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCanle = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.cmbRegion);
            this.plExMainContainer.Controls.Add(this.btnOk);
            this.plExMainContainer.Controls.Add(this.btnCanle);
            this.plExMainContainer.Size = new System.Drawing.Size(382, 146);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(382, 146);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(558, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(350, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.Location = new System.Drawing.Point(323, 0);
            // 
            // cmbRegion
            // 
            this.cmbRegion.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbRegion.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbRegion.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbRegion.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.IsCustomColor = false;
            this.cmbRegion.Location = new System.Drawing.Point(65, 31);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ReadOnly = false;
            this.cmbRegion.Size = new System.Drawing.Size(250, 22);
            this.cmbRegion.TabIndex = 103;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.BackImg")));
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.IsCustomBackImg = false;
            this.btnOk.IsShowText = true;
            this.btnOk.Location = new System.Drawing.Point(104, 69);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 26);
            this.btnOk.TabIndex = 102;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // btnCanle
            // 
            this.btnCanle.BackColor = System.Drawing.Color.Transparent;
            this.btnCanle.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCanle.BackImg")));
            this.btnCanle.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCanle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCanle.ForeColor = System.Drawing.Color.White;
            this.btnCanle.IsCustomBackImg = false;
            this.btnCanle.IsShowText = true;
            this.btnCanle.Location = new System.Drawing.Point(197, 69);
            this.btnCanle.Name = "btnCanle";
            this.btnCanle.Size = new System.Drawing.Size(87, 26);
            this.btnCanle.TabIndex = 101;
            this.btnCanle.Text = "取消";
            this.btnCanle.UseVisualStyleBackColor = false;
            // 
            // FrmRegionQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(382, 211);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegionQuery";
            this.Text = "区域选择";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRegion;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOk;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCanle;




    }
}
