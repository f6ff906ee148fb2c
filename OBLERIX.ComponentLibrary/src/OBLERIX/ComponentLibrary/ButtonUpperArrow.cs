/*
 * Uses the same image logic as ButtonDownArrow: a 26×26, image-only ButtonExpand whose IsDown
 * picks btn_down when true and btn_UP when false. Here IsDown starts false, so the up arrow shows
 * first.
 */
using System;
using System.Windows.Forms;
using OBLERIX.OtherExpansion.SkinControl;
using System.ComponentModel;
using OBLERIX.ComponentLibrary.Properties;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 软件UI = 上下箭头向上按钮
    /// </summary>
    public class ButtonUpperArrow: ButtonExpand 
    {
        public ButtonUpperArrow():base(UIBlueResources.btn_UP)
        {
                this.BackImg = UIBlueResources.btn_UP;
                this.IsShowText = false;
                this.Width = 26;
                this.Height = 26;
                this.Click += new EventHandler(ButtonUpperArrow_Click);
        }

        /// <summary>
        /// A click leaves IsDown unchanged and reapplies the same image. The IsDown setter calls
        /// this with null arguments and then invalidates to repaint.
        /// </summary>
        void ButtonUpperArrow_Click(object sender, EventArgs e)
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
        bool isDown = false;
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
                ButtonUpperArrow_Click(null,null);
                this.Invalidate(false);
                
            }
        }
       
    }
}
