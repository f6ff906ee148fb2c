/*
 * Paints a button from one of three background images chosen by the mouse state, with its text
 * centred on top, and falls back to normal button drawing when no image fits. The mouse overrides
 * move ControlState between Normal, Hover and Pressed. Every state or image change invalidates the
 * control so OnPaint runs again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.OtherExpansion.SkinClass;

namespace OBLERIX.OtherExpansion.SkinControl
{
    /// <summary>
    /// 皮肤按钮：按鼠标状态画 NormlBack / MouseBack / DownBack 背景图，没有图时按普通按钮画
    /// </summary>
    public class SkinButtom : Button
    {
        private ControlState controlState = ControlState.Normal;
        private Image normlBack;
        private Image mouseBack;
        private Image downBack;

        /// <summary>当前状态</summary>
        [Category("Skin")]
        [DefaultValue(typeof(ControlState), "Normal")]
        public ControlState ControlState
        {
            get { return controlState; }
            set { controlState = value; this.Invalidate(); }
        }

        /// <summary>正常时的背景图</summary>
        [Category("Skin")]
        public Image NormlBack { get { return normlBack; } set { normlBack = value; this.Invalidate(); } }

        /// <summary>鼠标移过时的背景图</summary>
        [Category("Skin")]
        public Image MouseBack { get { return mouseBack; } set { mouseBack = value; this.Invalidate(); } }

        /// <summary>按下时的背景图</summary>
        [Category("Skin")]
        public Image DownBack { get { return downBack; } set { downBack = value; this.Invalidate(); } }

        protected override void OnMouseEnter(EventArgs e) { ControlState = ControlState.Hover; base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { ControlState = ControlState.Normal; base.OnMouseLeave(e); }
        /// <summary>
        /// Only the left button presses. On release the state goes back to Hover if the pointer is
        /// still over the button, and to Normal otherwise.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) ControlState = ControlState.Pressed; base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { ControlState = this.ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal; base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // A missing image falls back to the next less specific one: Pressed with no DownBack
            // uses MouseBack, then NormlBack. Focused is painted like Normal.
            Image back = controlState == ControlState.Pressed ? (downBack ?? mouseBack ?? normlBack)
                       : controlState == ControlState.Hover ? (mouseBack ?? normlBack)
                       : normlBack;
            if (back == null)
            {
                base.OnPaint(pevent);
                return;
            }
            this.InvokePaintBackground(this, pevent);
            pevent.Graphics.DrawImage(back, this.ClientRectangle);
            // The text is drawn after the image so it stays visible. A disabled button uses the
            // system grey text colour.
            TextRenderer.DrawText(pevent.Graphics, this.Text, this.Font, this.ClientRectangle, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
