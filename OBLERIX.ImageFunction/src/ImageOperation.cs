/*
 * Reads photo files into bitmaps and derives facts from them: whether a path is an existing image
 * by its extension, an upright copy from the EXIF orientation, and the printed area relative to
 * A4. UseEmbeddedColorManagement is shared static state that every later GetBitmap call passes to
 * Image.FromStream.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace OBLERIX.ImageFunction
{
    /// <summary>
    /// 相片文件的读取与计算
    /// </summary>
    public static class ImageOperation
    {
        private static readonly string[] imageExtensions = { ".jpg", ".jpeg", ".jpe", ".png", ".bmp", ".gif", ".tif", ".tiff" };

        /// <summary>
        /// 读取相片时是否使用文件内嵌的颜色管理信息
        /// </summary>
        public static bool UseEmbeddedColorManagement { get; set; }

        /// <summary>
        /// 是否为存在的图片文件(按扩展名识别)
        /// </summary>
        public static bool ExistsImgage(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return false;
            }
            // The extension check ignores case, so "PHOTO.JPG" matches. The file's content is not
            // opened here.
            string ext = Path.GetExtension(fileName).ToLower();
            return Array.IndexOf(imageExtensions, ext) >= 0;
        }

        /// <summary>
        /// 读取相片为位图(不占用文件)
        /// </summary>
        public static Bitmap GetBitmap(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (Image img = Image.FromStream(fs, UseEmbeddedColorManagement))
            {
                // Copying into a new Bitmap lets both the stream and the decoded image be
                // disposed, so the file is released on return.
                Bitmap bmp = new Bitmap(img);
                // A JPEG without a density reads here (Mono) as 0 dpi, where Windows reads 96.
                bmp.SetResolution(img.HorizontalResolution > 0 ? img.HorizontalResolution : 96, img.VerticalResolution > 0 ? img.VerticalResolution : 96);
                return bmp;
            }
        }

        /// <summary>
        /// 按相片 EXIF 方向信息转正后的位图
        /// </summary>
        /// <param name="bmp">原位图</param>
        /// <param name="keepSource">为false时释放原位图</param>
        public static Bitmap GetScaleZoom(Bitmap bmp, bool keepSource)
        {
            Bitmap result = new Bitmap(bmp);
            result.SetResolution(bmp.HorizontalResolution, bmp.VerticalResolution);
            const int orientationId = 0x0112;
            // 0x0112 is the EXIF orientation tag. Without it, or with value 1 or any value outside
            // 2–8, the copy comes back unrotated.
            if (Array.IndexOf(bmp.PropertyIdList, orientationId) >= 0)
            {
                PropertyItem item = bmp.GetPropertyItem(orientationId);
                // The first byte of the tag value is used as the orientation code. For example, 6
                // rotates 90 degrees clockwise and swaps the result's width and height.
                switch (item.Value[0])
                {
                    case 2: result.RotateFlip(RotateFlipType.RotateNoneFlipX); break;
                    case 3: result.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                    case 4: result.RotateFlip(RotateFlipType.Rotate180FlipX); break;
                    case 5: result.RotateFlip(RotateFlipType.Rotate90FlipX); break;
                    case 6: result.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                    case 7: result.RotateFlip(RotateFlipType.Rotate270FlipX); break;
                    case 8: result.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
                }
            }
            if (!keepSource)
            {
                // The tag has already been read, so disposing the source here does not affect the
                // returned copy.
                bmp.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 图片按其分辨率打印时的面积，以A4纸的面积为1
        /// </summary>
        public static float GetImageArea(Image img)
        {
            return GetImageArea(img.Width, img.Height, img.HorizontalResolution, img.VerticalResolution);
        }

        /// <summary>
        /// 相片按分辨率打印时的面积，以A4纸(21cm×29.7cm)的面积为1
        /// </summary>
        public static float GetImageArea(int width, int height, float dpiX, float dpiY)
        {
            // Pixels divided by dpi give inches, and times 2.54 give centimetres. The area is
            // divided by the A4 area and rounded to two places: 2480 × 3508 pixels at 300 dpi
            // gives about 21.0 × 29.7 cm and returns 1.00.
            double widthCm = width / (double)dpiX * 2.54;
            double heightCm = height / (double)dpiY * 2.54;
            return (float)Math.Round(widthCm * heightCm / (21.0 * 29.7), 2);
        }
    }
}
