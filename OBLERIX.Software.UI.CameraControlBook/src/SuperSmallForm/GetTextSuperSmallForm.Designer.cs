using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    partial class GetTextSuperSmallForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetTextSuperSmallForm));
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.txtText = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.txtText);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Size = new System.Drawing.Size(363, 160);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(363, 160);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(304, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(331, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(277, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCancel.BackImg")));
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsCustomBackImg = false;
            this.btnCancel.IsShowText = true;
            this.btnCancel.Location = new System.Drawing.Point(197, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOK.BackImg")));
            this.btnOK.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsCustomBackImg = false;
            this.btnOK.IsShowText = true;
            this.btnOK.Location = new System.Drawing.Point(73, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "  确  定";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.Transparent;
            this.txtText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtText.Icon = null;
            this.txtText.IconIsButton = false;
            this.txtText.IsPasswordChat = '\0';
            this.txtText.IsSystemPasswordChar = false;
            this.txtText.Lines = new string[0];
            this.txtText.Location = new System.Drawing.Point(73, 54);
            this.txtText.Margin = new System.Windows.Forms.Padding(0);
            this.txtText.MaxLength = 32767;
            this.txtText.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtText.MouseBack = null;
            this.txtText.Multiline = false;
            this.txtText.Name = "txtText";
            this.txtText.NormlBack = null;
            this.txtText.Padding = new System.Windows.Forms.Padding(5);
            this.txtText.ReadOnly = false;
            this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtText.Size = new System.Drawing.Size(209, 25);
            this.txtText.TabIndex = 0;
            this.txtText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtText.WaterColor = System.Drawing.Color.DarkGray;
            this.txtText.WaterText = "";
            this.txtText.WordWrap = true;
            // 
            // GetTextSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(363, 225);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "GetTextSuperSmallForm";
            this.Text = "填写内容";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtText;



    }
}
