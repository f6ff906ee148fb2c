/*
 * Holds a tooltip's text and an optional image; the constructor stores both as given, and Image
 * may be null.
 */
using System.Drawing;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 提示内容：文字和可选的图片。放在控件的 Tag 里，ExToolTip 显示该控件的提示时连图片一起画出
    /// </summary>
    public class ExToolTipText
    {
        public ExToolTipText(string text, Image image)
        {
            this.Text = text;
            this.Image = image;
        }

        /// <summary>提示文字</summary>
        public string Text { get; set; }

        /// <summary>提示图片（可为 null）</summary>
        public Image Image { get; set; }
    }
}
