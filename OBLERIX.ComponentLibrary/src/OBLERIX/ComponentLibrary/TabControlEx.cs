using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 选项卡：可设标签底色、页颜色、边框颜色
    /// </summary>
    public class TabControlEx : TabControl
    {
        private Color baseColor = Color.FromArgb(223, 236, 250);
        private Color pageColor = Color.White;
        private Color borderColor = UIBlueThemeResources.BorderAreaColor;

        public TabControlEx()
        {
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>标签底色</summary>
        [Category("组件扩展属性")]
        public Color BaseColor { get { return baseColor; } set { baseColor = value; this.Invalidate(); } }

        /// <summary>页颜色（各页的背景色）</summary>
        [Category("组件扩展属性")]
        public Color PageColor
        {
            get { return pageColor; }
            set
            {
                pageColor = value;
                foreach (TabPage p in this.TabPages)
                {
                    p.BackColor = value;
                }
                this.Invalidate();
            }
        }

        /// <summary>边框颜色</summary>
        [Category("组件扩展属性")]
        public Color BorderColor { get { return borderColor; } set { borderColor = value; this.Invalidate(); } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabPage)
            {
                e.Control.BackColor = pageColor;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle r = this.GetTabRect(e.Index);
            bool selected = this.SelectedIndex == e.Index;
            using (SolidBrush b = new SolidBrush(selected ? pageColor : baseColor))
            {
                e.Graphics.FillRectangle(b, r);
            }
            using (Pen p = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, this.TabPages[e.Index].Text, this.Font, r, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }
    }
}
