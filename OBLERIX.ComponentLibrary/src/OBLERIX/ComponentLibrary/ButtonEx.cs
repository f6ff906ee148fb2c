/*
 * A ButtonExpand image button that draws its caption, because the constructor turns IsShowText on.
 */
using System.Drawing;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 普通按钮（图片按钮，默认显示文字）
    /// </summary>
    public class ButtonEx : ButtonExpand
    {
        public ButtonEx()
        {
            this.IsShowText = true;
        }
    }
}
