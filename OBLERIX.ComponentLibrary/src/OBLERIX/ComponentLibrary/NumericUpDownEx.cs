using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 数字框：可自定义边框、底色、箭头颜色
    /// </summary>
    public class NumericUpDownEx : NumericUpDown
    {
        private Color arrowColor = Color.FromArgb(19, 88, 128);
        private Color baseColor = Color.FromArgb(51, 161, 224);
        private Color borderColor = Color.FromArgb(174, 168, 168);
        private bool isCustomColor;

        public NumericUpDownEx()
        {
            if (this.Controls.Count > 0)
            {
                // 第一个子控件是上下按钮，自定义颜色时由这里画
                this.Controls[0].Paint += UpDownButtons_Paint;
            }
        }

        private void UpDownButtons_Paint(object sender, PaintEventArgs e)
        {
            if (!isCustomColor)
            {
                return;
            }
            Control buttons = (Control)sender;
            Rectangle r = buttons.ClientRectangle;
            int half = r.Height / 2;
            using (SolidBrush b = new SolidBrush(baseColor))
            {
                e.Graphics.FillRectangle(b, r);
            }
            using (SolidBrush ab = new SolidBrush(arrowColor))
            {
                int cx = r.Width / 2;
                e.Graphics.FillPolygon(ab, new Point[] { new Point(cx - 3, half - 3), new Point(cx + 4, half - 3), new Point(cx, half - 7) });
                e.Graphics.FillPolygon(ab, new Point[] { new Point(cx - 3, half + 3), new Point(cx + 4, half + 3), new Point(cx, half + 7) });
            }
            using (Pen p = new Pen(borderColor))
            {
                e.Graphics.DrawLine(p, 0, half, r.Width, half);
            }
        }

        /// <summary>
        /// 加入容器（随容器释放）
        /// </summary>
        public NumericUpDownEx(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>箭头颜色</summary>
        [Category("组件扩展属性")]
        public Color ArrowColor { get { return arrowColor; } set { arrowColor = value; this.Invalidate(true); } }

        /// <summary>按钮底色</summary>
        [Category("组件扩展属性")]
        public Color BaseColor { get { return baseColor; } set { baseColor = value; this.Invalidate(true); } }

        /// <summary>边框颜色</summary>
        [Category("组件扩展属性")]
        public Color BorderColor { get { return borderColor; } set { borderColor = value; this.Invalidate(true); } }

        /// <summary>是否按自定义颜色画边框</summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool IsCustomColor { get { return isCustomColor; } set { isCustomColor = value; this.Invalidate(true); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isCustomColor)
            {
                using (Pen p = new Pen(borderColor))
                {
                    e.Graphics.DrawRectangle(p, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
        }
    }
}
