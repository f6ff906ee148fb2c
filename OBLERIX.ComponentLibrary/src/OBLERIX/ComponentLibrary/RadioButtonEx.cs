using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 单选按钮（透明背景）
    /// </summary>
    public class RadioButtonEx : RadioButton
    {
        public RadioButtonEx()
        {
            this.BackColor = Color.Transparent;
        }
    }
}
