using System.Drawing;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 蓝色主题的颜色
    /// </summary>
    public static class UIBlueThemeResources
    {
        /// <summary>区域边框颜色</summary>
        public static Color BorderAreaColor = Color.FromArgb(166, 200, 233);
        /// <summary>区域背景颜色</summary>
        public static Color AreaBackgroundColor = Color.FromArgb(239, 246, 253);
        /// <summary>标题文字颜色</summary>
        public static Color TitleTextColor = Color.FromArgb(21, 66, 139);
        /// <summary>导航工具栏颜色</summary>
        public static Color UCNavigationToolColor = Color.FromArgb(223, 236, 250);
        /// <summary>景点选择表格边框颜色</summary>
        public static Color SightsSelectTableBorderColor = Color.FromArgb(88, 146, 206);
        /// <summary>反色文字颜色</summary>
        public static Color DefaultReverseTextColor = Color.White;
    }
}
