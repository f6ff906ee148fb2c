/*
 * An owner-drawn tooltip that renders text in a configurable font, with an optional image taken
 * from the hovered control's Tag when it is an ExToolTipText. The Popup handler sizes the window,
 * and the Draw handler lays out image and text inside it. Both handlers must use the same 4-pixel
 * gap and font, or the text is clipped.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 可设字体的提示框
    /// </summary>
    public class ExToolTip : ToolTip
    {
        /// <summary>
        /// The size is 12 in pixel units, so it does not scale with the point size of the system
        /// font.
        /// </summary>
        private Font toolTipFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);

        public ExToolTip()
        {
            Init();
        }

        public ExToolTip(IContainer container)
            : base(container)
        {
            Init();
        }

        private void Init()
        {
            this.OwnerDraw = true;
            this.Popup += ExToolTip_Popup;
            this.Draw += ExToolTip_Draw;
        }

        /// <summary>
        /// 提示文字的字体
        /// </summary>
        [Category("组件扩展属性")]
        public Font ToolTipFont
        {
            get { return toolTipFont; }
            set { toolTipFont = value; }
        }

        private static Image GetImage(Control control)
        {
            // There is an image only when the control's Tag holds an ExToolTipText; any other Tag
            // gives none.
            ExToolTipText tip = control != null ? control.Tag as ExToolTipText : null;
            return tip != null ? tip.Image : null;
        }

        private void ExToolTip_Popup(object sender, PopupEventArgs e)
        {
            string text = this.GetToolTip(e.AssociatedControl);
            Size size = TextRenderer.MeasureText(text ?? "", toolTipFont);
            Image img = GetImage(e.AssociatedControl);
            int imgWidth = img != null ? img.Width + 4 : 0;
            // Example: text measured at 100x16 with a 16x16 image gives a width of 100 + 8 + 20 =
            // 128 and a height of max(16, 16) + 6 = 22.
            e.ToolTipSize = new Size(size.Width + 8 + imgWidth, System.Math.Max(size.Height, img != null ? img.Height : 0) + 6);
        }

        private void ExToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            Rectangle textRect = e.Bounds;
            Image img = GetImage(e.AssociatedControl);
            if (img != null)
            {
                e.Graphics.DrawImage(img, e.Bounds.X + 3, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height);
                // The text area starts after the image plus a 4-pixel gap, and the text is centred
                // within the remaining width.
                textRect = new Rectangle(e.Bounds.X + img.Width + 4, e.Bounds.Y, e.Bounds.Width - img.Width - 4, e.Bounds.Height);
            }
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, toolTipFont, textRect, SystemColors.InfoText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
