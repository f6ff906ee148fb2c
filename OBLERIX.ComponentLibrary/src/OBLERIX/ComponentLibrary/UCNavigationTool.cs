/*
 * Builds a 40-pixel bar in the blue theme colour that holds a single bold, left-padded label
 * filling the whole control. The label's text is exposed as LabTitle in the designer. The same
 * file holds CustomBorderStyle, a colour and width pair that asks its owning control to repaint
 * whenever either value changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 窗体内容区顶部的导航条，显示当前位置（如 “摄控本  >  选片预约统计”）
    /// </summary>
    public class UCNavigationTool : UserControl
    {
        private readonly Label lblTitle;

        public UCNavigationTool()
        {
            lblTitle = new Label();
            lblTitle.AutoSize = false;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Padding = new Padding(10, 0, 0, 0);
            lblTitle.ForeColor = UIBlueThemeResources.TitleTextColor;
            lblTitle.BackColor = Color.Transparent;
            // The font family is read from this control during construction and set to 10.5 points
            // bold. Because the label's Font is set explicitly, later Font changes on the bar no
            // longer reach it.
            lblTitle.Font = new Font(this.Font.FontFamily, 10.5F, FontStyle.Bold);
            this.Controls.Add(lblTitle);
            this.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.Height = 40;
        }

        /// <summary>
        /// 导航文字
        /// </summary>
        [Category("组件扩展属性")]
        public string LabTitle
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }
    }

    /// <summary>
    /// 窗体边框样式
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CustomBorderStyle
    {
        /// <summary>
        /// The control to repaint on changes; it may be null, and then values are only stored.
        /// </summary>
        private readonly Control owner;
        private Color borderColor = Color.FromArgb(63, 109, 139);
        private int borderWidth = 1;

        public CustomBorderStyle(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>边框颜色</summary>
        public Color BorderColor
        {
            get { return borderColor; }
            // Invalidate queues a repaint so the new border shows on the next paint. Any value,
            // including Color.Empty, is stored as given.
            set { borderColor = value; if (owner != null) owner.Invalidate(); }
        }

        /// <summary>边框宽度</summary>
        public int BorderWidth
        {
            get { return borderWidth; }
            // Any int is accepted here, zero and negatives included.
            set { borderWidth = value; if (owner != null) owner.Invalidate(); }
        }
    }
}
