using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 时间输入框（默认掩码 时:分）
    /// </summary>
    public class MaskedTextTimeEx : MaskedTextBox
    {
        public MaskedTextTimeEx()
        {
            this.Mask = "90:00";
            this.ValidatingType = typeof(DateTime);
        }

        /// <summary>
        /// 加入容器（随容器释放）
        /// </summary>
        public MaskedTextTimeEx(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }
    }
}
