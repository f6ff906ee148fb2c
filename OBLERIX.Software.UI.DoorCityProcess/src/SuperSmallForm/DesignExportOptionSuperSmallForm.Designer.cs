using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    partial class DesignExportOptionSuperSmallForm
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
            this.panelEditDesign = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelLookOkDesign = new OBLERIX.ComponentLibrary.PanelEx();
            this.rdoDesign = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoEditDesign = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.rdoLookOkDesign = new OBLERIX.ComponentLibrary.RadioButtonEx();
            this.btnOK = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEditDesign.SuspendLayout();
            this.panelLookOkDesign.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEditDesign);
            this.plExMainContainer.Controls.Add(this.panelLookOkDesign);
            this.plExMainContainer.Controls.Add(this.rdoDesign);
            this.plExMainContainer.Controls.Add(this.btnOK);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.AutoScroll = true;
            this.plExMainContainer.Size = new System.Drawing.Size(520, 174);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(520, 174);
            // 
            // panelEditDesign
            // 
            this.panelEditDesign.Controls.Add(this.rdoEditDesign);
            this.panelEditDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEditDesign.Location = new System.Drawing.Point(8, 78);
            this.panelEditDesign.Name = "panelEditDesign";
            this.panelEditDesign.Size = new System.Drawing.Size(504, 40);
            this.panelEditDesign.TabIndex = 0;
            // 
            // panelLookOkDesign
            // 
            this.panelLookOkDesign.Controls.Add(this.rdoLookOkDesign);
            this.panelLookOkDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLookOkDesign.Location = new System.Drawing.Point(8, 126);
            this.panelLookOkDesign.Name = "panelLookOkDesign";
            this.panelLookOkDesign.Size = new System.Drawing.Size(504, 40);
            this.panelLookOkDesign.TabIndex = 1;
            // 
            // rdoDesign
            // 
            this.rdoDesign.Location = new System.Drawing.Point(8, 8);
            this.rdoDesign.Name = "rdoDesign";
            this.rdoDesign.Size = new System.Drawing.Size(110, 24);
            this.rdoDesign.TabIndex = 2;
            this.rdoDesign.Text = "设计";
            this.rdoDesign.Click += new System.EventHandler(this.rdoDesign_Click);
            // 
            // rdoEditDesign
            // 
            this.rdoEditDesign.Location = new System.Drawing.Point(8, 6);
            this.rdoEditDesign.Name = "rdoEditDesign";
            this.rdoEditDesign.Size = new System.Drawing.Size(110, 24);
            this.rdoEditDesign.TabIndex = 3;
            this.rdoEditDesign.Text = "修改设计";
            this.rdoEditDesign.Click += new System.EventHandler(this.rdoEditDesign_Click);
            // 
            // rdoLookOkDesign
            // 
            this.rdoLookOkDesign.Location = new System.Drawing.Point(8, 6);
            this.rdoLookOkDesign.Name = "rdoLookOkDesign";
            this.rdoLookOkDesign.Size = new System.Drawing.Size(110, 24);
            this.rdoLookOkDesign.TabIndex = 4;
            this.rdoLookOkDesign.Text = "看好设计";
            this.rdoLookOkDesign.Click += new System.EventHandler(this.rdoLookOkDesign_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DesignExportOptionSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 236);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.Name = "DesignExportOptionSuperSmallForm";
            this.Text = "设计导出选项";
            this.Load += new System.EventHandler(this.DesignExportOptionSuperSmallForm_Load);
            this.panelLookOkDesign.ResumeLayout(false);
            this.panelLookOkDesign.PerformLayout();
            this.panelEditDesign.ResumeLayout(false);
            this.panelEditDesign.PerformLayout();
            this.plExMainContainer.ResumeLayout(false);
            this.plExMainContainer.PerformLayout();
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.PanelEx panelEditDesign;
        protected OBLERIX.ComponentLibrary.PanelEx panelLookOkDesign;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoDesign;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoEditDesign;
        protected OBLERIX.ComponentLibrary.RadioButtonEx rdoLookOkDesign;
        protected OBLERIX.ComponentLibrary.ButtonEx btnOK;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
    }
}
