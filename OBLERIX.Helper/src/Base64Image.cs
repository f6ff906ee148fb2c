/*
 * Decodes a Base64 string and writes its bytes to a file, first dropping a "data:...," URL prefix
 * when one is present.
 */
using System;
using System.IO;

namespace OBLERIX.Helper
{
    /// <summary>
    /// Base64 图片数据
    /// </summary>
    public static class Base64Image
    {
        /// <summary>
        /// 把 Base64 图片数据(可带 data:image/...;base64, 前缀)解码后写入文件
        /// </summary>
        public static void GenerateImage(string base64Data, string fileName)
        {
            int comma = base64Data.IndexOf(',');
            // The prefix is cut only when the text starts with "data:" and has a comma; plain
            // Base64 passes unchanged. Invalid Base64 throws FormatException before the file is
            // written.
            if (base64Data.StartsWith("data:", StringComparison.OrdinalIgnoreCase) && comma >= 0)
            {
                base64Data = base64Data.Substring(comma + 1);
            }
            File.WriteAllBytes(fileName, Convert.FromBase64String(base64Data));
        }
    }
}
