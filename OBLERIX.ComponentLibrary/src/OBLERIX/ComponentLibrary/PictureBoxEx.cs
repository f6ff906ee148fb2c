using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 图片框
    /// </summary>
    public class PictureBoxEx : PictureBox
    {
        public PictureBoxEx()
        {
            this.DoubleBuffered = true;
        }
    }
}
