using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SetSmallForm
{
    partial class PreviewSmallForm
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
            this.ptPreview = new System.Windows.Forms.PrintPreviewControl();
            this.plTool = new OBLERIX.ComponentLibrary.PanelEx();
            this.lblPage = new OBLERIX.ComponentLibrary.LabelEx();
            this.numValue = new OBLERIX.ComponentLibrary.NumericUpDownEx();
            this.btnZoom = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnReduce = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCenter = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSavePicture = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.ptDocument = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.ptPreview);
            this.plExMainContainer.Controls.Add(this.plTool);
            this.plExMainContainer.Size = new System.Drawing.Size(900, 600);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(900, 600);
            // 
            // ptPreview
            // 
            this.ptPreview.Location = new System.Drawing.Point(0, 40);
            this.ptPreview.Size = new System.Drawing.Size(900, 560);
            this.ptPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptPreview.Document = this.ptDocument;
            this.ptPreview.Zoom = 0.855;
            this.ptPreview.Name = "ptPreview";
            // 
            // plTool
            // 
            this.plTool.Location = new System.Drawing.Point(0, 0);
            this.plTool.Size = new System.Drawing.Size(900, 40);
            this.plTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTool.Name = "plTool";
            this.plTool.Controls.Add(this.lblPage);
            this.plTool.Controls.Add(this.numValue);
            this.plTool.Controls.Add(this.btnZoom);
            this.plTool.Controls.Add(this.btnReduce);
            this.plTool.Controls.Add(this.btnCenter);
            this.plTool.Controls.Add(this.btnSavePicture);
            this.plTool.Controls.Add(this.btnCancel);
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(12, 13);
            this.lblPage.AutoSize = true;
            this.lblPage.Text = "页：";
            this.lblPage.Name = "lblPage";
            // 
            // numValue
            // 
            this.numValue.Location = new System.Drawing.Point(40, 9);
            this.numValue.Size = new System.Drawing.Size(60, 21);
            this.numValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numValue.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numValue.Name = "numValue";
            this.numValue.ValueChanged += new System.EventHandler(this.numValue_ValueChanged);
            // 
            // btnZoom
            // 
            this.btnZoom.Location = new System.Drawing.Point(120, 6);
            this.btnZoom.Size = new System.Drawing.Size(85, 28);
            this.btnZoom.Text = "放 大";
            this.btnZoom.IsShowText = true;
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // btnReduce
            // 
            this.btnReduce.Location = new System.Drawing.Point(215, 6);
            this.btnReduce.Size = new System.Drawing.Size(85, 28);
            this.btnReduce.Text = "缩 小";
            this.btnReduce.IsShowText = true;
            this.btnReduce.Name = "btnReduce";
            this.btnReduce.Click += new System.EventHandler(this.btnReduce_Click);
            // 
            // btnCenter
            // 
            this.btnCenter.Location = new System.Drawing.Point(310, 6);
            this.btnCenter.Size = new System.Drawing.Size(85, 28);
            this.btnCenter.Text = "适 中";
            this.btnCenter.IsShowText = true;
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.Click += new System.EventHandler(this.btnCenter_Click);
            // 
            // btnSavePicture
            // 
            this.btnSavePicture.Location = new System.Drawing.Point(500, 6);
            this.btnSavePicture.Size = new System.Drawing.Size(85, 28);
            this.btnSavePicture.Text = "保存图片";
            this.btnSavePicture.IsShowText = true;
            this.btnSavePicture.Name = "btnSavePicture";
            this.btnSavePicture.Click += new System.EventHandler(this.btnSavePicture_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(595, 6);
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.Text = "关 闭";
            this.btnCancel.IsShowText = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ptDocument
            // 
            this.ptDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ptDocument_PrintPage);
            // 
            // PreviewSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "PreviewSmallForm";
            this.Text = "打印预览";
            this.Load += new System.EventHandler(this.PreviewSmallForm_Load);
            this.Resize += new System.EventHandler(this.PreviewSmallForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.PrintPreviewControl ptPreview;
        protected OBLERIX.ComponentLibrary.PanelEx plTool;
        protected OBLERIX.ComponentLibrary.LabelEx lblPage;
        protected OBLERIX.ComponentLibrary.NumericUpDownEx numValue;
        protected OBLERIX.ComponentLibrary.ButtonEx btnZoom;
        protected OBLERIX.ComponentLibrary.ButtonEx btnReduce;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCenter;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSavePicture;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected System.Drawing.Printing.PrintDocument ptDocument;
    }
}
