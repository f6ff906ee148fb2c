/*
 * Collects static helpers: a clock-based id generator, directory and file-name handling, property
 * setting by reflection with type conversion, random strings and SHA1 signatures, phone-number
 * cleanup and batching, network checks, free disk space and a JPEG header reader. Shared state is
 * idLock with lastId for GenerateId and one Random for GetSpecifyLengthRandomString, each used
 * under a lock. SetPropertyValue funnels through ChangeType, and ValidationPhones produces the
 * comma-separated list that GetPhoneSplitCount splits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace OBLERIX.WinAPI
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CustomPublicMethod
    {
        /// <summary>
        /// Lock for GenerateId; lastId is read and written only inside it.
        /// </summary>
        private static readonly object idLock = new object();
        /// <summary>
        /// Highest id handed out so far in this AppDomain; starting at 0 lets the first call take
        /// the clock value unchanged.
        /// </summary>
        private static long lastId = 0;
        /// <summary>
        /// One shared Random, because instances created close together can repeat sequences; Random
        /// is not thread-safe, hence the lock around every draw.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// 程序所在目录(不带结尾的目录分隔符)
        /// </summary>
        public static string BasePath
        {
            get
            {
                // BaseDirectory normally ends with a separator; trimming both kinds lets callers
                // append \Resources without doubling it.
                return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            }
        }

        /// <summary>
        /// 空日期(SQL Server 可存的最小日期 1753-01-01)，小于等于它的日期都视为无效
        /// </summary>
        public static DateTime GetNullDateTime()
        {
            return new DateTime(1753, 1, 1);
        }

        /// <summary>
        /// 生成唯一编号(时间yyyyMMddHHmmssfff，同一毫秒内依次加一)
        /// </summary>
        public static long GenerateId()
        {
            lock (idLock)
            {
                // Seventeen digits fit easily in a long. If two calls read the same millisecond
                // value X, the first returns X and the second X+1. Any later reading at or below
                // lastId, as after a clock step back, is likewise raised to lastId+1, so ids keep
                // rising even when the counter runs ahead of the clock.
                long id = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                if (id <= lastId)
                {
                    id = lastId + 1;
                }
                lastId = id;
                return id;
            }
        }

        /// <summary>
        /// 目录路径，确保以目录分隔符结尾
        /// </summary>
        public static string GetFullDirectoryPath(string path)
        {
            // Null passes through unchanged. Otherwise the path is trimmed and a backslash
            // appended unless it already ends in either separator: C:\data becomes C:\data\,
            // C:/data/ stays, and an empty string becomes a lone backslash.
            if (path == null)
            {
                return path;
            }
            path = path.Trim();
            if (!path.EndsWith("\\") && !path.EndsWith("/"))
            {
                path = path + "\\";
            }
            return path;
        }

        /// <summary>
        /// 删除已没有文件的目录（连同其下空的子目录）；目录下还有文件时留着
        /// </summary>
        public static bool DeleteDirectory(string directoryPath)
        {
            try
            {
                // Deletes only when no file exists anywhere in the tree, then removes the folder
                // with its empty subfolders. It returns true also when the folder is missing or
                // kept because files remain; false means an exception was caught.
                if (Directory.Exists(directoryPath) && Directory.GetFiles(directoryPath, "*", SearchOption.AllDirectories).Length == 0)
                {
                    Directory.Delete(directoryPath, true);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取程序目录 Resources 下的图片(如 \Avatar\Tx1.png)，文件不存在时返回空白图片
        /// </summary>
        public static Image GetMenuItemImage(string relativePath)
        {
            // relativePath is appended directly, so it must start with a backslash, as in
            // \Avatar\Tx1.png.
            string fileName = BasePath + "\\Resources" + relativePath;
            if (File.Exists(fileName))
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    // GDI+ needs the source stream for the life of an image from Image.FromStream;
                    // copying into a new Bitmap lets the stream close and frees the file. The
                    // caller owns the returned Bitmap.
                    return new Bitmap(Image.FromStream(fs));
                }
            }
            return new Bitmap(1, 1);
        }

        #region 属性赋值

        /// <summary>
        /// 获取对象某个属性的值
        /// </summary>
        public static object GetPropertyValue(object obj, string propertyName)
        {
            // Looks up a public property by exact name; a missing property and a property holding
            // null both yield null. A null obj throws.
            PropertyInfo pi = obj.GetType().GetProperty(propertyName);
            return pi == null ? null : pi.GetValue(obj, null);
        }

        /// <summary>
        /// 给对象某个属性赋值(值会转换为属性的类型)
        /// </summary>
        public static void SetPropertyValue(object obj, string propertyName, object value)
        {
            PropertyInfo pi = obj.GetType().GetProperty(propertyName);
            if (pi != null)
            {
                SetPropertyValue(obj, pi, value);
            }
        }

        /// <summary>
        /// 给对象某个属性赋值(值会转换为属性的类型)
        /// </summary>
        public static void SetPropertyValue(object obj, PropertyInfo property, object value)
        {
            // Read-only properties are skipped without error; conversion failures in ChangeType
            // propagate as exceptions.
            if (!property.CanWrite)
            {
                return;
            }
            property.SetValue(obj, ChangeType(value, property.PropertyType), null);
        }

        /// <summary>
        /// Converts value to the property type. Traces: null or DBNull gives 0 for int and null for
        /// int? or string; "12" for int? reaches the IConvertible branch and yields 12; a blank
        /// string for int? yields null; "" for plain int skips the blank check and
        /// Convert.ChangeType throws FormatException.
        /// </summary>
        private static object ChangeType(object value, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type);
            if (value == null || value == DBNull.Value)
            {
                return (type.IsValueType && underlying == null) ? Activator.CreateInstance(type) : null;
            }
            Type target = underlying ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            string text = value.ToString();
            if (underlying != null && text.Trim() == "")
            {
                return null;
            }
            if (target == typeof(string))
            {
                return text;
            }
            if (target.IsEnum)
            {
                // Case-insensitive, so "red" matches a member Red; Enum.Parse also accepts numeric
                // text.
                return Enum.Parse(target, text.Trim(), true);
            }
            if (target == typeof(bool))
            {
                string t = text.Trim();
                // Accepts 1 and 0 besides true and false in any case; anything else throws
                // FormatException.
                if (t == "1") return true;
                if (t == "0") return false;
                return Convert.ToBoolean(t);
            }
            if (target == typeof(Guid))
            {
                return new Guid(text.Trim());
            }
            // string is IConvertible, so text reaches Convert.ChangeType here, which parses with
            // the current culture; DateTime and decimal results therefore depend on machine
            // settings.
            if (value is IConvertible && (target.IsPrimitive || target == typeof(decimal) || target == typeof(DateTime)))
            {
                return Convert.ChangeType(value, target);
            }
            // Other types with a constructor taking one string are built from the text; the final
            // Convert.ChangeType throws InvalidCastException when no conversion exists.
            ConstructorInfo ctor = target.GetConstructor(new Type[] { typeof(string) });
            if (ctor != null)
            {
                return ctor.Invoke(new object[] { text });
            }
            return Convert.ChangeType(value, target);
        }

        /// <summary>
        /// 类型全名是否为系统(System.)类型
        /// </summary>
        public static bool VerificationClassFullNameIsSystem(string classFullName)
        {
            // Null gives false; leading spaces are ignored and the match is case-sensitive, so
            // system.String fails.
            return classFullName != null && classFullName.Trim().StartsWith("System.");
        }

        #endregion

        #region 字符串

        /// <summary>
        /// 生成指定长度的随机字符串(数字和字母)
        /// </summary>
        /// <param name="length">长度</param>
        /// <param name="onlyNumber">是否只要数字</param>
        public static string GetSpecifyLengthRandomString(int length, bool onlyNumber)
        {
            // The set holds 10 or 62 characters, each equally likely per position. Length 0 gives
            // an empty string; a negative length makes the StringBuilder constructor throw.
            string chars = onlyNumber ? "0123456789" : "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            StringBuilder sb = new StringBuilder(length);
            lock (random)
            {
                for (int i = 0; i < length; i++)
                {
                    sb.Append(chars[random.Next(chars.Length)]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 签名：时间戳、随机串和令牌按字典序排序后连接，取 SHA1(小写十六进制)
        /// </summary>
        public static string GetSignature(string timestamp, string nonce, string token)
        {
            string[] arr = new string[] { token, timestamp, nonce };
            // Ordinal sort compares char codes, so digits come before upper case and upper case
            // before lower case. Timestamp 123, nonce abc and token Xyz join as 123Xyzabc; the
            // SHA1 of its UTF-8 bytes is 20 bytes, written as 40 lowercase hex characters.
            Array.Sort(arr, StringComparer.Ordinal);
            using (SHA1 sha1 = SHA1.Create())
            {
                byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(string.Join("", arr)));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 把文件名中不能用的特殊字符转换为全角字符
        /// </summary>
        public static string ConvertSpecialCharacter(string value)
        {
            if (value == null)
            {
                return value;
            }
            // Each of the nine reserved characters becomes its full-width form, so the text stays
            // readable and the mapping is one-to-one; null passes through.
            return value.Replace("\\", "＼").Replace("/", "／").Replace(":", "：").Replace("*", "＊")
                .Replace("?", "？").Replace("\"", "＂").Replace("<", "＜").Replace(">", "＞").Replace("|", "｜");
        }

        /// <summary>
        /// 去掉文件名中不能用的特殊字符
        /// </summary>
        public static string FilterSpecialCharacter(string value)
        {
            if (value == null)
            {
                return value;
            }
            // GetInvalidFileNameChars also covers control characters. The second loop repeats the
            // nine reserved Windows characters so they are removed even where the platform list
            // lacks them.
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c.ToString(), "");
            }
            foreach (char c in "\\/:*?\"<>|")
            {
                value = value.Replace(c.ToString(), "");
            }
            return value;
        }

        #endregion

        #region 手机号码

        /// <summary>
        /// 校验号码串(逗号、分号、空白分隔)，合格的手机号码(11位，1开头)用逗号连接到 validPhones
        /// </summary>
        /// <returns>合格号码的个数</returns>
        public static int ValidationPhones(string phones, ref string validPhones)
        {
            // Splits on ASCII and full-width commas and semicolons, spaces, tabs and line breaks.
            // A kept number has exactly 11 ASCII digits and starts with 1; duplicates keep their
            // first position. For 12345678901，12345678901; 123 the result is validPhones
            // 12345678901 and a count of 1. Null input gives an empty string and 0.
            List<string> list = new List<string>();
            if (phones != null)
            {
                foreach (string item in phones.Split(new char[] { ',', '，', ';', '；', ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string phone = item.Trim();
                    if (phone.Length == 11 && phone[0] == '1' && IsDigits(phone) && !list.Contains(phone))
                    {
                        list.Add(phone);
                    }
                }
            }
            validPhones = string.Join(",", list.ToArray());
            return list.Count;
        }

        /// <summary>
        /// Checks ASCII 0-9 only, unlike char.IsDigit, which also accepts other Unicode digits; an
        /// empty string returns true.
        /// </summary>
        private static bool IsDigits(string s)
        {
            foreach (char c in s)
            {
                if (c < '0' || c > '9') return false;
            }
            return true;
        }

        /// <summary>
        /// 把逗号分隔的号码串按每组 count 个号码分组
        /// </summary>
        public static string[] GetPhoneSplitCount(string phones, int count)
        {
            // Splits on commas, dropping empty entries, and rejoins each run of count numbers with
            // commas. Five numbers a,b,c,d,e with count 2 give a,b then c,d then e, the last group
            // taking what remains. Null or empty input gives an empty array; count is expected to
            // be above zero.
            List<string> groups = new List<string>();
            if (string.IsNullOrEmpty(phones))
            {
                return groups.ToArray();
            }
            string[] items = phones.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < items.Length; i += count)
            {
                int n = Math.Min(count, items.Length - i);
                string[] part = new string[n];
                Array.Copy(items, i, part, 0, n);
                groups.Add(string.Join(",", part));
            }
            return groups.ToArray();
        }

        #endregion

        #region 网络、磁盘、图片

        /// <summary>
        /// 请求网址，返回它应答的本机外网IP
        /// </summary>
        public static string GetNetIP(string url)
        {
            // Returns the response body trimmed, not checked to be an IP address; any failure,
            // such as no network or an HTTP error, returns an empty string.
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(url).Trim();
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 地址(主机名或IP，可带端口或共享路径)是否是本机所在的内网地址
        /// </summary>
        public static bool CheckInternaNetworkAddress(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                return false;
            }
            // Strips leading slashes of a share path and cuts at the first slash, backslash or
            // colon: \\host\share gives host, and host:8080 gives host.
            string host = address.Trim().TrimStart('\\', '/');
            int cut = host.IndexOfAny(new char[] { '\\', '/', ':' });
            if (cut >= 0)
            {
                host = host.Substring(0, cut);
            }
            try
            {
                IPAddress[] targets = Dns.GetHostAddresses(host);
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ua.Address.AddressFamily != AddressFamily.InterNetwork || ua.IPv4Mask == null)
                        {
                            continue;
                        }
                        byte[] local = ua.Address.GetAddressBytes();
                        byte[] mask = ua.IPv4Mask.GetAddressBytes();
                        foreach (IPAddress target in targets)
                        {
                            if (target.AddressFamily != AddressFamily.InterNetwork)
                            {
                                continue;
                            }
                            byte[] t = target.GetAddressBytes();
                            bool same = true;
                            for (int i = 0; i < 4; i++)
                            {
                                if ((t[i] & mask[i]) != (local[i] & mask[i]))
                                {
                                    same = false;
                                    break;
                                }
                            }
                            if (same)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// 磁盘可用空间
        /// </summary>
        /// <param name="driveName">盘符根目录，如 D:\</param>
        public static MyDriverInfo GetDiskFreeSpace(string driveName)
        {
            MyDriverInfo info = new MyDriverInfo();
            try
            {
                DriveInfo drive = new DriveInfo(driveName);
                // AvailableFreeSpace counts bytes usable by the current user, converted with
                // 1024-based units and rounded to 2 decimals: 5368709120 bytes gives 5.
                info.G_TotalFreeBytes = Math.Round(drive.AvailableFreeSpace / 1024.0 / 1024.0 / 1024.0, 2);
                info.ErrorMessages = "";
            }
            catch (Exception ex)
            {
                // An invalid or not-ready drive gives 0 with the exception message; an empty
                // ErrorMessages marks success.
                info.G_TotalFreeBytes = 0;
                info.ErrorMessages = ex.Message;
            }
            return info;
        }

        /// <summary>
        /// 不经 GDI+ 读取 JPEG 文件头，得到宽、高和分辨率
        /// </summary>
        /// <returns>读到宽高时返回true</returns>
        public static bool GetImgInfo(string fileName, ref int width, ref int height, ref float dpi, ref float oDpi)
        {
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // A JPEG must start with the SOI marker FF D8; any other file returns false at
                    // once.
                    if (br.ReadByte() != 0xFF || br.ReadByte() != 0xD8)
                    {
                        return false;
                    }
                    while (fs.Position < fs.Length)
                    {
                        if (br.ReadByte() != 0xFF)
                        {
                            continue;
                        }
                        byte marker = br.ReadByte();
                        while (marker == 0xFF)
                        {
                            marker = br.ReadByte();
                        }
                        // SOI, TEM and RST0-RST7 stand alone with no length field, so scanning
                        // resumes right after them.
                        if (marker == 0xD8 || marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7))
                        {
                            continue;
                        }
                        // Segment length is big-endian and counts its own two bytes, so the
                        // segment ends length-2 bytes further on; next is where scanning resumes.
                        int length = (br.ReadByte() << 8) | br.ReadByte();
                        long next = fs.Position + length - 2;
                        // length >= 16 guarantees at least 14 bytes in app0, so the JFIF reads at
                        // indices up to 9 stay inside it.
                        if (marker == 0xE0 && length >= 16)
                        {
                            byte[] app0 = br.ReadBytes(length - 2);
                            if (app0[0] == 'J' && app0[1] == 'F' && app0[2] == 'I' && app0[3] == 'F')
                            {
                                // JFIF holds the unit at offset 7 and the X density big-endian at
                                // offsets 8-9. Unit 1 is dots per inch and unit 2 dots per
                                // centimetre, so 118 per cm gives 118 × 2.54 = 299.72, rounded to
                                // 300. Unit 0 or zero density leaves dpi and oDpi as passed in.
                                int units = app0[7];
                                int xDensity = (app0[8] << 8) | app0[9];
                                if (xDensity > 0 && units == 1)
                                {
                                    dpi = xDensity;
                                    oDpi = xDensity;
                                }
                                else if (xDensity > 0 && units == 2)
                                {
                                    dpi = (float)Math.Round(xDensity * 2.54);
                                    oDpi = dpi;
                                }
                            }
                        }
                        else if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                        {
                            // SOF markers other than C4, C8 and CC carry the frame size: one
                            // precision byte, then height and width, each big-endian. The first
                            // such frame ends the scan, so dpi is set only if a JFIF segment came
                            // before it.
                            br.ReadByte();
                            height = (br.ReadByte() << 8) | br.ReadByte();
                            width = (br.ReadByte() << 8) | br.ReadByte();
                            return width > 0 && height > 0;
                        }
                        // Skips the rest of any other segment, so bytes inside it are never taken
                        // for markers.
                        fs.Position = next;
                    }
                }
            }
            catch
            {
            }
            // Reaching the end without a frame header, or a read past the end that throws, returns
            // false; width and height then keep their incoming values.
            return false;
        }

        #endregion
    }
}
