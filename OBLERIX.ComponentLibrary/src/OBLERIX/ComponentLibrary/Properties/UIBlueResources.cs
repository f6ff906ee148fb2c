using System.Drawing;

namespace OBLERIX.ComponentLibrary.Properties
{
    /// <summary>
    /// 蓝色主题的图片。原图不在，每个属性返回一张代码生成的占位图（空白，或只画出边框、箭头）。
    /// </summary>
    public static class UIBlueResources
    {
        internal static Bitmap Blank(int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Transparent);
            }
            return bmp;
        }

        /// <summary>窗体按钮（浅蓝底、蓝边框）</summary>
        public static Bitmap btn_Form
        {
            get
            {
                Bitmap bmp = Blank(85, 28);
                using (Graphics g = Graphics.FromImage(bmp))
                using (System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, 85, 28), Color.FromArgb(250, 252, 255), Color.FromArgb(214, 230, 246), 90f))
                using (Pen p = new Pen(Color.FromArgb(166, 200, 233)))
                {
                    g.FillRectangle(b, 0, 0, 85, 28);
                    g.DrawRectangle(p, 0, 0, 84, 27);
                }
                return bmp;
            }
        }
        /// <summary>电话按钮</summary>
        public static Bitmap btn_tel { get { return Blank(24, 24); } }
        /// <summary>下箭头按钮</summary>
        public static Bitmap btn_down { get { return Arrow(true); } }
        /// <summary>上箭头按钮</summary>
        public static Bitmap btn_UP { get { return Arrow(false); } }

        private static Bitmap Arrow(bool down)
        {
            Bitmap bmp = Blank(26, 26);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush b = new SolidBrush(Color.FromArgb(63, 109, 139)))
            {
                g.FillPolygon(b, down
                    ? new Point[] { new Point(8, 10), new Point(18, 10), new Point(13, 16) }
                    : new Point[] { new Point(8, 16), new Point(18, 16), new Point(13, 10) });
            }
            return bmp;
        }
        /// <summary>日期按钮</summary>
        public static Bitmap DateTime { get { return Blank(20, 20); } }
        /// <summary>婚纱默认头像</summary>
        public static Bitmap df_WeddingHeadPortrait { get { return Blank(96, 96); } }
        /// <summary>儿童默认头像</summary>
        public static Bitmap df_ChildHeadPortrait { get { return Blank(96, 96); } }
    }

    /// <summary>
    /// 组件库的图片。原图不在，每个属性返回一张代码生成的空白占位图。
    /// </summary>
    public static class Resources
    {
        /// <summary>展开（代码画的 “+” 框）</summary>
        public static Bitmap Expand { get { return Glyph(true); } }
        /// <summary>收起（代码画的 “-” 框）</summary>
        public static Bitmap Collapse { get { return Glyph(false); } }

        private static Bitmap Glyph(bool plus)
        {
            Bitmap bmp = UIBlueResources.Blank(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen p = new Pen(Color.FromArgb(63, 109, 139)))
            {
                g.DrawRectangle(p, 3, 3, 9, 9);
                g.DrawLine(p, 5, 8, 10, 8);
                if (plus)
                {
                    g.DrawLine(p, 8, 5, 8, 10);
                }
            }
            return bmp;
        }
    }
}
