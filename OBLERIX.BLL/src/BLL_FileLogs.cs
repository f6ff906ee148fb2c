/*
 * Gives the UI static access to log files: reading, writing and clearing either by FileLogsType or
 * by an explicit path, with each call forwarded unchanged to the matching static method of
 * DAL_FileLogs. It also picks a display colour for a log line from keywords in its text. None of
 * these static methods use instance state.
 */
using System;
using System.Drawing;
using OBLERIX.DAL;

namespace OBLERIX.BLL
{
    public class BLL_FileLogs
    {
        private readonly DAL_FileLogs dal = new DAL_FileLogs();

        /// <summary>
        /// 获取日志文本对应行的颜色
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static Color GetLogsLineColor(string text) { 
            // The first matching keyword wins, checked in order: error, failure, success, done,
            // "OK", not installed. A line holding both "失败" and "成功" is red because failure is
            // checked first. Contains is ordinal and case-sensitive, so "ok" stays black, and a
            // null text throws.
            Color lineColor=Color.Black;
            if(text.Contains("错误")){
                lineColor=Color.Red;
            }else if(text.Contains("失败")){
                lineColor=Color.Red;
            }else if(text.Contains("成功")){
                lineColor=Color.Green;
            }else if(text.Contains("完成")){
                lineColor=Color.Green;
            }else if(text.Contains("OK")){
                lineColor=Color.Green;
            }else if(text.Contains("未安装")){
                lineColor=Color.Red;
            }
            return lineColor;
        }

        /// <summary>
        /// 清除日志信息
        /// </summary>
        /// <returns></returns>
        public static bool AllClear(FileLogsType type) {
            // The type chooses which log file the data layer clears; the result is its success
            // flag.
            return DAL_FileLogs.AllClear(type);
        }

        /// <summary>
        /// 获取主日志文件全路径
        /// </summary>
        /// <returns></returns>
        public static string GetMainLogsAllPath() { 
            return DAL_FileLogs.GetMainLogsAllPath();
        }


        /// <summary>
        /// 获取备份日志文件全路径
        /// </summary>
        /// <returns></returns>
        public static string GetBackupLogsAllPath() { 
            return DAL_FileLogs.GetBackupLogsAllPath();
        }
        
        /// <summary>
        /// 获取短信日志文件全路径
        /// </summary>
        /// <returns></returns>
        public static string GetSMSLogsAllPath() { 
            return DAL_FileLogs.GetSMSLogsAllPath();
        }


        /// <summary>
        /// 获取日志文件的完整路径
        /// </summary>
        /// <param name="type">日志类型</param>
        /// <returns></returns>
        public static string GetLogsFileFullPath(FileLogsType type)
        {
            // The file path depends only on the type and is resolved by the data layer.
            return DAL_FileLogs.GetLogsFileFullPath(type);
        }

        /// <summary>
        /// 获取日志行消息
        /// </summary>
        /// <param name="type">日志文件类型</param>
        /// <returns></returns>
        public static string[] GetLogsInfoLines(FileLogsType type)
        {
            // Returns the chosen log's contents split into lines, as the data layer provides them.
            return DAL_FileLogs.GetLogsInfoLines(type);
        }

        /// <summary>
        /// 获取日志消息
        /// </summary>
        /// <param name="type">日志文件类型</param>
        /// <returns></returns>
        public static string GetLogsInfo(OBLERIX.DAL.FileLogsType type)
        {
            return DAL_FileLogs.GetLogsInfo(type);
        }


        /// <summary>
        /// 写入日志文件信息
        /// </summary>
        /// <param name="type">日志类型</param>
        /// <param name="txt">要写入的文本内容</param>
        public static void WriteLogs(FileLogsType type, string txt) {
            // Appends to the file chosen by type; the overload at the end takes a full path
            // instead.
            DAL_FileLogs.WriteLogs(type, txt);
        }

        /// <summary>
        /// 写入日志文件信息
        /// </summary>
        /// <param name="txt">要写入的文本内容</param>
        public static void WriteMainLogs(string txt)
        {
            DAL_FileLogs.WriteMainLogs(txt);
        }


        /// <summary>
        /// 写入备份日志文件信息
        /// </summary>
        /// <param name="txt">要写入的文本内容</param>
        public static void WriteBackupLogs(string txt) { 
            DAL_FileLogs.WriteBackupLogs(txt);
        }

        /// <summary>
        /// 写入短信日志文件信息
        /// </summary>
        /// <param name="txt">要写入的文本内容</param>
        public static void WriteSMSLogs(string txt)
        {
            DAL_FileLogs.WriteSMSLogs(txt);
        }

        /// <summary>
        /// 写入Log文件
        /// </summary>
        /// <param name="txt">写入的记录</param>
        /// <param name="fullPath">文件路径</param>
        public static void WriteLogs(string txt, string fullPath)
        {
            // Writes to any file path, not only the three named logs.
            DAL_FileLogs.WriteLogs(txt, fullPath);
        }
    }
}
