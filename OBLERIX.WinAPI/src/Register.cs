/*
 * Wraps one registry subkey under a fixed root key and reads, writes or creates it, turning every
 * exception into a false or null result. The subkey must exist before WriteRegeditKey can succeed,
 * so callers create it first with CreateSubKey.
 */
using Microsoft.Win32;

namespace OBLERIX.RegistryActions
{
    /// <summary>
    /// 注册表根键
    /// </summary>
    public enum RegDomain
    {
        /// <summary>
        /// HKEY_LOCAL_MACHINE
        /// </summary>
        Location_Machine
    }

    /// <summary>
    /// 注册表值的类型
    /// </summary>
    public enum RegValueKind
    {
        /// <summary>
        /// 字符串
        /// </summary>
        REG_SZ
    }

    /// <summary>
    /// 读写注册表某个子键下的值
    /// </summary>
    public class Register
    {
        private readonly string subKey;
        private readonly RegDomain domain;

        /// <param name="subKey">子键路径，如 software\OBLERIX\Client\</param>
        /// <param name="regDomain">根键</param>
        public Register(string subKey, RegDomain regDomain)
        {
            // Leading and trailing backslashes are stripped, so "a\b\" becomes "a\b"; a null
            // subKey throws here.
            this.subKey = subKey.Trim('\\');
            this.domain = regDomain;
        }

        private RegistryKey RootKey
        {
            get
            {
                switch (domain)
                {
                    default:
                        // Only a default branch exists, so every domain maps to
                        // HKEY_LOCAL_MACHINE.
                        return Registry.LocalMachine;
                }
            }
        }

        private static Microsoft.Win32.RegistryValueKind ToValueKind(RegValueKind kind)
        {
            switch (kind)
            {
                default:
                    // Likewise every kind maps to a string value.
                    return Microsoft.Win32.RegistryValueKind.String;
            }
        }

        /// <summary>
        /// 创建子键(已存在时不变)
        /// </summary>
        public bool CreateSubKey()
        {
            try
            {
                // Opens the key if it exists and otherwise creates every missing level; the handle
                // is disposed at once since only success is reported.
                using (RegistryKey key = RootKey.CreateSubKey(subKey))
                {
                    return key != null;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 写入子键下的值
        /// </summary>
        public bool WriteRegeditKey(string name, object content, RegValueKind regValueKind)
        {
            try
            {
                // Opened with write access, which SetValue needs; a missing subkey yields null
                // rather than an exception.
                using (RegistryKey key = RootKey.OpenSubKey(subKey, true))
                {
                    if (key == null)
                    {
                        return false;
                    }
                    key.SetValue(name, content, ToValueKind(regValueKind));
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 读取子键下的值，子键或值不存在时为null
        /// </summary>
        public object ReadRegeditKey(string name)
        {
            try
            {
                using (RegistryKey key = RootKey.OpenSubKey(subKey))
                {
                    // GetValue returns null for a missing value name, so null covers both the
                    // missing-key and missing-value cases.
                    return key == null ? null : key.GetValue(name);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
