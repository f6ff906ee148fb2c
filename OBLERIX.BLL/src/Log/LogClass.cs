using System;
using System.IO;
using System.Text;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL.Log
{
    /// <summary>
    /// 日志文件
    /// </summary>
    public class LogClass
    {
        private static readonly object lockObj = new object();

        /// <summary>
        /// 追加一行日志到程序目录 Log\yyyy-MM-dd.log
        /// </summary>
        public static void WriteLogFile(string StrContent)
        {
            // The lock only orders writers inside this process, so lines from different threads do
            // not interleave.
            lock (lockObj)
            {
                string dirPath = CustomPublicMethod.BasePath + "\\Logs";
                // If the directory cannot be made, the line is dropped without an error.
                if (Common.BLL_Com_Data.CheckAndCreateDirectory(dirPath))
                {
                    File.AppendAllText(dirPath + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log",
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + StrContent + Environment.NewLine, Encoding.UTF8);
                }
            }
        }
    }
}
