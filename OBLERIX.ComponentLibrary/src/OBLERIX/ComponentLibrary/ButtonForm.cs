/*
 * A title-bar style ButtonExpand, 85×28, that draws the btn_Form image as its background and,
 * unlike the arrow buttons, shows its text.
 */
using System.Windows.Forms;
using OBLERIX.OtherExpansion.SkinControl;
using OBLERIX.ComponentLibrary.Properties;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 窗体基类 = 标题栏按钮
    /// </summary>
    public class ButtonForm : ButtonExpand 
    {
        public ButtonForm()
            : base(UIBlueResources.btn_Form)
        {
                this.BackImg = UIBlueResources.btn_Form;
                this.IsShowText = true;
                this.Width = 85;
                this.Height = 28;
        }
    }
}
