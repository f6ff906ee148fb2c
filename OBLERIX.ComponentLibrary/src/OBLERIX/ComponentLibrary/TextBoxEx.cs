using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 带边框、水印文字、图标的文本框（内含一个 TextBox）
    /// </summary>
    [DefaultEvent("EventTextBoxEx_TextChanged")]
    public class TextBoxEx : UserControl
    {
        /// <summary>
        /// 文字改变事件的委托
        /// </summary>
        public delegate void TextBoxEx_TextChanged(object sender, EventArgs e);

        /// <summary>
        /// 文字改变
        /// </summary>
        public event TextBoxEx_TextChanged EventTextBoxEx_TextChanged;

        private readonly TextBoxBasicEx textBox;
        private readonly PictureBox picIcon;
        private Color borderColor = UIBlueThemeResources.BorderAreaColor;
        private int borderWidth = 1;
        private string waterText = "";
        private Color waterColor = Color.DarkGray;
        private Image icon;
        private bool iconIsButton;
        private Image mouseBack;
        private Image normlBack;
        private bool isMouseOver;
        private Padding icoPadding = new Padding(3, 3, 0, 0);
        private bool isico;
        private bool isPass;
        private char passChar = '\0';

        public TextBoxEx()
        {
            // Double buffering with a full repaint on resize keeps the drawn border and background
            // image from flickering or leaving stale edges when the size changes.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            textBox = new TextBoxBasicEx();
            textBox.EmptyTextTipColor = waterColor;
            // This control draws the border in OnPaint, so the inner box draws none.
            textBox.BorderStyle = BorderStyle.None;
            // The inner box holds the text, so its change is raised again here: repaint, then the
            // inherited TextChanged, then EventTextBoxEx_TextChanged with this control as sender.
            textBox.TextChanged += delegate(object sender, EventArgs e)
            {
                this.Invalidate();
                base.OnTextChanged(e);
                if (EventTextBoxEx_TextChanged != null)
                {
                    EventTextBoxEx_TextChanged(this, e);
                }
            };
            // Keyboard and click events are passed on with the same event args, so a handler on
            // this control that sets Handled also affects the inner box.
            textBox.KeyPress += delegate(object sender, KeyPressEventArgs e) { this.OnKeyPress(e); };
            textBox.KeyDown += delegate(object sender, KeyEventArgs e) { this.OnKeyDown(e); };
            textBox.KeyUp += delegate(object sender, KeyEventArgs e) { this.OnKeyUp(e); };
            textBox.Click += delegate(object sender, EventArgs e) { this.OnClick(e); };
            textBox.DoubleClick += delegate(object sender, EventArgs e) { this.OnDoubleClick(e); };
            textBox.Enter += delegate(object sender, EventArgs e) { this.Invalidate(); };
            textBox.Leave += delegate(object sender, EventArgs e) { this.Invalidate(); };
            // Only the inner box tracks hover, so the border strip and the icon never switch the
            // background to MouseBack.
            textBox.MouseEnter += delegate(object sender, EventArgs e) { SetMouseOver(true); };
            textBox.MouseLeave += delegate(object sender, EventArgs e) { SetMouseOver(false); };
            picIcon = new PictureBox();
            picIcon.SizeMode = PictureBoxSizeMode.Zoom;
            picIcon.BackColor = Color.Transparent;
            picIcon.Visible = false;
            // Icon clicks raise Click only when IconIsButton is true. Otherwise they are dropped.
            picIcon.Click += delegate(object sender, EventArgs e) { if (iconIsButton) this.OnClick(e); };
            this.Controls.Add(textBox);
            this.Controls.Add(picIcon);
            this.BackColor = Color.White;
            this.Size = new Size(150, 24);
            // Runs after both children are added and the default size is set, because layout reads
            // Height, Width and the inner box.
            LayoutInner();
        }

        private void SetMouseOver(bool over)
        {
            isMouseOver = over;
            this.Invalidate();
        }

        /// <summary>内部文本框</summary>
        [Browsable(false)]
        public TextBox BaseText { get { return textBox; } }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public override Font Font
        {
            get { return base.Font; }
            // The inner font is set before LayoutInner because the single-line height comes from
            // its PreferredHeight.
            set { base.Font = value; textBox.Font = value; LayoutInner(); }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            // The inner TextBox does not accept a transparent back colour, so in that case it
            // keeps its previous colour.
            set { base.BackColor = value; if (textBox != null && value != Color.Transparent) textBox.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; textBox.ForeColor = value; }
        }

        /// <summary>边框颜色</summary>
        [Category("组件扩展属性")]
        public Color BorderColor { get { return borderColor; } set { borderColor = value; this.Invalidate(); } }

        /// <summary>边框宽度</summary>
        [Category("组件扩展属性")]
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value < 0 ? 0 : value; LayoutInner(); this.Invalidate(); } }

        /// <summary>水印文字（内容为空时显示）</summary>
        [Category("组件扩展属性")]
        public string WaterText { get { return waterText; } set { waterText = value; textBox.EmptyTextTip = value; } }

        /// <summary>水印文字颜色</summary>
        [Category("组件扩展属性")]
        public Color WaterColor { get { return waterColor; } set { waterColor = value; textBox.EmptyTextTipColor = value; } }

        /// <summary>右侧图标</summary>
        [Category("组件扩展属性")]
        public Image Icon { get { return icon; } set { icon = value; picIcon.Image = value; LayoutInner(); } }

        /// <summary>图标是否可当按钮点击</summary>
        [Category("组件扩展属性")]
        public bool IconIsButton { get { return iconIsButton; } set { iconIsButton = value; picIcon.Cursor = value ? Cursors.Hand : Cursors.Default; } }

        /// <summary>左侧图标（Isico 为 true 时显示）</summary>
        [Category("组件扩展属性")]
        public Image Ico { get { return picIcon.Image; } set { picIcon.Image = value; LayoutInner(); } }

        /// <summary>图标边距</summary>
        [Category("组件扩展属性")]
        public Padding IcoPadding { get { return icoPadding; } set { icoPadding = value; LayoutInner(); } }

        /// <summary>是否显示图标</summary>
        [Category("组件扩展属性")]
        public bool Isico { get { return isico; } set { isico = value; LayoutInner(); } }

        /// <summary>是否为密码框（用 PassChar 显示）</summary>
        [Category("组件扩展属性")]
        public bool IsPass { get { return isPass; } set { isPass = value; ApplyPasswordChar(); } }

        /// <summary>密码字符</summary>
        [Category("组件扩展属性")]
        public char PassChar { get { return passChar; } set { passChar = value; ApplyPasswordChar(); } }

        /// <summary>密码字符（同 PasswordChar）</summary>
        [Category("组件扩展属性")]
        public char IsPasswordChat { get { return textBox.PasswordChar; } set { textBox.PasswordChar = value; } }

        /// <summary>是否使用系统密码字符</summary>
        [Category("组件扩展属性")]
        public bool IsSystemPasswordChar { get { return textBox.UseSystemPasswordChar; } set { textBox.UseSystemPasswordChar = value; } }

        /// <summary>鼠标移过时的背景图</summary>
        [Category("组件扩展属性")]
        public Image MouseBack { get { return mouseBack; } set { mouseBack = value; this.Invalidate(); } }

        /// <summary>平时的背景图</summary>
        [Category("组件扩展属性")]
        public Image NormlBack { get { return normlBack; } set { normlBack = value; this.Invalidate(); } }

        /// <summary>字体（同 Font）</summary>
        [Category("组件扩展属性")]
        public Font NewFont { get { return this.Font; } set { this.Font = value; } }

        /// <summary>多行文字</summary>
        public string[] Lines { get { return textBox.Lines; } set { textBox.Lines = value; } }

        /// <summary>多行文字（同 Lines）</summary>
        [Browsable(false)]
        public string[] lines { get { return textBox.Lines; } set { textBox.Lines = value; } }

        public int MaxLength { get { return textBox.MaxLength; } set { textBox.MaxLength = value; } }

        public bool Multiline { get { return textBox.Multiline; } set { textBox.Multiline = value; LayoutInner(); } }

        public bool ReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }

        public ScrollBars ScrollBars { get { return textBox.ScrollBars; } set { textBox.ScrollBars = value; } }

        public HorizontalAlignment TextAlign { get { return textBox.TextAlign; } set { textBox.TextAlign = value; } }

        public bool WordWrap { get { return textBox.WordWrap; } set { textBox.WordWrap = value; } }

        /// <summary>全选</summary>
        public void SelectAll()
        {
            textBox.SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus is handed to the inner box so that typed keys reach it.
            textBox.Focus();
        }

        private void ApplyPasswordChar()
        {
            // With IsPass on and PassChar '\0', '●' is used. With IsPass off the char is cleared
            // to '\0', which overwrites any value set through IsPasswordChat.
            textBox.PasswordChar = isPass ? (passChar == '\0' ? '●' : passChar) : '\0';
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutInner();
        }

        /// <summary>
        /// Places the icon and the inner box inside the border. Example: BorderWidth 1, size
        /// 150x24, right icon: inset 3, icon 18x18 at x 129, text box at x 3 with width 126.
        /// </summary>
        private void LayoutInner()
        {
            // textBox is assigned in the constructor body, so a call that arrives before that does
            // nothing.
            if (textBox == null) return;
            // Two extra pixels keep content off the border, even when BorderWidth is 0.
            int bw = borderWidth + 2;
            int left = bw, right = bw;
            // An icon set through Icon is shown on one side or the other. An icon set only through
            // Ico is shown only when Isico is true.
            bool showIcon = (icon != null) || (isico && picIcon.Image != null);
            picIcon.Visible = showIcon;
            int iconSize = Math.Max(0, this.Height - 2 * bw);
            if (showIcon)
            {
                // Left placement adds IcoPadding. With (3,3,0,0) and inset 3 the icon sits at
                // (6,6) and the text starts at x 24.
                if (isico)
                {
                    picIcon.Bounds = new Rectangle(left + icoPadding.Left, bw + icoPadding.Top, iconSize, iconSize);
                    left += iconSize + icoPadding.Horizontal;
                }
                else
                {
                    picIcon.Bounds = new Rectangle(this.Width - right - iconSize, bw, iconSize, iconSize);
                    right += iconSize;
                }
            }
            // A single-line box keeps its preferred height and is centred, never above the inset.
            // Height 24 with preferred 20 gives top 3.
            int h = textBox.Multiline ? Math.Max(0, this.Height - 2 * bw) : textBox.PreferredHeight;
            int top = textBox.Multiline ? bw : Math.Max(bw, (this.Height - h) / 2);
            // Width is clamped to 0 when the icon and border leave no room.
            textBox.Bounds = new Rectangle(left, top, Math.Max(0, this.Width - left - right), h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // MouseBack is used only while hovered and when set. Otherwise NormlBack is used, and
            // with neither set only BackColor shows.
            Image back = isMouseOver && mouseBack != null ? mouseBack : normlBack;
            if (back != null)
            {
                e.Graphics.DrawImage(back, this.ClientRectangle);
            }
            if (borderWidth > 0)
            {
                using (Pen p = new Pen(borderColor, borderWidth))
                {
                    // Inset alignment keeps wider strokes inside the control. Width - 1 and Height
                    // - 1 are used because DrawRectangle covers one pixel past its size.
                    p.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    e.Graphics.DrawRectangle(p, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
        }
    }
}
