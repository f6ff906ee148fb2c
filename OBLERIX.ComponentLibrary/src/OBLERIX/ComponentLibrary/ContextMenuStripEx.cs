/*
 * A context menu strip whose only change is a white background, set in both constructors; the
 * container overload lets the owning container dispose it along with its other components.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 右键菜单（蓝色主题）
    /// </summary>
    public class ContextMenuStripEx : ContextMenuStrip
    {
        public ContextMenuStripEx()
        {
            this.BackColor = Color.White;
        }

        /// <summary>
        /// 加入容器（随容器释放）
        /// </summary>
        public ContextMenuStripEx(IContainer container)
            : base(container)
        {
            this.BackColor = Color.White;
        }
    }
}
