using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    partial class DecimalSetSuperSmallForm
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
            this.lblText = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbText = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCanel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblText);
            this.plExMainContainer.Controls.Add(this.cmbText);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCanel);
            this.plExMainContainer.Size = new System.Drawing.Size(363, 160);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(363, 160);
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(40, 40);
            this.lblText.AutoSize = true;
            this.lblText.Text = "格式：";
            this.lblText.Name = "lblText";
            // 
            // cmbText
            // 
            this.cmbText.Location = new System.Drawing.Point(90, 36);
            this.cmbText.Size = new System.Drawing.Size(200, 20);
            this.cmbText.FormattingEnabled = true;
            this.cmbText.Name = "cmbText";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(73, 104);
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.Text = "确 定";
            this.btnOK.IsShowText = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.Location = new System.Drawing.Point(197, 104);
            this.btnCanel.Size = new System.Drawing.Size(85, 28);
            this.btnCanel.Text = "取 消";
            this.btnCanel.IsShowText = true;
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // DecimalSetSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 200);
            this.Name = "DecimalSetSuperSmallForm";
            this.Text = "金额格式设置";
            this.Load += new System.EventHandler(this.DecimalSetSuperSmallForm_Load);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblText;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbText;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCanel;
    }
}
