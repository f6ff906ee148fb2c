/*
 * Turns a string into a Code 128 symbol and paints it into a Bitmap, optionally with caption
 * lines. GetGenerateBarcode stores the drawing options and runs Encode once, keeping the code
 * values in codes for every later GetBarCodeImage call. Encode picks a start code and code set,
 * maps each character or digit pair to a value, then adds the checksum and the stop code. Drawing
 * expands those values into bar and space widths through patterns, scales them to the image width
 * and places the caption below the bars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace OBLERIX.ImageFunction
{
    /// <summary>
    /// 条形码
    /// </summary>
    public static class Barcode
    {
        /// <summary>
        /// Code 128 条形码(可带说明文字)
        /// </summary>
        public class absCode128
        {
            /// <summary>
            /// 各码值的条空宽度(条、空交替，以模块为单位)，106 为停止符
            /// </summary>
            private static readonly string[] patterns =
            {
                "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
                "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
                "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
                "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
                "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
                "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
                "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
                "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
                "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
                "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
                "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
            };

            /// <summary>
            /// The start codes also name the active code set in Encode, where the variable set
            /// holds StartA, StartB or StartC.
            /// </summary>
            private const int StartA = 103, StartB = 104, StartC = 105, Stop = 106;
            private const int CodeA = 101, CodeB = 100, CodeC = 99;

            private readonly string caption;
            private readonly string lineSpaceType;
            private readonly int quietZone;
            private readonly int resolution;
            private readonly bool isRotate;
            private readonly bool isCaption;
            private readonly int fontSize;
            private readonly StringAlignment alignment;
            private readonly List<int> codes;

            private absCode128(string data, string caption, string lineSpaceType, int encoder, int quietZone, int resolution,
                bool isRotate, bool isCaption, int fontSize, StringAlignment alignment)
            {
                this.caption = caption;
                this.lineSpaceType = lineSpaceType;
                this.quietZone = quietZone;
                // A resolution below 1 becomes 1, so a zero or negative multiplier cannot shrink
                // the image or font to nothing.
                this.resolution = Math.Max(1, resolution);
                this.isRotate = isRotate;
                this.isCaption = isCaption;
                this.fontSize = fontSize;
                this.alignment = alignment;
                // Encoding runs here, once, so bad data such as a null string fails when the
                // object is created, not when it is drawn.
                this.codes = Encode(data, encoder);
            }

            /// <summary>
            /// 生成条形码
            /// </summary>
            /// <param name="data">条码内容</param>
            /// <param name="caption">说明文字(可多行)</param>
            /// <param name="lineSpaceType">说明文字行距："Auto" 为字体行高，否则为行距(像素)</param>
            /// <param name="encoder">编码：0 为 Code128A，1 为 Code128B，2 为自动(成对数字用 Code128C)</param>
            /// <param name="quietZone">两侧空白(模块数)</param>
            /// <param name="resolution">图像倍率(图像像素 = 宽高 × 倍率)</param>
            /// <param name="isRotate">是否旋转90度</param>
            /// <param name="isCaption">是否显示说明文字</param>
            /// <param name="fontSize">说明文字字号</param>
            /// <param name="alignment">说明文字对齐</param>
            public static absCode128 GetGenerateBarcode(string data, string caption, string lineSpaceType, int encoder, int quietZone, int resolution,
                bool isRotate, bool isCaption, int fontSize, StringAlignment alignment)
            {
                return new absCode128(data, caption, lineSpaceType, encoder, quietZone, resolution, isRotate, isCaption, fontSize, alignment);
            }

            private static List<int> Encode(string data, int encoder)
            {
                List<int> values = new List<int>();
                int set;
                int i = 0;
                // Encoder 0 keeps set A for the whole symbol. Any value other than 0 or 2 behaves
                // like 1 and stays in set B. Only 2 ever switches sets.
                if (encoder == 0)
                {
                    set = StartA;
                    values.Add(StartA);
                }
                else if (encoder == 2 && DigitRun(data, 0) >= 4)
                {
                    set = StartC;
                    values.Add(StartC);
                }
                else
                {
                    set = StartB;
                    values.Add(StartB);
                }
                while (i < data.Length)
                {
                    if (encoder == 2)
                    {
                        int run = DigitRun(data, i);
                        // Switches to C for a digit run of four or more that is even, reaches the
                        // end, or is at least six long. For an odd run, one digit is first sent in
                        // the current set so the rest pairs up. "A12345" sends A, then 1, then
                        // CodeC, then 23 and 45.
                        if (set != StartC && run >= 4 && (run % 2 == 0 || i + run == data.Length || run >= 6))
                        {
                            if (run % 2 == 1)
                            {
                                values.Add(data[i] - 32);
                                i++;
                            }
                            values.Add(CodeC);
                            set = StartC;
                        }
                        else if (set == StartC && run < 2)
                        {
                            values.Add(CodeB);
                            set = StartB;
                        }
                    }
                    if (set == StartC)
                    {
                        values.Add((data[i] - '0') * 10 + (data[i + 1] - '0'));
                        i += 2;
                    }
                    else
                    {
                        char c = data[i];
                        // Set A maps control characters below 32 to c + 64 and others to c - 32:
                        // carriage return (13) gives 77 and 'A' (65) gives 33. Set B always uses c
                        // - 32.
                        if (set == StartA)
                        {
                            values.Add(c < 32 ? c + 64 : c - 32);
                        }
                        else
                        {
                            values.Add(c - 32);
                        }
                        i++;
                    }
                }
                // The checksum is the start value plus each later value times its position, modulo
                // 103. For StartB (104) then 'A' (33): 104 + 33 = 137, and 137 % 103 = 34. Empty
                // data gives only start, 104 % 103 = 1, and stop.
                int sum = values[0];
                for (int k = 1; k < values.Count; k++)
                {
                    sum += values[k] * k;
                }
                values.Add(sum % 103);
                values.Add(Stop);
                return values;
            }

            private static int DigitRun(string data, int start)
            {
                int n = 0;
                // char.IsDigit also accepts non-ASCII decimal digits. The < 128 test limits runs
                // to '0' through '9', which the pair arithmetic expects.
                while (start + n < data.Length && char.IsDigit(data[start + n]) && data[start + n] < 128)
                {
                    n++;
                }
                return n;
            }

            /// <summary>
            /// 条空宽度序列(模块)，不含两侧空白
            /// </summary>
            private List<int> Modules()
            {
                // Each digit of a pattern is one width in modules, starting with a bar. Every
                // entry before the stop has six widths, so even list indexes are always bars.
                List<int> widths = new List<int>();
                foreach (int code in codes)
                {
                    foreach (char w in patterns[code])
                    {
                        widths.Add(w - '0');
                    }
                }
                return widths;
            }

            /// <summary>
            /// 画出条形码图像
            /// </summary>
            /// <param name="width">宽</param>
            /// <param name="height">高</param>
            public Bitmap GetBarCodeImage(float width, float height)
            {
                // Pixel size is the requested size times resolution, at least 1. With isRotate the
                // canvas swaps width and height and is turned 90 degrees at the end, so the result
                // is still width × height, with horizontal bars.
                int w = Math.Max(1, (int)Math.Round(width * resolution));
                int h = Math.Max(1, (int)Math.Round(height * resolution));
                if (isRotate)
                {
                    int t = w;
                    w = h;
                    h = t;
                }
                Bitmap bmp = new Bitmap(w, h);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;

                    float captionHeight = 0;
                    string[] lines = new string[0];
                    Font font = null;
                    float lineHeight = 0;
                    if (isCaption && !string.IsNullOrEmpty(caption))
                    {
                        // Text height in pixels is fontSize times resolution, halved: fontSize 12
                        // at resolution 2 gives 12 pixels.
                        font = new Font(FontFamily.GenericSansSerif, fontSize * resolution / 2f, GraphicsUnit.Pixel);
                        lines = caption.Replace("\r\n", "\n").Split('\n');
                        float spacing;
                        // Null, "auto" in any case, or text that does not parse as a number falls
                        // back to the font's own height. A number is a pixel spacing scaled by
                        // resolution: "10" at resolution 3 gives 30.
                        lineHeight = lineSpaceType == null || lineSpaceType.Trim().ToLower() == "auto" || !float.TryParse(lineSpaceType, out spacing)
                            ? font.GetHeight(g) : spacing * resolution;
                        captionHeight = lineHeight * lines.Length;
                    }

                    List<int> modules = Modules();
                    // The width in modules is both quiet zones plus every bar and space. 100
                    // modules with quietZone 10 gives 120, so a 240-pixel canvas has 2-pixel
                    // modules.
                    int total = quietZone * 2;
                    foreach (int m in modules)
                    {
                        total += m;
                    }
                    float moduleWidth = w / (float)total;
                    // Bars fill the height left after the caption, plus half a line of gap when a
                    // caption exists, and are at least 1 pixel tall.
                    float barHeight = Math.Max(1, h - captionHeight - (font == null ? 0 : lineHeight / 2));
                    float x = quietZone * moduleWidth;
                    for (int i = 0; i < modules.Count; i++)
                    {
                        float mw = modules[i] * moduleWidth;
                        // Only even entries (bars) are painted, but x advances over spaces too.
                        if (i % 2 == 0)
                        {
                            g.FillRectangle(Brushes.Black, x, 0, mw, barHeight);
                        }
                        x += mw;
                    }

                    if (font != null)
                    {
                        using (StringFormat sf = new StringFormat())
                        {
                            sf.Alignment = alignment;
                            float y = h - captionHeight;
                            RectangleF lineRect;
                            foreach (string line in lines)
                            {
                                // Each caption line gets a box lineHeight tall between the quiet
                                // zones, stacked down from the top of the caption area. alignment
                                // positions the text within it.
                                lineRect = new RectangleF(quietZone * moduleWidth, y, w - 2 * quietZone * moduleWidth, lineHeight);
                                g.DrawString(line, font, Brushes.Black, lineRect, sf);
                                y += lineHeight;
                            }
                        }
                        font.Dispose();
                    }
                }
                if (isRotate)
                {
                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                return bmp;
            }
        }
    }
}
