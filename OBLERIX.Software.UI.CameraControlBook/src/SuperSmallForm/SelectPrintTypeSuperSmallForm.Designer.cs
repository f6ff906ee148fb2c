using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    partial class SelectPrintTypeSuperSmallForm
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
            this.rdoDetail = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoPie = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.flpTop);
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.rdoDetail);
            this.flpTop.Controls.Add(this.rdoPie);
            this.flpTop.Controls.Add(this.btnOK);
            this.flpTop.Controls.Add(this.btnCancel);
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.Name = "flpTop";
            this.flpTop.Padding = new System.Windows.Forms.Padding(4);
            this.plExMainContainer.Size = new System.Drawing.Size(520, 300);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 300);
            // 
            // rdoDetail
            // 
            this.rdoDetail.AutoSize = true;
            this.rdoDetail.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.rdoDetail.Text = "明细";
            this.rdoDetail.Name = "rdoDetail";
            this.rdoDetail.TabIndex = 0;
            this.rdoDetail.Checked = true;
            // 
            // rdoPie
            // 
            this.rdoPie.AutoSize = true;
            this.rdoPie.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.rdoPie.Text = "饼图";
            this.rdoPie.Name = "rdoPie";
            this.rdoPie.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            // 
            // SelectPrintTypeSuperSmallForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 332);
            this.Name = "SelectPrintTypeSuperSmallForm";
            this.Text = "选择打印类型";
            this.Load += new System.EventHandler(this.SelectPrintTypeSuperSmallForm_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoDetail;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoPie;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
    }
}
