/*
 * A ButtonExpand that uses the btn_tel image as its background and keeps the base class's size and
 * text settings.
 */
using System.Windows.Forms;
using OBLERIX.OtherExpansion.SkinControl;
using OBLERIX.ComponentLibrary.Properties;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 电话按钮
    /// </summary>
    public class ButtonTel: ButtonExpand 
    {
        public ButtonTel()
            : base(UIBlueResources.btn_tel)
        {
                this.BackImg = UIBlueResources.btn_tel;
        }
    }
 
}
