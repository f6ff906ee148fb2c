/*
 * Keeps win.ini-style sections and key=value lines in one text file and reads or writes single
 * keys. Each read and each write reopens and parses the whole file through FindSection, and a
 * write rewrites every line, so no parsed state is kept between calls. Both paths take fileLock,
 * which orders them only within this process. Section and key names are matched without regard to
 * case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OBLERIX.WinAPI
{
    /// <summary>
    /// 用户配置(win.ini 格式的节/键/值)的读写：GetProfileString、GetProfileInt、WriteProfileString
    /// </summary>
    public static class Win32
    {
        private static readonly object fileLock = new object();

        /// <summary>
        /// 配置文件：Windows 目录下的 win.ini，没有 Windows 目录时放在用户的应用数据目录
        /// </summary>
        private static string ProfileFile
        {
            get
            {
                // The path is worked out again on every access; an empty or missing Windows folder
                // puts the file in the application-data folder instead.
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                {
                    dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                }
                return Path.Combine(dir, "win.ini");
            }
        }

        /// <summary>
        /// 读取某节某键的字符串
        /// </summary>
        /// <returns>读到的字符数</returns>
        public static int GetProfileString(string appName, string keyName, string defaultValue, StringBuilder returnedString, int size)
        {
            // A missing file, section or key gives defaultValue, and a null default gives an empty
            // string.
            string value = ReadValue(appName, keyName) ?? defaultValue ?? "";
            // At most size - 1 characters are kept: with size 5, "abcdefg" becomes "abcd" and 4 is
            // returned; size 0 or 1 gives an empty result.
            if (value.Length > size - 1)
            {
                value = value.Substring(0, Math.Max(0, size - 1));
            }
            // The builder's old contents are replaced, not appended to.
            returnedString.Length = 0;
            returnedString.Append(value);
            return value.Length;
        }

        /// <summary>
        /// 读取某节某键的整数，没有或不是整数时返回默认值
        /// </summary>
        public static int GetProfileInt(string appName, string keyName, int defaultValue)
        {
            string value = ReadValue(appName, keyName);
            int result;
            // Text that is not a whole Int32, such as "12abc" or a number out of its range, gives
            // defaultValue.
            return value != null && int.TryParse(value.Trim(), out result) ? result : defaultValue;
        }

        /// <summary>
        /// 写入某节某键的值(节或键不存在时新建)
        /// </summary>
        public static bool WriteProfileString(string appName, string keyName, string value)
        {
            lock (fileLock)
            {
                try
                {
                    // Any path, access or I/O failure here or in the write below is caught and
                    // returned as false.
                    List<string> lines = File.Exists(ProfileFile) ? new List<string>(File.ReadAllLines(ProfileFile)) : new List<string>();
                    int section = FindSection(lines, appName);
                    if (section < 0)
                    {
                        // An unknown section is added at the end of the file, with the key as its
                        // only line.
                        lines.Add("[" + appName + "]");
                        lines.Add(keyName + "=" + value);
                    }
                    else
                    {
                        int insertAt = section + 1;
                        bool done = false;
                        // The scan stops at the next line beginning with "[", so only this
                        // section's keys are looked at.
                        for (int i = section + 1; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
                        {
                            int eq = lines[i].IndexOf('=');
                            // The name before the first '=' is trimmed and compared without case;
                            // a line that starts with '=' never matches.
                            if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), keyName, StringComparison.OrdinalIgnoreCase))
                            {
                                // The first matching line is rewritten with keyName as given and
                                // the value untrimmed.
                                lines[i] = keyName + "=" + value;
                                done = true;
                                break;
                            }
                            if (lines[i].Trim() != "")
                            {
                                // insertAt follows the last non-blank line, so a new key goes
                                // before the blank lines that end the section: with "[A]", "a=1",
                                // "", "[B]" it is inserted at index 2.
                                insertAt = i + 1;
                            }
                        }
                        if (!done)
                        {
                            lines.Insert(insertAt, keyName + "=" + value);
                        }
                    }
                    File.WriteAllLines(ProfileFile, lines.ToArray());
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        private static int FindSection(List<string> lines, string appName)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // The first header whose trimmed text matches "[appName]" wins; -1 means there is
                // none.
                if (string.Equals(lines[i].Trim(), "[" + appName + "]", StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static string ReadValue(string appName, string keyName)
        {
            // Exceptions from reading the file are not caught here and reach the public readers.
            lock (fileLock)
            {
                if (!File.Exists(ProfileFile))
                {
                    return null;
                }
                List<string> lines = new List<string>(File.ReadAllLines(ProfileFile));
                int section = FindSection(lines, appName);
                if (section < 0)
                {
                    return null;
                }
                for (int i = section + 1; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
                {
                    int eq = lines[i].IndexOf('=');
                    if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), keyName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Everything after the first '=' is the value, trimmed: "a = b=c " gives
                        // "b=c".
                        return lines[i].Substring(eq + 1).Trim();
                    }
                }
                return null;
            }
        }
    }
}
