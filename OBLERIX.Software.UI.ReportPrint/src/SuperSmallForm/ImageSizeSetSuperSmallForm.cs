/*
 * Holds a small width-and-height dialog derived from BaseContentsFormMain. Its Load, OK and Cancel
 * handlers are empty protected virtual methods, so until they are overridden OK applies no size.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 图片大小设置界面（宽、高）：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ImageSizeSetSuperSmallForm : BaseContentsFormMain
    {
        public ImageSizeSetSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void ImageSizeSetSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
