/*
 * A 26×26, image-only ButtonExpand that shows a down or up arrow from UIBlueResources according to
 * IsDown, which starts true so the down arrow shows first. Clicking does not flip IsDown; the
 * click handler only reapplies the image that matches the current value. The IsDown setter calls
 * that handler and repaints, so the direction changes only when code sets the property.
 */
using System;
using System.Windows.Forms;
using OBLERIX.OtherExpansion.SkinControl;
using System.ComponentModel;
using OBLERIX.ComponentLibrary.Properties;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// UICombobox = 下箭头形状按钮
    /// </summary>
    public class ButtonDownArrow: ButtonExpand 
    {
        public ButtonDownArrow():base(UIBlueResources.btn_down)
        {
                this.BackImg = UIBlueResources.btn_down;
                this.IsShowText = false;
                this.Width = 26;
                this.Height = 26;
                this.Click += new EventHandler(ButtonDownArrow_Click);
        }

         /// <summary>
         /// Sets IsCustomBackImg before switching BackImg and reads only IsDown, so the null sender
         /// and arguments passed from the setter are fine.
         /// </summary>
         void ButtonDownArrow_Click(object sender, EventArgs e)
        {
            this.IsCustomBackImg = true;
             if (this.IsDown)
                {
                    this.BackImg = UIBlueResources.btn_down;
                }
                else
                {
                    this.BackImg = UIBlueResources.btn_UP;
                }
        }
        bool isDown = true;
        /// <summary>
        /// 获取或设置按钮图片方向
        /// </summary>
        [Description("设置方向")]
        [Category("组件扩展属性")]
        public bool IsDown
        {
            get { return isDown; }
            set {
               
                isDown = value;
                ButtonDownArrow_Click(null,null);
                this.Invalidate(false);
                
            }
        }
       
    }
}
