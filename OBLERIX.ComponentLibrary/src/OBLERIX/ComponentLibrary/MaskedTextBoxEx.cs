using System.ComponentModel;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 掩码输入框
    /// </summary>
    public class MaskedTextBoxEx : MaskedTextBox
    {
        public MaskedTextBoxEx()
        {
        }

        /// <summary>
        /// 加入容器（随容器释放）
        /// </summary>
        public MaskedTextBoxEx(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }
    }
}
