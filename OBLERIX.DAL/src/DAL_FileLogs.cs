/*
 * Resolves a log file path per FileLogsType under CustomPublicMethod.BasePath\Logs, and appends,
 * reads, clears and rolls those files. Path resolution creates the folder on demand; folder-style
 * types get one file per day named yyyy-MM-dd.txt, while ServiceManager uses one fixed file. All
 * writers end in WriteLogs(txt, fullPath), which first calls SplitLogFile to copy aside a file of
 * 5 MB or more and then appends a timestamped line. Errors inside that method and inside
 * SplitLogFile are caught and dropped.
 */
using System;
using System.IO;
using System.Text;
using OBLERIX.WinAPI;

namespace OBLERIX.DAL
{
    /// <summary>
    /// Every member besides the empty constructor is static, so callers use the class without an
    /// instance.
    /// </summary>
    public class DAL_FileLogs
    {


        public DAL_FileLogs() { }

        #region 系统日志
        /// <summary>
        /// 获取系统日志路径
        /// </summary>
        public static string GetMainLogsAllPath()
        {
            return GetLogsFileFullPath(FileLogsType.MainLogs);
        }
        #endregion

        #region 后台服务日志
        /// <summary>
        /// 获取后台日志路径
        /// </summary>
        public static string GetBackupLogsAllPath()
        {
            return GetLogsFileFullPath(FileLogsType.BackupLogs);
        }
        #endregion

        #region 短信发送日志
        
        public static string GetSMSLogsAllPath()
        {
            return GetLogsFileFullPath(FileLogsType.SMSLogs);
        }
        #endregion

        /// <summary>
        /// 获取日志文件路径
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetLogsFileFullPath(FileLogsType type)
        {
            // A type not listed in the switch leaves the path empty.
            string logFilePath = "";
            switch (type)
            {
                case FileLogsType.MainLogs:         //系统日志 
                    logFilePath = CustomPublicMethod.BasePath + @"\Logs\MainLogs\";
                    break;
                case FileLogsType.BackupLogs:       //后台服务 
                    logFilePath = CustomPublicMethod.BasePath + @"\Logs\BackupLogs\";
                    break;
                case FileLogsType.SMSLogs:           //短信服务
                    logFilePath = CustomPublicMethod.BasePath + @"\Logs\SMSLogs\";
                    break;
                case FileLogsType.ServiceManager:         //服务管理日志 
                    logFilePath = CustomPublicMethod.BasePath + @"\Logs\ServiceManager\ServiceManagerLogs.txt";
                    break;
                default: break;
            }
            //首先判断是否存在相应的文件夹，如果不存在则创建相关文件夹
            if (!Directory.Exists(Path.GetDirectoryName(logFilePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(logFilePath));
            }
            // Folder paths have no extension and get today's dated file name appended; the
            // ServiceManager path already ends in .txt and is returned unchanged.
            if (Path.GetExtension(logFilePath.Trim()) != "")
            {
                return logFilePath;
            }
            return logFilePath + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
        }

        /// <summary>
        /// 清空指定日志
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool AllClear(FileLogsType type)
        {
            // Clears by overwriting with an empty UTF-8 text rather than deleting; for dated types
            // only today's file is checked, and false means that file did not exist.
            bool isOK = false;
            string mLogFile = GetLogsFileFullPath(type);
            if (File.Exists(mLogFile))
            {
                File.WriteAllText(mLogFile, "", Encoding.UTF8);
                isOK = true;
            }
            return isOK;
        }

        /// <summary>
        /// 分割文件 
        /// </summary>
        public static void SplitLogFile(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    FileInfo file = new FileInfo(fileName);
                    // Integer division floors each step: 5,242,879 bytes gives 4 and is kept,
                    // 5,242,880 bytes gives 5 and is split.
                    if ((file.Length / 1024 / 1024) >= 5)    //大于5M就进行分割
                    {
                        //重命名
                        string newFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + "(" + DateTime.Now.ToString("HHmmss") + ").txt";
                        File.Copy(fileName, newFileName);
                        //再新建文件
                        string text = "【" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "】日志文件过大，已被分割保存，可以当前日志目录找到...\r\n";
                        // The original path is overwritten, not moved, so it keeps existing and
                        // starts again with a single notice line.
                        File.WriteAllText(fileName, text, Encoding.UTF8);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 获取执行日志信息
        /// </summary>
        public static string[] GetLogsInfoLines(FileLogsType type)
        {
            // When the file is missing the result is a one-element array holding an empty string,
            // not an empty array.
            string[] contents = new string[1];
            string mLogFile = GetLogsFileFullPath(type);
            if (File.Exists(mLogFile))
            {
                contents = File.ReadAllLines(mLogFile, Encoding.UTF8);
            }
            else
            {
                contents[0] = "";
            }
            return contents;
        }

        /// <summary>
        /// 获取执行日志信息
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetLogsInfo(FileLogsType type)
        {
            string content = "";
            string mLogFile = GetLogsFileFullPath(type);
            if (File.Exists(mLogFile))
            {
                content = File.ReadAllText(mLogFile, Encoding.UTF8);
            }

            // Returns the trimmed contents, or an empty string when the file is missing.
            return content.Trim();
        }

        /// <summary>
        /// 执行日志
        /// </summary>
        /// <param name="txt"></param>
        public static void WriteLogs(FileLogsType type, string txt)
        {
            WriteLogs(txt, GetLogsFileFullPath(type));
        }

        /// <summary>
        /// 执行日志
        /// </summary>
        /// <param name="txt"></param>
        public static void WriteMainLogs(string txt)
        {
            WriteLogs(txt, GetMainLogsAllPath());
        }


        /// <summary>
        /// 后台服务日志
        /// </summary>
        /// <param name="txt"></param>
        public static void WriteBackupLogs(string txt)
        {
            WriteLogs(txt, GetBackupLogsAllPath());
        }

        /// <summary>
        /// 短信发送日志
        /// </summary>
        /// <param name="txt"></param>
        public static void WriteSMSLogs(string txt)
        {
            WriteLogs(txt, GetSMSLogsAllPath());
        }

        /// <summary>
        /// 执行日志
        /// </summary>
        /// <param name="txt"></param>
        public static void WriteLogs(string txt, string fullPath)
        {
            try
            {
                // Splitting before the append makes the new line land in the fresh file rather
                // than in the copied-aside one.
                SplitLogFile(fullPath);
                // Opening with append set to true creates the file if it does not exist yet.
                using (StreamWriter mStreamWriter = new StreamWriter(fullPath, true, Encoding.UTF8))
                {
                    mStreamWriter.WriteLine("【" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "】" + txt);
                    mStreamWriter.Flush();
                    mStreamWriter.Close();
                }
            }
            catch { }

        }

    }
}
