/*
 * Holds a second preview dialog with the same handlers as PreviewSmallForm plus btnPrint_Click. It
 * derives from BaseContentsFormMain, not from PreviewSmallForm, so overrides of one do not reach
 * the other.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SetSmallForm
{
    /// <summary>
    /// 打印预览界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class PrintPreviewSmallForm : BaseContentsFormMain
    {
        public PrintPreviewSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void PrintPreviewSmallForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty until overridden, so pressing Print starts no job.
        /// </summary>
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSavePicture_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnZoom_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnReduce_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCenter_Click(object sender, EventArgs e)
        {
        }

        protected virtual void numValue_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Without an override nothing is drawn and e.HasMorePages keeps its false default, ending
        /// the job after one blank page.
        /// </summary>
        protected virtual void ptDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        protected virtual void PrintPreviewSmallForm_Resize(object sender, EventArgs e)
        {
        }
    }
}
