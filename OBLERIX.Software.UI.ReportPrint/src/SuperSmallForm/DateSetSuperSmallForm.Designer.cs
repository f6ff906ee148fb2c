using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    partial class DateSetSuperSmallForm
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
            this.lblExample = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblText);
            this.plExMainContainer.Controls.Add(this.cmbText);
            this.plExMainContainer.Controls.Add(this.lblExample);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Size = new System.Drawing.Size(363, 160);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(363, 160);
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(40, 30);
            this.lblText.AutoSize = true;
            this.lblText.Text = "格式：";
            this.lblText.Name = "lblText";
            // 
            // cmbText
            // 
            this.cmbText.Location = new System.Drawing.Point(90, 26);
            this.cmbText.Size = new System.Drawing.Size(200, 20);
            this.cmbText.FormattingEnabled = true;
            this.cmbText.Name = "cmbText";
            this.cmbText.SelectedIndexChanged += new System.EventHandler(this.cmbText_SelectedIndexChanged);
            // 
            // lblExample
            // 
            this.lblExample.Location = new System.Drawing.Point(90, 62);
            this.lblExample.AutoSize = true;
            this.lblExample.Text = "";
            this.lblExample.Name = "lblExample";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(73, 112);
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.Text = "确 定";
            this.btnOK.IsShowText = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 112);
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.Text = "取 消";
            this.btnCancel.IsShowText = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DateSetSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 200);
            this.Name = "DateSetSuperSmallForm";
            this.Text = "日期格式设置";
            this.Load += new System.EventHandler(this.DateSetSuperSmallForm_Load);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblText;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbText;
        protected OBLERIX.ComponentLibrary.LabelEx lblExample;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
    }
}
