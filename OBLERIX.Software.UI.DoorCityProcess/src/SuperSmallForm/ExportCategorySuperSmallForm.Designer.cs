using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class ExportCategorySuperSmallForm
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
            this.rdoEarlyRepairPiece = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoOriginalPiece = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.rdoEarlyRepairPiece);
            this.plExMainContainer.Controls.Add(this.rdoOriginalPiece);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 150);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 150);
            // 
            // rdoEarlyRepairPiece
            // 
            this.rdoEarlyRepairPiece.Location = new System.Drawing.Point(8, 8);
            this.rdoEarlyRepairPiece.Name = "rdoEarlyRepairPiece";
            this.rdoEarlyRepairPiece.Size = new System.Drawing.Size(110, 24);
            this.rdoEarlyRepairPiece.TabIndex = 0;
            this.rdoEarlyRepairPiece.Text = "初修片";
            // 
            // rdoOriginalPiece
            // 
            this.rdoOriginalPiece.Location = new System.Drawing.Point(128, 8);
            this.rdoOriginalPiece.Name = "rdoOriginalPiece";
            this.rdoOriginalPiece.Size = new System.Drawing.Size(110, 24);
            this.rdoOriginalPiece.TabIndex = 1;
            this.rdoOriginalPiece.Text = "原片";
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
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ExportCategorySuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 212);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "ExportCategorySuperSmallForm";
            this.Text = "导出类别";
            this.Shown += new System.EventHandler(this.ExportCategorySuperSmallForm_Shown);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoEarlyRepairPiece;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoOriginalPiece;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
    }
}
