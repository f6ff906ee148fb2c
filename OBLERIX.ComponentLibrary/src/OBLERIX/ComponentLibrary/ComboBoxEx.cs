/*
 * Extends ComboBox in two ways. A ReadOnly mode swallows typed characters and Delete/Backspace.
 * Custom colours are painted over the native control after each WM_PAINT. CustomColorPainter draws
 * the border, a filled button area at the right edge and a triangular arrow, taking the button
 * width and arrow direction as parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 下拉框：可自定义边框、底色、箭头颜色，可设为只读（只能选不能输入）
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private const int WM_PAINT = 0x000F;
        private Color arrowColor = Color.FromArgb(19, 88, 128);
        private Color baseColor = Color.FromArgb(51, 161, 224);
        private Color borderColor = Color.FromArgb(174, 168, 168);
        private bool isCustomColor;
        /// <summary>
        /// Read only by the key handlers, so its setter does not repaint.
        /// </summary>
        private bool readOnly;

        /// <summary>箭头颜色</summary>
        [Category("组件扩展属性")]
        public Color ArrowColor { get { return arrowColor; } set { arrowColor = value; this.Invalidate(); } }

        /// <summary>按钮底色</summary>
        [Category("组件扩展属性")]
        public Color BaseColor { get { return baseColor; } set { baseColor = value; this.Invalidate(); } }

        /// <summary>边框颜色</summary>
        [Category("组件扩展属性")]
        public Color BorderColor { get { return borderColor; } set { borderColor = value; this.Invalidate(); } }

        /// <summary>是否按自定义颜色画边框和按钮</summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool IsCustomColor { get { return isCustomColor; } set { isCustomColor = value; this.Invalidate(); } }

        /// <summary>只读：只能从列表中选择，不能输入文字</summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Marking every character handled keeps it out of the edit box. Navigation keys go
            // through OnKeyDown, which blocks only Delete and Backspace.
            if (readOnly)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                e.Handled = true;
                // SuppressKeyPress keeps the native control from acting on the key, so no text is
                // deleted.
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            // The base paints first and the custom border and button are drawn over its result.
            // Drawing before the base call would be painted over.
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && isCustomColor && this.IsHandleCreated)
            {
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    // The button is as wide as a vertical scroll bar, and true draws a downward
                    // arrow.
                    CustomColorPainter.PaintDropDown(g, this.ClientRectangle, SystemInformation.VerticalScrollBarWidth, borderColor, baseColor, arrowColor, true);
                }
            }
        }
    }

    /// <summary>
    /// 下拉框、数字框共用的边框和箭头画法
    /// </summary>
    internal static class CustomColorPainter
    {
        internal static void PaintDropDown(Graphics g, Rectangle rect, int buttonWidth, Color borderColor, Color baseColor, Color arrowColor, bool down)
        {
            // The button area sits one pixel inside the right, top and bottom border. Example: a
            // 120×21 rect at the origin with width 17 gives btn (102,1,17,19).
            Rectangle btn = new Rectangle(rect.Right - buttonWidth - 1, rect.Top + 1, buttonWidth, rect.Height - 2);
            using (SolidBrush b = new SolidBrush(baseColor))
            {
                g.FillRectangle(b, btn);
            }
            using (Pen p = new Pen(borderColor))
            {
                g.DrawRectangle(p, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            }
            // The arrow is a triangle 8 pixels wide and 4 tall, centred on the button. For that
            // btn, cx is 110 and cy is 10, and a down arrow uses (106,8), (114,8), (110,12).
            int cx = btn.X + btn.Width / 2, cy = btn.Y + btn.Height / 2;
            Point[] pts = down
                ? new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) }
                : new Point[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) };
            using (SolidBrush ab = new SolidBrush(arrowColor))
            {
                g.FillPolygon(ab, pts);
            }
        }
    }
}
