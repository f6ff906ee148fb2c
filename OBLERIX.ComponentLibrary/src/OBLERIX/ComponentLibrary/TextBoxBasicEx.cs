using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 文本框：内容为空且没有焦点时显示提示文字
    /// </summary>
    public class TextBoxBasicEx : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string emptyTextTip;
        private Color emptyTextTipColor = Color.DarkGray;

        /// <summary>
        /// 内容为空时显示的提示文字
        /// </summary>
        [Category("组件扩展属性")]
        [Description("内容为空时显示的提示文字")]
        public string EmptyTextTip
        {
            get { return emptyTextTip; }
            set { emptyTextTip = value; this.Invalidate(); }
        }

        /// <summary>
        /// 提示文字的颜色
        /// </summary>
        [Category("组件扩展属性")]
        [Description("提示文字的颜色")]
        public Color EmptyTextTipColor
        {
            get { return emptyTextTipColor; }
            set { emptyTextTipColor = value; this.Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                DrawEmptyTextTip();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            DrawEmptyTextTip();
        }

        private void DrawEmptyTextTip()
        {
            if (string.IsNullOrEmpty(emptyTextTip) || this.Text.Length > 0 || this.Focused || !this.IsHandleCreated)
            {
                return;
            }
            using (Graphics g = Graphics.FromHwnd(this.Handle))
            {
                TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding;
                if (!this.Multiline) flags |= TextFormatFlags.VerticalCenter;
                if (this.TextAlign == HorizontalAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                else if (this.TextAlign == HorizontalAlignment.Right) flags |= TextFormatFlags.Right;
                TextRenderer.DrawText(g, emptyTextTip, this.Font, new Rectangle(1, 0, this.ClientSize.Width - 2, this.ClientSize.Height), emptyTextTipColor, flags);
            }
        }
    }
}
