using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 列表框
    /// </summary>
    public class ListBoxEx : ListBox
    {
        public ListBoxEx()
        {
            this.DoubleBuffered = true;
        }
    }
}
