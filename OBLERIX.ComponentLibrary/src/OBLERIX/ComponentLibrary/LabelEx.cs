using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 标签（透明背景）
    /// </summary>
    public class LabelEx : Label
    {
        public LabelEx()
        {
            this.BackColor = Color.Transparent;
        }
    }
}
