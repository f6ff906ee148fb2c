/*
 * Draws a flat, owner-painted button in layers. First comes a background, painted by the
 * parent-aware background painting when transparent. Over that goes either BackImg, scaled by
 * nine-slice margins, or a fallback gradient with a border. Last come a translucent white
 * hover/press overlay and centred text. The four mouse overrides track hover and press flags that
 * OnPaint reads, and every property setter invalidates so a change repaints at once. DrawStretched
 * splits the image into a 3×3 grid by the BacklightLTRB margins, so corners keep their pixel size
 * while edges and centre stretch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 图片按钮：用 BackImg 画背景，按 IsShowText 决定是否画文字
    /// </summary>
    public class ButtonExpand : Button
    {
        /// <summary>
        /// Drawn over the whole client area. When null, OnPaint falls back to the gradient only if
        /// BackgroundImage is also null.
        /// </summary>
        private Bitmap backImg;
        private bool isShowText = true;
        private bool isCustomBackImg;
        /// <summary>
        /// Holds four margins, not a rectangle: X is left, Y top, Width right and Height bottom, in
        /// image pixels. All zero means a plain stretch.
        /// </summary>
        private Rectangle backlightLTRB;
        /// <summary>
        /// Hover and press flags set by the mouse overrides. The pressed look only shows while
        /// hover is also true, because the overlay checks isMouseOver first.
        /// </summary>
        private bool isMouseOver;
        private bool isMouseDown;

        public ButtonExpand()
        {
            // Double buffering avoids flicker when every mouse event invalidates. ResizeRedraw
            // repaints the whole face on resize, which a stretched image needs.
            // SupportsTransparentBackColor is what allows the transparent BackColor set below.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// 以给定图片为背景
        /// </summary>
        public ButtonExpand(Bitmap backImg)
            : this()
        {
            // Chained to the parameterless constructor, so the paint styles and transparent flat
            // look apply before the image is stored.
            this.backImg = backImg;
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        [Category("组件扩展属性")]
        [Description("背景图片")]
        public Bitmap BackImg
        {
            get { return backImg; }
            set { backImg = value; this.Invalidate(); }
        }

        /// <summary>
        /// 是否显示文字
        /// </summary>
        [Category("组件扩展属性")]
        [Description("是否显示文字")]
        [DefaultValue(true)]
        public bool IsShowText
        {
            get { return isShowText; }
            set { isShowText = value; this.Invalidate(); }
        }

        /// <summary>
        /// 背景图片是否由代码按状态自行切换（为 true 时只画 BackImg，不再叠加鼠标移过/按下的高亮）
        /// </summary>
        [Category("组件扩展属性")]
        [Description("是否使用自定义背景图片（不叠加高亮）")]
        [DefaultValue(false)]
        public bool IsCustomBackImg
        {
            get { return isCustomBackImg; }
            set { isCustomBackImg = value; this.Invalidate(); }
        }

        /// <summary>
        /// 背景图片九宫格拉伸时四边不拉伸的宽度（X=左, Y=上, Width=右, Height=下）
        /// </summary>
        [Category("组件扩展属性")]
        [Description("背景图片四边保留宽度：左、上、右、下")]
        public Rectangle BacklightLTRB
        {
            get { return backlightLTRB; }
            set { backlightLTRB = value; this.Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e) { isMouseOver = true; this.Invalidate(); base.OnMouseEnter(e); }
        /// <summary>
        /// Leaving also clears the press flag, so dragging out with the button held does not keep
        /// the pressed look.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) { isMouseOver = false; isMouseDown = false; this.Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { isMouseDown = true; this.Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { isMouseDown = false; this.Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            Rectangle rect = this.ClientRectangle;
            // With a parent and a transparent BackColor, the background painting shows what lies
            // behind. Otherwise the face starts as a solid BackColor fill.
            if (this.Parent != null && this.BackColor == Color.Transparent)
            {
                this.InvokePaintBackground(this, pevent);
            }
            else
            {
                using (SolidBrush b = new SolidBrush(this.BackColor))
                {
                    g.FillRectangle(b, rect);
                }
            }
            if (backImg != null)
            {
                DrawStretched(g, backImg, rect, backlightLTRB);
            }
            else if (this.BackgroundImage == null)
            {
                // 白字按钮的底图不在时，用标题栏的蓝色作底，文字才看得见
                bool lightText = this.ForeColor.GetBrightness() > 0.9f;
                // Light text keeps the same blue in every mouse state. Dark text gets a top colour
                // that darkens from rest to hover to pressed, fading to the same pale blue at the
                // bottom.
                Color top = lightText ? Color.FromArgb(88, 146, 206) : isMouseDown ? Color.FromArgb(180, 210, 240) : (isMouseOver ? Color.FromArgb(232, 243, 253) : Color.FromArgb(246, 250, 254));
                // The gradient brush cannot be built from an empty rectangle, so a 1×1 rectangle
                // is used when the control has zero width or height. The 90 degree angle runs the
                // gradient top to bottom.
                using (System.Drawing.Drawing2D.LinearGradientBrush lb = new System.Drawing.Drawing2D.LinearGradientBrush(rect.Width > 0 && rect.Height > 0 ? rect : new Rectangle(0, 0, 1, 1), top, lightText ? Color.FromArgb(63, 109, 139) : Color.FromArgb(214, 230, 246), 90f))
                {
                    g.FillRectangle(lb, rect);
                }
                using (Pen p = new Pen(UIBlueThemeResources.BorderAreaColor))
                {
                    // Width and height minus one keep the right and bottom border lines inside the
                    // client area.
                    g.DrawRectangle(p, 0, 0, rect.Width - 1, rect.Height - 1);
                }
            }
            // Skipped when IsCustomBackImg is on, leaving state changes to whatever swaps BackImg.
            // Alpha 25 on hover and 40 while pressed lighten whatever lies beneath.
            if (isMouseOver && this.Enabled && !isCustomBackImg)
            {
                using (SolidBrush hb = new SolidBrush(Color.FromArgb(isMouseDown ? 40 : 25, Color.White)))
                {
                    g.FillRectangle(hb, rect);
                }
            }
            if (isShowText && !string.IsNullOrEmpty(this.Text))
            {
                // Disabled buttons draw text in GrayText. The single-line and end-ellipsis flags
                // cut a long caption with an ellipsis instead of wrapping it.
                TextRenderer.DrawText(g, this.Text, this.Font, rect, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>
        /// 按四边保留宽度把图片画满目标区域
        /// </summary>
        internal static void DrawStretched(Graphics g, Image img, Rectangle dest, Rectangle ltrb)
        {
            int l = ltrb.X, t = ltrb.Y, r = ltrb.Width, b = ltrb.Height;
            // Falls back to a plain stretch when the margins leave no middle band in the image or
            // in the destination, or when they are all zero.
            if (l + r >= img.Width || t + b >= img.Height || l + r >= dest.Width || t + b >= dest.Height || (l == 0 && t == 0 && r == 0 && b == 0))
            {
                g.DrawImage(img, dest);
                return;
            }
            int sw = img.Width, sh = img.Height, dw = dest.Width, dh = dest.Height;
            // These are the column and row edges in source and destination; the outer bands keep
            // their size and only the middle changes. Example: a 30×30 image with margins of 5,
            // drawn into 100×40 at the origin, gives sx {0,5,25,30} and dx {0,5,95,100}. The 5×5
            // corners copy unchanged and the 20×20 centre becomes 90×30.
            int[] sx = { 0, l, sw - r, sw }, sy = { 0, t, sh - b, sh };
            int[] dx = { dest.X, dest.X + l, dest.Right - r, dest.Right }, dy = { dest.Y, dest.Y + t, dest.Bottom - b, dest.Bottom };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    Rectangle d = Rectangle.FromLTRB(dx[i], dy[j], dx[i + 1], dy[j + 1]);
                    Rectangle s = Rectangle.FromLTRB(sx[i], sy[j], sx[i + 1], sy[j + 1]);
                    // Skips empty cells, such as the band for a side whose margin is zero.
                    if (d.Width > 0 && d.Height > 0 && s.Width > 0 && s.Height > 0)
                    {
                        g.DrawImage(img, d, s, GraphicsUnit.Pixel);
                    }
                }
            }
        }
    }
}
