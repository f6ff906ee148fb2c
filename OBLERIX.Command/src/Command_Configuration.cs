using System.Configuration;

namespace OBLERIX.Command
{
    /// <summary>
    /// 读取程序配置文件(appSettings)
    /// </summary>
    public class Command_Configuration
    {
        /// <summary>
        /// appSettings 中某键的值，没有时为空串
        /// </summary>
        public static string GetConfigString(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        /// <summary>
        /// appSettings 中某键的整数值，没有或不是整数时为0
        /// </summary>
        public static int GetConfigInt(string key)
        {
            int result;
            // On failure, TryParse leaves 0. A missing key, a non-integer value and "0" cannot be
            // told apart.
            int.TryParse(GetConfigString(key), out result);
            return result;
        }
    }
}
