/*
 * Panel form that can stretch its title background image over the whole client area instead of its
 * normal background; changing the flag repaints at once.
 */
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI
{
    /// <summary>
    /// 主面板（登录后显示的工具面板）：控件在此，逻辑在 OBLERIX.Software.PhotoStudio 的同名子类中
    /// </summary>
    public partial class frmMainDropzone : BaseContentsFormMain
    {
        /// <summary>
        /// 当前打开显示的经典主窗体（没有打开时为 null）
        /// </summary>
        public static Form thisOpenShowClassicMain;

        /// <summary>
        /// 当前打开显示的时尚主窗体（没有打开时为 null）
        /// </summary>
        public static Form thisOpenShowFashionMain;

        /// <summary>
        /// False by default, so the base background is painted until the property is set.
        /// </summary>
        private bool isCustomBackgroundImgmae;

        public frmMainDropzone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否用标题背景图（TitleBgImage）铺满整个窗体背景
        /// </summary>
        public bool IsCustomBackgroundImgmae
        {
            get { return isCustomBackgroundImgmae; }
            set { isCustomBackgroundImgmae = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (isCustomBackgroundImgmae && this.TitleBgImage != null)
            {
                // DrawImage scales the image to ClientRectangle, so its aspect ratio is not kept.
                e.Graphics.DrawImage(this.TitleBgImage, this.ClientRectangle);
            }
            else
            {
                // Also reached when TitleBgImage is null, even with the flag on.
                base.OnPaintBackground(e);
            }
        }
    }
}
