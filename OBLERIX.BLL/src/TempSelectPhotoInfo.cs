/*
 * Keeps per-order selection text in files under the program's Temp\SelectionFilm folder.
 * SaveTempSelectPhotoInfo overwrites orderNumber.txt, and GetTempSelectPhotoInfo reads it back
 * only while it is less than 48 hours old. DeleteTempSelectPhotoInfo removes that file.
 * TempSaveTempSelectPhotoInfo appends timestamped lines to a separate log file per order, which
 * the other methods leave alone. All methods are static and rebuild the folder path on each call.
 */
using System;
using System.IO;
using System.Text;

using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public class TempSelectPhotoInfo
    {
        public TempSelectPhotoInfo()
        {
        }

        public static string TempSelectPhotoInfoFilePath
        {
            get
            {
                // Rebuilt on each access from CustomPublicMethod.BasePath, and it ends in a
                // backslash so file names can be appended directly.
                return (CustomPublicMethod.GetFullDirectoryPath(CustomPublicMethod.BasePath)) + @"Temp\SelectionFilm\";
            }
        }

        /// <summary>
        /// 保存临时选片信息 (每次从服务器获取选片信息，然后对比服务器订单选片信息与制作端订单的选片信息，不相同的保存这里)
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="ordv_SelectionFilm"></param>
        public static void SaveTempSelectPhotoInfo(string orderNumber, string ordv_SelectionFilm)
        {
            // Folder creation sits outside the try block, so a failure there throws, while a
            // failed write is silently ignored.
            if (!Directory.Exists(TempSelectPhotoInfoFilePath))
            {
                Directory.CreateDirectory(TempSelectPhotoInfoFilePath);
            }

            string fileTempPath = TempSelectPhotoInfoFilePath + orderNumber + @".txt";
            try
            {
                File.WriteAllText(fileTempPath, ordv_SelectionFilm, Encoding.UTF8);
            }
            catch{}
        }

        public static void TempSaveTempSelectPhotoInfo(string orderNumber, string ordv_SelectionFilm)
        {
            if (!Directory.Exists(TempSelectPhotoInfoFilePath))
            {
                Directory.CreateDirectory(TempSelectPhotoInfoFilePath);
            }

            // Opens in append mode, and each call adds one line prefixed with the local time, in
            // yyyy-MM-dd HH:mm:ss format, inside 【】 brackets. Nothing in this class reads or
            // deletes these log files.
            using (StreamWriter sw = new StreamWriter(TempSelectPhotoInfoFilePath + "[选片记录日志]" + orderNumber + ".txt", true, Encoding.UTF8))
            {
                sw.WriteLine("【" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "】" + ordv_SelectionFilm);
                sw.Flush();
                sw.Close();
            }
        }

        public static string GetTempSelectPhotoInfo(string orderNumber)
        {
            string photoString = "";
            try
            {
                string fileTempPath = TempSelectPhotoInfoFilePath + orderNumber + @".txt";
                if (File.Exists(fileTempPath))
                {
                    FileInfo fi = new FileInfo(fileTempPath);
                    // Example: a file last written 50 hours ago fails this check and is deleted,
                    // so the caller gets an empty string and does not reuse the old selection. Any
                    // I/O error is swallowed and also yields an empty string.
                    if (fi.LastWriteTime > DateTime.Now.AddHours(-48))//最近48小时内修改过的文件
                    {
                        if (File.Exists(fileTempPath))
                        {
                            photoString = File.ReadAllText(fileTempPath, Encoding.UTF8);
                        }
                    }else
                    {
                        File.Delete(fileTempPath);
                    }
                }
            }
            catch { }
            return photoString.Trim();
        }

        public static void DeleteTempSelectPhotoInfo(string orderNumber)
        {
            try
            {
                // Only this method trims the order number when it builds the file name.
                string fileTempPath = TempSelectPhotoInfoFilePath + orderNumber.Trim() + @".txt";
                if (File.Exists(fileTempPath))
                {
                    File.Delete(fileTempPath);
                }
            }
            catch { }
        }
    }
}
