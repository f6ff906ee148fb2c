/*
 * Builds thumbnails for a target size and writes bitmaps to disk. Thumbnail either fits the whole
 * image inside the size or fills the size and crops the overflow, keeping the part a
 * ContentAlignment picks, and then draws onto a 32-bit ARGB canvas. SaveIamge creates the target
 * folder when needed and picks the encoder from the file extension.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace OBLERIX.ImageFunction
{
    /// <summary>
    /// 缩略图生成与保存
    /// </summary>
    public static class ThumbImgae
    {
        /// <summary>
        /// 缩略方式
        /// </summary>
        public enum ThumbMode
        {
            /// <summary>
            /// 固定宽高：等比缩放填满目标尺寸，多出部分按对齐方式裁掉
            /// </summary>
            FixedAx,
            /// <summary>
            /// 等比缩放：整张放入目标尺寸之内，不裁剪
            /// </summary>
            FixedScale
        }

        /// <summary>
        /// 生成缩略图
        /// </summary>
        /// <param name="bmp">原位图</param>
        /// <param name="size">目标尺寸</param>
        /// <param name="mode">缩略方式</param>
        /// <param name="alignment">裁剪时保留的部位</param>
        /// <param name="highQuality">是否高质量插值</param>
        /// <param name="backColor">底色，null 为透明</param>
        /// <param name="disposeSource">是否释放原位图</param>
        public static Bitmap Thumbnail(Bitmap bmp, Size size, ThumbMode mode, ContentAlignment alignment, bool highQuality, Color? backColor, bool disposeSource)
        {
            Rectangle src = new Rectangle(0, 0, bmp.Width, bmp.Height);
            Size dest;
            if (mode == ThumbMode.FixedScale)
            {
                // FixedScale uses the smaller ratio and, unlike ImageZoomProcess, may enlarge. The
                // result takes the scaled size, not the requested one: 4000 × 3000 into 200 × 200
                // gives 200 × 150.
                double scale = Math.Min(size.Width / (double)bmp.Width, size.Height / (double)bmp.Height);
                dest = new Size(Math.Max(1, (int)Math.Round(bmp.Width * scale)), Math.Max(1, (int)Math.Round(bmp.Height * scale)));
            }
            else
            {
                dest = size;
                // FixedAx uses the larger ratio so the target is fully covered, then maps the
                // target back to a source rectangle clipped to the image. 4000 × 3000 into 200 ×
                // 200 gives scale 0.0667 and a 3000 × 3000 source square.
                double scale = Math.Max(size.Width / (double)bmp.Width, size.Height / (double)bmp.Height);
                int w = Math.Min(bmp.Width, (int)Math.Round(size.Width / scale));
                int h = Math.Min(bmp.Height, (int)Math.Round(size.Height / scale));
                int x = 0, y = 0;
                // Left and Top alignments keep offset 0. With MiddleCenter, the 4000 × 3000
                // example crops from x = 500, y = 0.
                switch (alignment)
                {
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        x = (bmp.Width - w) / 2; break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        x = bmp.Width - w; break;
                }
                switch (alignment)
                {
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.MiddleRight:
                        y = (bmp.Height - h) / 2; break;
                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomCenter:
                    case ContentAlignment.BottomRight:
                        y = bmp.Height - h; break;
                }
                src = new Rectangle(x, y, w, h);
            }
            // The ARGB format lets a null backColor show as transparent wherever the source is
            // transparent.
            Bitmap result = new Bitmap(dest.Width, dest.Height, PixelFormat.Format32bppArgb);
            result.SetResolution(bmp.HorizontalResolution, bmp.VerticalResolution);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(backColor ?? Color.Transparent);
                g.InterpolationMode = highQuality ? InterpolationMode.HighQualityBicubic : InterpolationMode.Bilinear;
                g.SmoothingMode = highQuality ? SmoothingMode.HighQuality : SmoothingMode.Default;
                g.PixelOffsetMode = highQuality ? PixelOffsetMode.HighQuality : PixelOffsetMode.Default;
                // The chosen source rectangle is stretched over the whole canvas, so in FixedAx
                // the crop fills the target exactly.
                g.DrawImage(bmp, new Rectangle(0, 0, dest.Width, dest.Height), src, GraphicsUnit.Pixel);
            }
            if (disposeSource)
            {
                bmp.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 保存位图：按扩展名选格式(.jpg/.jpeg 按质量压缩)，目录不存在时创建。
        /// 经文件流写出，路径里的 \ 与 / 都当作目录分隔（与程序其余的文件操作一样）
        /// </summary>
        /// <param name="quality">JPEG 质量(0-100)</param>
        public static void SaveIamge(Bitmap bmp, long quality, string fileName)
        {
            // The directory ends at the last backslash or slash. With neither, -1 is clamped to 0,
            // the directory is empty, and no folder is created.
            string dir = fileName.Substring(0, Math.Max(0, fileName.LastIndexOfAny(new[] { '\\', '/' })));
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            string ext = Path.GetExtension(fileName).ToLower();
            // This using covers the whole if/else chain below, so the stream closes after
            // whichever format is written.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            if (ext == ".jpg" || ext == ".jpeg" || ext == ".jpe")
            {
                // The installed JPEG encoder is found by format GUID. Quality applies only in this
                // branch, and .jpe counts as JPEG.
                ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                using (EncoderParameters parameters = new EncoderParameters(1))
                {
                    parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                    bmp.Save(fs, jpeg, parameters);
                }
            }
            else if (ext == ".bmp")
            {
                bmp.Save(fs, ImageFormat.Bmp);
            }
            else if (ext == ".gif")
            {
                bmp.Save(fs, ImageFormat.Gif);
            }
            else if (ext == ".tif" || ext == ".tiff")
            {
                bmp.Save(fs, ImageFormat.Tiff);
            }
            else
            {
                // Any other extension, or none, is saved as PNG.
                bmp.Save(fs, ImageFormat.Png);
            }
        }
    }
}
