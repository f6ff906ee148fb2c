/*
 * A 24×24 ButtonExpand image button that draws no caption, only its background and highlight.
 */
using System.Drawing;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// QQ 按钮（不显示文字的图片按钮）
    /// </summary>
    public class ButtonQQ : ButtonExpand
    {
        public ButtonQQ()
        {
            this.IsShowText = false;
            this.Width = 24;
            this.Height = 24;
        }
    }
}
