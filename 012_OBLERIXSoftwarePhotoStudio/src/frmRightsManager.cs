using System;
using System.Reflection;
using System.Windows.Forms;
using OBLERIX.CustomAttributes;
using OBLERIX.WinAPI;

namespace OBLERIX.Software.PhotoStudio
{
    /// <summary>
    /// 权限管理：角色、用户与权限窗口共用的图标列表和权限名称
    /// </summary>
    public static class frmRightsManager
    {
        private static ImageList smallImagelist;

        /// <summary>
        /// 用户与角色列表的图标：0 男用户，1 女用户，2 角色
        /// </summary>
        public static ImageList SmallImagelist
        {
            get
            {
                if (smallImagelist == null)
                {
                    smallImagelist = new ImageList();
                    smallImagelist.ColorDepth = ColorDepth.Depth32Bit;
                    smallImagelist.ImageSize = new System.Drawing.Size(24, 24);
                    smallImagelist.Images.Add(CustomPublicMethod.GetMenuItemImage(@"\Avatar\Tx5.png"));
                    smallImagelist.Images.Add(CustomPublicMethod.GetMenuItemImage(@"\Avatar\Tx1.png"));
                    smallImagelist.Images.Add(CustomPublicMethod.GetMenuItemImage(@"\Rights\Role.png"));
                }
                return smallImagelist;
            }
        }

        /// <summary>
        /// 取权限枚举值的显示名称（ControlProperty 特性的标签，没有特性时为枚举名）
        /// </summary>
        public static string ConvertEnumToDescription(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field != null)
            {
                object[] attributes = field.GetCustomAttributes(typeof(ControlPropertyAttribute), false);
                if (attributes.Length > 0)
                {
                    return ((ControlPropertyAttribute)attributes[0]).LabelText;
                }
            }
            return value.ToString();
        }
    }
}
