/*
 * Builds the default image anew on each read as a blank white 96×96 bitmap.
 */
using System.Drawing;

namespace OBLERIX.Software.UI.DoorCityProcess.Properties
{
    /// <summary>
    /// 门市流程界面的图片。原图不在，每个属性返回一张代码生成的空白占位图。
    /// </summary>
    public static class Resources
    {
        /// <summary>客人没有头像时显示的默认图</summary>
        public static Bitmap OBLERIXDefaultImage
        {
            get
            {
                // Each read allocates a fresh bitmap that then belongs to the caller.
                Bitmap bmp = new Bitmap(96, 96);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                }
                return bmp;
            }
        }
    }
}
