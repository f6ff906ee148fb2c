/*
 * Keeps two client settings, a viewer on/off flag and a viewer path, as keys under the
 * "oblerixPlatinumClient" section of the Windows profile, through the Win32 profile wrappers. The
 * getters turn any exception into false or an empty string.
 */
using System.Text;
using OBLERIX.WinAPI;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// N8客户配置
    /// </summary>
    public class BLL_N8ClientConfig
    {
        /// <summary>
        /// 查看器启用控制
        /// </summary>
        public static bool N8ViewGoEnable
        {
            get
            {
                try
                {
                    // A missing key reads as 0, which IntToBool turns into the off state.
                    var retInt = Win32.GetProfileInt("oblerixPlatinumClient", "N8SampleChoose", 0);
                    return retInt.IntToBool();
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                if (value == true)
                {
                    // Stores "1" or "0", so a later GetProfileInt read gives back exactly 1 or 0.
                    Win32.WriteProfileString("oblerixPlatinumClient", "N8SampleChoose", "1");
                }
                else
                {
                    Win32.WriteProfileString("oblerixPlatinumClient", "N8SampleChoose", "0");
                }
            }
        }
        /// <summary>
        /// 查看器路径
        /// </summary>
        public static string N8ViewGoPath
        {
            get
            {
                try
                {
                    // The buffer and the size argument match at 255, so a longer stored path can
                    // come back cut short.
                    StringBuilder sb = new StringBuilder(255);
                    Win32.GetProfileString("oblerixPlatinumClient", "N8ViewGo", "", sb, 255);
                    return sb.ToString();
                }
                catch
                {
                    return "";
                }

            }
            set
            {
                try
                {
                    // Write errors are swallowed, so a failed save leaves the old value with no
                    // signal to the caller.
                    Win32.WriteProfileString("oblerixPlatinumClient", "N8ViewGo", value);
                }
                catch
                {
                }
            }
        }



    }
}
