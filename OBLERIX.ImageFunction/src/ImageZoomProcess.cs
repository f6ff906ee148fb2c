/*
 * Shrinks a bitmap proportionally to fit a bounding box and never enlarges it. The two public
 * methods differ only in interpolation mode and in whether the source is disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace OBLERIX.ImageFunction
{
    /// <summary>
    /// 等比例缩小(不裁剪)
    /// </summary>
    public static class ImageZoomProcess
    {
        /// <summary>
        /// 等比例缩小到不超过 maxWidth×maxHeight
        /// </summary>
        /// <param name="disposeSource">是否释放原位图</param>
        public static Bitmap GetCreateThumbnail(Bitmap bmp, int maxWidth, int maxHeight, bool disposeSource)
        {
            Bitmap result = Zoom(bmp, maxWidth, maxHeight, InterpolationMode.HighQualityBilinear);
            if (disposeSource)
            {
                bmp.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 等比例缩小到不超过 maxWidth×maxHeight(高质量双三次插值)
        /// </summary>
        public static Bitmap GetCreateThumbnail2(Bitmap bmp, int maxWidth, int maxHeight)
        {
            return Zoom(bmp, maxWidth, maxHeight, InterpolationMode.HighQualityBicubic);
        }

        private static Bitmap Zoom(Bitmap bmp, int maxWidth, int maxHeight, InterpolationMode mode)
        {
            // The smaller ratio fits both sides, and the cap of 1 keeps small images as they are.
            // 4000 × 3000 into 800 × 800 gives 0.2 and 800 × 600, while 400 × 300 stays 400 × 300.
            double scale = Math.Min(1.0, Math.Min(maxWidth / (double)bmp.Width, maxHeight / (double)bmp.Height));
            int w = Math.Max(1, (int)Math.Round(bmp.Width * scale));
            int h = Math.Max(1, (int)Math.Round(bmp.Height * scale));
            Bitmap result = new Bitmap(w, h);
            // Carries the source dpi over, since a new Bitmap otherwise gets a default resolution.
            result.SetResolution(bmp.HorizontalResolution, bmp.VerticalResolution);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = mode;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(bmp, new Rectangle(0, 0, w, h), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
            }
            return result;
        }
    }
}
