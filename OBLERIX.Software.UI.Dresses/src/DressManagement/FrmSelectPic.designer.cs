namespace OBLERIX.Software.UI.Dresses.DressManagement
{
    partial class FrmSelectPic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectPic));
            this.picDsfm_PicturePath = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDsfm_PicturePath)).BeginInit();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.picDsfm_PicturePath);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            // 
            // picDsfm_PicturePath
            // 
            this.picDsfm_PicturePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picDsfm_PicturePath.BackColor = System.Drawing.Color.Silver;
            this.picDsfm_PicturePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDsfm_PicturePath.Enabled = false;
            this.picDsfm_PicturePath.Location = new System.Drawing.Point(12, 12);
            this.picDsfm_PicturePath.Name = "picDsfm_PicturePath";
            this.picDsfm_PicturePath.Size = new System.Drawing.Size(886, 521);
            this.picDsfm_PicturePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDsfm_PicturePath.TabIndex = 265;
            this.picDsfm_PicturePath.TabStop = false;
            // 
            // FrmSelectPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(910, 610);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "FrmSelectPic";
            this.Text = "礼服查看";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDsfm_PicturePath)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.PictureBoxEx picDsfm_PicturePath;


    }
}
