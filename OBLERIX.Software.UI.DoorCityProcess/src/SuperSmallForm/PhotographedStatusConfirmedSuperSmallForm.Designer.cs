using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class PhotographedStatusConfirmedSuperSmallForm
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
            this.rdoNo = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoOK = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.rdoNo);
            this.plExMainContainer.Controls.Add(this.rdoOK);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 150);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 150);
            // 
            // rdoNo
            // 
            this.rdoNo.Location = new System.Drawing.Point(128, 8);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(110, 24);
            this.rdoNo.TabIndex = 0;
            this.rdoNo.Text = "否";
            // 
            // rdoOK
            // 
            this.rdoOK.Location = new System.Drawing.Point(8, 8);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(110, 24);
            this.rdoOK.TabIndex = 1;
            this.rdoOK.Text = "是";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PhotographedStatusConfirmedSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 212);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "PhotographedStatusConfirmedSuperSmallForm";
            this.Text = "拍照状态确认";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PhotographedStatusConfirmedSuperSmallForm_FormClosed);
            this.Shown += new System.EventHandler(this.PhotographedStatusConfirmedSuperSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoNo;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
    }
}
