using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    partial class GetTimeSuperSmallForm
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
            this.cmbTime = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPair_cmbTime = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcmbTimeCaption = new OBLERIX.ComponentLibrary.LabelEx();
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
            this.flpTop.Controls.Add(this.flpPair_cmbTime);
            this.flpPair_cmbTime.AutoSize = true;
            this.flpPair_cmbTime.WrapContents = false;
            this.flpPair_cmbTime.Name = "flpPair_cmbTime";
            this.flpPair_cmbTime.Margin = new System.Windows.Forms.Padding(0);
            this.flpPair_cmbTime.Controls.Add(this.lblcmbTimeCaption);
            this.flpPair_cmbTime.Controls.Add(this.cmbTime);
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
            // lblcmbTimeCaption
            // 
            this.lblcmbTimeCaption.AutoSize = true;
            this.lblcmbTimeCaption.Margin = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.lblcmbTimeCaption.Name = "lblcmbTimeCaption";
            this.lblcmbTimeCaption.Text = "时间";
            // 
            // cmbTime
            // 
            this.cmbTime.Size = new System.Drawing.Size(150, 24);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            // 
            // GetTimeSuperSmallForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 332);
            this.Name = "GetTimeSuperSmallForm";
            this.Text = "选择时间";
            this.Load += new System.EventHandler(this.GetTimeSuperSmallForm_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbTime;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.FlowLayoutPanel flpPair_cmbTime;
        private OBLERIX.ComponentLibrary.LabelEx lblcmbTimeCaption;
    }
}
