/*
 * Static helpers that hash strings and files with MD5, convert between text and Base64 or
 * hexadecimal, and decrypt Base64 DES ciphertext. Hashes and hex output go through ToHex, so they
 * use uppercase digits. Text defaults to UTF-8, and most methods treat null strings as empty.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace OBLERIX.WinAPI
{
    /// <summary>
    /// 数据编码与校验(MD5、Base64、十六进制、DES)
    /// </summary>
    public static class SDKSecurity
    {
        /// <summary>
        /// MD5(UTF-8)，32位大写十六进制
        /// </summary>
        public static string MD5Encrypt(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                // An MD5 hash is 16 bytes, so the result is always 32 characters; null hashes the
                // same as an empty string.
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? "")));
            }
        }

        /// <summary>
        /// 文件内容的MD5
        /// </summary>
        public static string GetMD5HashFromFile(string fileName)
        {
            // FileShare.Read lets other readers keep the file open; open or read errors propagate
            // to the caller.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(fs));
            }
        }

        /// <summary>
        /// 校验复制后的文件：文件内容的MD5，读不到文件时返回空串
        /// </summary>
        public static string GetVCFileMD5(string fileName)
        {
            try
            {
                return GetMD5HashFromFile(fileName);
            }
            catch
            {
                // Any failure, including a missing file, returns an empty string instead of
                // throwing.
                return "";
            }
        }

        /// <summary>
        /// Base64 编码(UTF-8)
        /// </summary>
        public static string Encode(string str)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(str ?? ""));
        }

        /// <summary>
        /// Base64 解码(UTF-8)，不是 Base64 时原样返回
        /// </summary>
        public static string Decode(string str)
        {
            try
            {
                // Null input decodes to an empty string; valid Base64 whose bytes are not UTF-8
                // decodes with replacement characters rather than failing.
                return Encoding.UTF8.GetString(Convert.FromBase64String(str ?? ""));
            }
            catch (FormatException)
            {
                return str;
            }
        }

        /// <summary>
        /// 字符串编码为十六进制串
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="encoding">编码，null 为 UTF-8</param>
        public static string EncodeHex16String(string str, Encoding encoding)
        {
            return ToHex((encoding ?? Encoding.UTF8).GetBytes(str ?? ""));
        }

        /// <summary>
        /// 十六进制串解码为字符串
        /// </summary>
        /// <param name="hex">十六进制串</param>
        /// <param name="encoding">编码，null 为 UTF-8</param>
        public static string DecodeHex16String(string hex, Encoding encoding)
        {
            hex = (hex ?? "").Trim();
            // An odd-length string drops its last character, e.g. "ABC" yields one byte from "AB";
            // non-hex pairs make Convert.ToByte throw.
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return (encoding ?? Encoding.UTF8).GetString(bytes);
        }

        /// <summary>
        /// DES 解密(CBC，密钥和向量取密钥串前8个字符，密文为 Base64)
        /// </summary>
        public static string DESDecrypt(string encrypted, string key)
        {
            // Key "abc" is padded with spaces to eight characters and longer keys are cut to
            // eight; non-ASCII characters give more than eight UTF-8 bytes, which DES rejects.
            byte[] keyBytes = Encoding.UTF8.GetBytes((key ?? "").PadRight(8).Substring(0, 8));
            byte[] data = Convert.FromBase64String(encrypted ?? "");
            // The same bytes serve as key and IV; DES.Create defaults to CBC with PKCS7 padding,
            // which TransformFinalBlock removes.
            using (DES des = DES.Create())
            using (ICryptoTransform decryptor = des.CreateDecryptor(keyBytes, keyBytes))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static string ToHex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                // X2 writes each byte as two uppercase digits, e.g. 0x0A becomes "0A".
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
