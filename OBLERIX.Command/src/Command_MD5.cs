using System.Security.Cryptography;
using System.Text;

namespace OBLERIX.Command
{
    /// <summary>
    /// MD5 加密(密码按此存储和比对)
    /// </summary>
    public class Command_MD5
    {
        /// <summary>
        /// 字符串(UTF-8)的MD5，32位大写十六进制
        /// </summary>
        public static string md5(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Null hashes the same as "". Output is uppercase, so stored hashes must match
                // that case.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? ""));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
