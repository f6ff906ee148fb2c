/*
 * Manages an order's photo folders in four categories (YuanPian, ChuPian, JingPian, SheJi): it
 * finds where the source and backup copies live, copies files to the current backup location,
 * deletes order folders, and builds a change key from new.txt timestamps. GetPhotoBackupObjects is
 * the hub: it turns each configured alternate directory into a share path or a local fallback,
 * appends the order's relative folder, keeps only folders that exist, and picks the backup root.
 * BackupPhoto, DeletePhoto and the key methods all work from that result. The static ConfigModel
 * must be assigned before any of these calls, because it is read directly.
 * CurrentOrderPhotoBackupObjects carries the resolved lists and paths between the steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OBLERIX.Model;
using System.IO;
using OBLERIX.Helper;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    /// <summary>
    /// Instance members act on CurrentOrderModel.Ord_Number, while static members take the order
    /// number as a parameter, so the instance must be built with a non-null order before
    /// BackupPhoto or the key methods run.
    /// </summary>
    public class PhotoBackupHandling
    {
        private Model_ErpOrder currentOrderModel = null;
        /// <summary>
        /// 当前订单 
        /// </summary>
        public Model_ErpOrder CurrentOrderModel
        {
            get { return currentOrderModel; }
            set { currentOrderModel = value; }
        }

        /// <summary>
        /// Static, so one server configuration is shared by every instance and by all static
        /// helpers in this class. It is never loaded here and must be set from outside.
        /// </summary>
        private static Model_ServerConfig configModel = null;
        public static Model_ServerConfig ConfigModel
        {
            get { return configModel; }
            set { configModel = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orderModel"></param>
        public PhotoBackupHandling(Model_ErpOrder orderModel)
        {
            CurrentOrderModel = orderModel;
        }
        public static void SetUseEmbeddedColorManagement()
        {
            // Loads the global settings and pushes the embedded colour-management flag into
            // ImageOperation. Any exception is swallowed, which leaves the previous flag value in
            // place.
            try
            {
                BLL_SystemGlobalSetting bllSetting = new BLL_SystemGlobalSetting();
                // Stores the model in the static first, because the next line reads the flag back
                // through that static.
                BLL_SystemGlobalSetting.SysTemGlobalSetMoel = bllSetting.Model;
                ImageFunction.ImageOperation.UseEmbeddedColorManagement = BLL_SystemGlobalSetting.SysTemGlobalSetMoel.UseEmbeddedColorManagement;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除订单指定目录下的所有相片
        /// </summary>
        /// <param name="dirType"></param>
        /// <param name="Ord_Number"></param>
        /// <returns></returns>
        public static bool DeletePhoto(Model_ErpOrder.DirectoryType dirType, string Ord_Number, bool isBak = false)
        {
            // The result is overwritten for each directory, so it reports the outcome of the last
            // directory processed. A blank order number returns false, and an order with no
            // folders returns true.
            bool isDeleted = false;
            // Whitespace-only order numbers skip all work, so the method returns false. Trim() is
            // called on the argument directly, so a null order number throws.
            if (Ord_Number.Trim().Length > 0)
            {
                CurrentOrderPhotoBackupObjects orderPhotoBackup = GetPhotoBackupObjects(dirType, Ord_Number.Trim());
                List<string> list = new List<string>();
                // isBak chooses between the order folders found in backup locations and the order
                // folders found in source locations.
                if (isBak)
                {
                    list = orderPhotoBackup.PhotoBackupDirectoryPathList;
                }
                else
                {
                    list = orderPhotoBackup.PhotoDirectoryPathList;
                }
                if (list.Count > 0)
                {
                    foreach (string item in list)
                    {
                        try
                        {
                            if (Directory.Exists(item))
                            {
                                bool chk = false;
                                // Guard before a recursive delete: the folder is removed only if
                                // its lowercased path contains the category's folder name, a
                                // backslash and the trimmed order number. For example, with order
                                // "A001" in YuanPian, a path containing "客户原片(管理软件)\a001" passes.
                                // Any other dirType leaves chk false.
                                switch (dirType)
                                {
                                    case Model_ErpOrder.DirectoryType.YuanPian:
                                        if (item.ToLower().Contains(("客户原片(管理软件)\\" + Ord_Number.Trim()).ToLower()))
                                        {
                                            chk = true;
                                        }
                                        break;
                                    case Model_ErpOrder.DirectoryType.ChuPian:
                                        if (item.ToLower().Contains(("初修片(管理软件)\\" + Ord_Number.Trim()).ToLower()))
                                        {
                                            chk = true;
                                        }
                                        break;
                                    case Model_ErpOrder.DirectoryType.JingPian:
                                        if (item.ToLower().Contains(("精修片(管理软件)\\" + Ord_Number.Trim()).ToLower()))
                                        {
                                            chk = true;
                                        }
                                        break;
                                    case Model_ErpOrder.DirectoryType.SheJi:
                                        if (item.ToLower().Contains(("设计片(管理软件)\\" + Ord_Number.Trim()).ToLower()))
                                        {
                                            chk = true;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                if (chk)
                                {
                                    try
                                    {
                                        // The recursive flag removes the whole order folder with
                                        // all its subfolders and files.
                                        Directory.Delete(item, true);
                                        isDeleted = true;
                                        // Log-writing failures are swallowed here, so they cannot
                                        // turn a successful delete into a failure.
                                        try
                                        {
                                            string bakstr = "";
                                            if (isBak)
                                            {
                                                bakstr = "备份";
                                            }
                                            string logTxt = "系统自动删除订单号为：“" + Ord_Number.Trim() + "”取件后的“" + item + "”目录下的" + bakstr + "相片";
                                            BLL_ErpSystemLogs.WriteSystemLog(EnumPublic.SystemLogsType.取件删除相片, logTxt, "system", "系统", "-");
                                        }
                                        catch { }
                                    }
                                    catch (Exception e)
                                    {
                                        // A failed delete is only logged. isDeleted keeps the
                                        // value it had from earlier folders.
                                        BLL_FileLogs.WriteMainLogs("自动删除订单号为：“" + Ord_Number.Trim() + "”取件后的“" + item + "”目录下的相片失败，出错原因：" + e.Message);
                                    }
                                }
                                else
                                {
                                    // A folder that fails the name guard counts as a failure and
                                    // is left on disk.
                                    isDeleted = false;
                                }
                            }
                            else
                            {
                                // A folder that is already gone counts as deleted.
                                isDeleted = true;
                            }
                        }
                        catch
                        {
                            // Any other exception marks this folder as failed, and the loop moves
                            // on to the next one.
                            isDeleted = false;
                        }
                    }
                }
                else
                {
                    //若一个目录也没有，即是删除成功
                    isDeleted = true;
                }
            }
            return isDeleted;
        }
        /// <summary>
        /// 获取订单指定目录下的所有相片备份目录
        /// </summary>
        /// <param name="dirType"></param>
        /// <returns></returns>
        public static string GetBackupPhotoDir(Model_ErpOrder.DirectoryType dirType)
        {
            // Returns only the backup root for a category, without the order's folder appended.
            // This matches the backup-root selection at the end of GetPhotoBackupObjects. Callers
            // must pass one of the four categories handled below, because backupDirObj is read
            // unconditionally afterwards.
            string backupDir = "";
            Model_ServerConfig.PhotoDirectoryList backupDirObj = null;
            switch (dirType)
            {
                case Model_ErpOrder.DirectoryType.YuanPian:
                    backupDirObj = ConfigModel.GetPhotoBackupDirectoryList(Model_ServerConfig.PhotoBackupDirectoryCategory.原片备份目录);
                    break;
                case Model_ErpOrder.DirectoryType.ChuPian:
                    backupDirObj = ConfigModel.GetPhotoBackupDirectoryList(Model_ServerConfig.PhotoBackupDirectoryCategory.初修片备份目录);
                    break;
                case Model_ErpOrder.DirectoryType.JingPian:
                    backupDirObj = ConfigModel.GetPhotoBackupDirectoryList(Model_ServerConfig.PhotoBackupDirectoryCategory.精修片备份目录);
                    break;
                case Model_ErpOrder.DirectoryType.SheJi:
                    backupDirObj = ConfigModel.GetPhotoBackupDirectoryList(Model_ServerConfig.PhotoBackupDirectoryCategory.设计片备份目录);
                    break;
                default:
                    break;
            }
            // The configured effective path is the fallback when no alternate entry is flagged as
            // currently in use.
            backupDir = backupDirObj.EffectiveDirectoryPath;
            foreach (Model_ServerConfig.PhotoDirectoryItem backupItem in backupDirObj.AllternateDirectoryPathList)
            {
                try
                {
                    // The first entry flagged IsCurrentUsePath wins, and the loop stops there.
                    if (backupItem.IsCurrentUsePath)
                    {
                        //当前使用的备份目录
                        string shareNameOrNetworkPath = backupItem.ShareNameOrNetworkPath;
                        // Falls back to the local DirectoryPath in two cases: a shared entry whose
                        // share path does not start with "\\", or a share path that is neither UNC
                        // nor contains a colon. For example, "\\srv\bak" is kept, while "bak"
                        // becomes DirectoryPath.
                        if ((backupItem.IsShareDirectory && !CheckNetworkPath(backupItem.ShareNameOrNetworkPath))
                            || !CheckEffective(shareNameOrNetworkPath)
                            )
                        {
                            shareNameOrNetworkPath = backupItem.DirectoryPath;
                        }
                        shareNameOrNetworkPath = CustomPublicMethod.GetFullDirectoryPath(shareNameOrNetworkPath);
                        backupDir = shareNameOrNetworkPath;

                        break;
                    }
                }
                catch
                {
                }
            }
            try
            {
                // Final guard: if the chosen path is still neither UNC nor contains a colon (for
                // example empty or relative), EffectiveDirectoryPhysicalPath is used instead.
                if (!CheckEffective(backupDir))
                {
                    backupDir = backupDirObj.EffectiveDirectoryPhysicalPath;
                }
            }
            catch
            { 
            }
            return backupDir;
        }
        /// <summary>
        /// 做相片备份
        /// </summary>
        /// <param name="dirType"></param>
        /// <param name="backCount"></param>
        /// <returns></returns>
        public bool BackupPhoto(Model_ErpOrder.DirectoryType dirType, out int backCount)
        {
            // Copies every file of each existing source folder of the order into
            // BackupDirectoryPath and adds up backCount per folder. The loop stops at the first
            // folder whose copy fails. The return value is the last value assigned to isBackuped
            // before the loop ends.
            bool isBackuped = false;
            CurrentOrderPhotoBackupObjects orderPhotoBackup = GetPhotoBackupObjects(dirType, CurrentOrderModel.Ord_Number);
            backCount = 0;
            foreach (string item in orderPhotoBackup.PhotoDirectoryPathList)
            {
                // A backup path of one character or less skips every folder. In that case the
                // result stays false unless the order has no source folders.
                if (orderPhotoBackup.BackupDirectoryPath.Trim().Length>1)
                {
                    // Free space is checked on the root drive or share of the backup path, and
                    // rechecked for each source folder.
                    MyDriverInfo diskInfo = CustomPublicMethod.GetDiskFreeSpace(Path.GetPathRoot(orderPhotoBackup.BackupDirectoryPath.Trim()));
                    if (diskInfo.G_TotalFreeBytes< 3)
                    {
                        BLL_FileLogs.WriteBackupLogs("存放备份相片的目录：" + orderPhotoBackup.BackupDirectoryPath.Trim() + "”容量为“" + diskInfo.G_TotalFreeBytes.ToString() + "G” 可用容量小于 3GB 所以不能备份，请重新设置备份目录。" + diskInfo.ErrorMessages);

                        // Stopping here leaves isBackuped as earlier folders set it. If a previous
                        // folder succeeded, the method still returns true.
                        break;
                    }
                    if (Directory.Exists(item))
                    {
                        // Lists files recursively, so nested subfolders are backed up with their
                        // relative structure.
                        string[] strPhotoFiles = Directory.GetFiles(item, "*.*", SearchOption.AllDirectories);
                        if (strPhotoFiles.Length > 0)
                        {
                            isBackuped = BackupPhotoCopyFile(strPhotoFiles, orderPhotoBackup);
                            if (isBackuped)
                            {
                                // Counts every listed file, including .db files and files skipped
                                // as already backed up.
                                backCount = backCount + strPhotoFiles.Length;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            //若一个订单的指定目录中相片为空则备份成功
                            isBackuped = true;
                        }
                    }
                }
            }
            // An order with no existing source folders counts as successfully backed up.
            if (orderPhotoBackup.PhotoDirectoryPathList.Count<= 0)
            {
                //订单没有一个相片指定的目录，直接返回备份成功
                isBackuped = true;
            }
            return isBackuped;
        }

        /// <summary>
        /// 获取最后写入时间
        /// </summary>
        /// <returns></returns>
        public string GetPhotoLogsLastWriteTimeKey()
        {
            // Joins the new.txt timestamps of all four categories and hashes them with MD5. The
            // key therefore changes whenever any such file is created, rewritten, added or
            // removed. When no new.txt exists anywhere, the method returns an empty string instead
            // of a hash.
            string lastTime = GetPhotoLogsLastWriteTimeKey(Model_ErpOrder.DirectoryType.YuanPian)
                + GetPhotoLogsLastWriteTimeKey(Model_ErpOrder.DirectoryType.ChuPian)
                + GetPhotoLogsLastWriteTimeKey(Model_ErpOrder.DirectoryType.JingPian)
                + GetPhotoLogsLastWriteTimeKey(Model_ErpOrder.DirectoryType.SheJi);
            if (lastTime.Trim().Length > 0)
            {
                return SDKSecurity.MD5Encrypt(lastTime);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Any exception is swallowed, and the method returns whatever was gathered before it.
        /// </summary>
        private string GetPhotoLogsLastWriteTimeKey(Model_ErpOrder.DirectoryType dirType)
        {
            string lastTime = "";
            try
            {
                CurrentOrderPhotoBackupObjects orderPhotoDirVO = GetPhotoBackupObjects(dirType, CurrentOrderModel.Ord_Number);

                foreach (string item in orderPhotoDirVO.PhotoDirectoryPathList)
                {
                    if (Directory.Exists(item))
                    {
                        lastTime += GetPhotoLogsLastWriteTimeKey(item);
                    }
                }
            }
            catch
            { 
            }
            return lastTime;
        }
        private string GetPhotoLogsLastWriteTimeKey(string path)
        {
            string modifyTime = "";
            // Only files named new.txt count, searched recursively. Each adds a 14-digit creation
            // time, "_" and a 14-digit last-write time, which is 29 characters per file. The order
            // follows Directory.GetFiles enumeration.
            string[] photoFiles = Directory.GetFiles(path, "new.txt", SearchOption.AllDirectories);
            foreach (string item in photoFiles)
            {
                if (File.Exists(item))
                {
                    FileInfo info = new FileInfo(item);
                    modifyTime += info.CreationTime.ToString("yyyyMMddHHmmss") + "_" + info.LastWriteTime.ToString("yyyyMMddHHmmss");
                }
            }
            return modifyTime;
        }

        /// <summary>
        /// 处理备份订单的相片,特别需要处理无后缀文件名的VC结尾的原始文件,相片必须重命名并使其与后缀相关联
        /// </summary>
        /// <param name="photofile"></param>
        /// <param name="photoBackupObj"></param>
        private void ProcessBackupPhoto(string photofile, CurrentOrderPhotoBackupObjects photoBackupObj)
        {
            // Runs only when the file's full path string starts with the Original photo prefix.
            // For each backup location holding this order, an earlier copy stored under the
            // original-style name is renamed to the server-style target name. The MD5 check that
            // follows can then recognise it instead of copying again.
            if (photofile.ToLower().StartsWith(SelectPhotoHandling.GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Original).ToLower()))
            {
                foreach (string item in photoBackupObj.PhotoBackupDirectoryPathList)
                {
                    string toPath = GetBackupPhotoFilePath(photoBackupObj.RootSourcePhotoPath, item, photofile);
                    string OriginalName = CustomPublicMethod.GetFullDirectoryPath(Path.GetDirectoryName(toPath)) + SelectPhotoHandling.ServerFileNameToOriginalName(photofile);
                    try
                    {
                        if (File.Exists(OriginalName))
                        {
                            // File.Move throws if toPath already exists. That exception is only
                            // logged, and both files stay as they were.
                            File.Move(OriginalName, toPath);
                        }
                    }
                    catch (Exception e)
                    {
                        BLL_FileLogs.WriteBackupLogs("备份相片处理历吏备份相片“" + OriginalName + "”时出错：" + e.Message);
                    }
                }
            }
        }
        /// <summary>
        /// 检查相片是否已备份
        /// </summary>
        /// <param name="photofile"></param>
        /// <param name="photoBackupObj"></param>
        /// <returns></returns>
        private bool CheckPhotoIsBackedup(string photofile, CurrentOrderPhotoBackupObjects photoBackupObj)
        {
            // Returns true as soon as any backup location holds a file at the mapped path with the
            // same MD5 as the source. The source hash is recomputed for each candidate. A hashing
            // error is logged and treated as "not backed up" for that location.
            bool isen = false;
            foreach (string item in photoBackupObj.PhotoBackupDirectoryPathList)
            {
                string toPath = GetBackupPhotoFilePath(photoBackupObj.RootSourcePhotoPath, item, photofile);
                if (File.Exists(toPath))
                {
                    try
                    {
                        if (SDKSecurity.GetMD5HashFromFile(toPath) == SDKSecurity.GetMD5HashFromFile(photofile))
                        {
                            isen = true;
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        BLL_FileLogs.WriteBackupLogs("相片“" + photofile + "”已备，但在验证MD5时出错：" + e.Message);
                    }
                }
            }
            return isen;
        }
        /// <summary>
        /// 备份相片
        /// </summary>
        /// <param name="photoFiles"></param>
        /// <param name="photoBackupObj"></param>
        /// <returns></returns>
        public bool BackupPhotoCopyFile(string[] photoFiles, CurrentOrderPhotoBackupObjects photoBackupObj)
        {
            // Per-file steps, in order: skip .db files, compute the target under
            // BackupDirectoryPath, rename any legacy original-named copy, skip if an identical
            // copy exists, create the folder, then copy with overwrite. The first hard failure
            // stops the loop and returns false, and files copied before it stay in place.
            bool isSuc = true;
            foreach (string item in photoFiles)
            {
                if (Path.GetExtension(item).ToLower() == ".db")
                {
                    continue;
                }
                // Files that vanished after being listed are skipped without affecting the result.
                if (File.Exists(item))
                {
                    try
                    {
                        string fileNameExtension = Path.GetFileName(item);
                        string toPath = GetBackupPhotoFilePath(photoBackupObj.RootSourcePhotoPath, photoBackupObj.BackupDirectoryPath, item);
                        // GetBackupPhotoFilePath returns an empty string when the path could not
                        // be built, and that aborts the whole batch.
                        if (toPath.Trim().Length <= 0)
                        {
                            isSuc = false;
                            BLL_FileLogs.WriteBackupLogs("获取备份相片设置的目录失败：没有找到可用目录信息");
                            break;
                        }
                        // Must run before the backed-up check, so that renamed legacy copies are
                        // seen by the MD5 comparison.
                        ProcessBackupPhoto(item, photoBackupObj);
                        try
                        {
                            // The check looks at the order's folders in every backup location,
                            // while the copy below always goes to BackupDirectoryPath. A file
                            // found anywhere is therefore not copied again. If the check throws,
                            // the file falls through and is copied.
                            if (CheckPhotoIsBackedup(item, photoBackupObj))
                            {
                                continue;
                            }
                        }
                        catch (Exception e2)
                        {
                            BLL_FileLogs.WriteBackupLogs("备份相片VCFileMD5验证时“" + item + "”时出错：" + e2.Message);
                        }
                        //检查创建目录是否成功
                        try
                        {
                            if (!Directory.Exists(Path.GetDirectoryName(toPath)))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(toPath));
                            }
                        }
                        catch (Exception e1)
                        {
                            isSuc = false;
                            BLL_FileLogs.WriteBackupLogs("备份相片创建目录“" + Path.GetDirectoryName(toPath) + "”时出错：" + e1.Message);
                            break;
                        }
                        try
                        {
                            // Overwrite is on, so a differing file already at the target is
                            // replaced.
                            File.Copy(item, toPath, true);
                        }
                        catch (Exception e4)
                        {
                            isSuc = false;
                            BLL_FileLogs.WriteBackupLogs("备份相片复制文件“" + item + "”到“" + Path.GetDirectoryName(toPath) + "”时出错：" + e4.Message);
                            break;
                        }

                    }
                    catch (Exception e)
                    {
                        isSuc = false;
                        BLL_FileLogs.WriteBackupLogs("备份相片信息处理“" + item + "”时出错：" + e.Message);
                        break;
                    }
                }
            }
            return isSuc;
        }

        /// <summary>
        /// 获取备份相片的目标路径
        /// </summary>
        /// <param name="RootSourcePhotoPath"></param>
        /// <param name="BackupDirectoryPath"></param>
        /// <param name="sourcePhotoPath"></param>
        /// <returns></returns>
        public static string GetBackupPhotoFilePath(string RootSourcePhotoPath, string BackupDirectoryPath, string sourcePhotoPath)
        {
            // Rebuilds a source file's path under a backup root. It takes the tail of the source
            // path starting at RootSourcePhotoPath, then joins the backup root, the tail's
            // directory and the file name. For example, source "D:\P\Orig\A001\s\x.jpg" with root
            // "Orig\A001\" gives a tail of "Orig\A001\s\x.jpg", so the result is the backup root,
            // then "Orig\A001\s", then "x.jpg".
            string rootPath = "";
            try
            {
                // IndexOf is case-sensitive, and a match must lie after position 0. A root found
                // at the very start, or not found at all, leaves the tail empty.
                int index = sourcePhotoPath.IndexOf(RootSourcePhotoPath);
                if (index > 0)
                    rootPath = sourcePhotoPath.Substring(index);
                string Filename = Path.GetFileName(sourcePhotoPath);
                rootPath = CustomPublicMethod.GetFullDirectoryPath(BackupDirectoryPath) + CustomPublicMethod.GetFullDirectoryPath(Path.GetDirectoryName(rootPath)) + Filename;
            }
            catch (Exception ep)
            {
                // On an exception, the method returns the tail (or the empty string) without the
                // backup root.
                BLL_FileLogs.WriteBackupLogs("备份相片分析设置的备份目录路径时出错：" + ep.Message);
            }
            return rootPath;
        }
        public void BackupCopyCameraRaw(string photoFullPath, string toDirPath)
        {
            // Copies the sibling files that share the photo's base name with any extension into
            // toDirPath. It skips the photo itself and names starting with the RawData prefix.
            // Apostrophes in target names become ’. Per-file errors are logged and the loop
            // continues.
            try
            {
                string filenameNoExtension = Path.GetFileNameWithoutExtension(photoFullPath);
                string sourceDir = Path.GetDirectoryName(photoFullPath);
                List<string> listFilenameAdd = new List<string>();
                string[] tmpfilenames = Directory.GetFiles(sourceDir, filenameNoExtension + ".*");
                listFilenameAdd.AddRange(tmpfilenames);

                foreach (var item in listFilenameAdd)
                {
                    try
                    {
                        string tmpToPath = CustomPublicMethod.GetFullDirectoryPath(toDirPath) + Path.GetFileName(item).Replace("'", "’");
                        //不复制当前打开的源文件
                        if (item.ToLower() != photoFullPath.ToLower()
                            && !Path.GetFileName(item).ToLower().StartsWith(SelectPhotoHandling.GetPhotoPrefixName(SelectPhotoHandling.PhotoType.RawData).ToLower())
                            )
                        {
                            if (!Directory.Exists(Path.GetDirectoryName(tmpToPath)))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(tmpToPath));
                            }
                            // An existing target with the same VCFileMD5 is left alone. A
                            // different existing file makes the copy go to the name returned by
                            // SelectPhotoHandling.GetFileName(tmpToPath, 0) instead.
                            if (File.Exists(tmpToPath))
                            {
                                if (SDKSecurity.GetVCFileMD5(tmpToPath) == SDKSecurity.GetVCFileMD5(item))
                                {
                                    continue;//已存在文件与源文件是同一个文件
                                }
                                else
                                {
                                    tmpToPath = CustomPublicMethod.GetFullDirectoryPath(Path.GetDirectoryName(tmpToPath))
                                        + SelectPhotoHandling.GetFileName(tmpToPath, 0);
                                }
                            }
                            File.Copy(item, tmpToPath, true);
                        }
                    }
                    catch (Exception e)
                    {
                        BLL_FileLogs.WriteMainLogs("复制与指定相片相关的原始文件出错：" + e.Message);
                    }
                }

            }
            catch (Exception e)
            {
                BLL_FileLogs.WriteMainLogs("复制与指定相片相关的原始文件出错：" + e.Message);
            }
        }
        /// <summary>
        ///  检查是否备份已指定到服务器备份目录的相片
        /// </summary>
        /// <param name="photoBackupLogs">备份日志内容</param>
        /// <param name="bakPhotoInfo">相片的备份信息</param>
        /// <returns></returns>
        private static bool CheckIsBackedPhotos(string[] photoBackupLogs, string bakPhotoInfo)
        {
            // Matches by substring across the log lines and returns true on the first hit. An
            // empty array returns false. An empty bakPhotoInfo matches any line, including the
            // single "" line that GetPhotoBackupLogs returns when no log file exists.
            bool isen = false;
            foreach (string item in photoBackupLogs)
            {
                if (item.Contains(bakPhotoInfo))
                {
                    isen = true;
                    break;
                }
            }
            return isen;
        }
        /// <summary>
        /// 获取相片备份日志路径
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        public static string getPhotoBackupLogsPath(string orderNumber)
        {
            // Each order gets its own log file under BasePath, with the order number used verbatim
            // as the file name.
            return CustomPublicMethod.BasePath + @"\Logs\BackupLogs\PhotoBackUpLogs\" + orderNumber + ".txt";
        }
        /// <summary>
        /// 写备份相片日志
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="orderNumber"></param>
        public static void WritePhotoBackupLogs(string txt, string orderNumber)
        {
            // A failure to create the folder is swallowed. If the folder is still missing, the
            // StreamWriter below throws to the caller.
            string filePath = getPhotoBackupLogsPath(orderNumber);
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                }
            }
            catch
            {
            }
            using (StreamWriter writer = new StreamWriter(filePath, true, Encoding.UTF8))
            {
                // Appends one UTF-8 line per call, prefixed with the bracketed local time in
                // "yyyy-MM-dd HH:mm:ss " format, including the trailing space.
                writer.WriteLine("【" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "】" + txt);
                writer.Flush();
                writer.Close();
            }
        }
        /// <summary>
        /// 读取相片备份日志
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>
        public static string[] GetPhotoBackupLogs(string orderNumber)
        {
            // A missing log file yields a one-element array holding "" rather than an empty array,
            // so callers can read element 0 safely.
            string[] backupLogs = new string[1];
            string filePath = getPhotoBackupLogsPath(orderNumber);
            if (File.Exists(filePath))
            {
                backupLogs = File.ReadAllLines(filePath, Encoding.UTF8);
            }
            else
            {
                backupLogs[0] = "";
            }
            return backupLogs;
        }
        /// <summary>
        /// 获取订单指定目录下的所有相片目录信息及订单指定相片备份目录
        /// </summary>
        /// <param name="dirType"></param>
        /// <returns></returns>
        public static CurrentOrderPhotoBackupObjects GetPhotoBackupObjects(Model_ErpOrder.DirectoryType dirType, string ord_Number)
        {
            CurrentOrderPhotoBackupObjects orderPhotoBackup = new CurrentOrderPhotoBackupObjects();
            Model_ServerConfig.PhotoDirectoryList photoDirs = null;
            Model_ServerConfig.PhotoDirectoryList photoBackupDirs = null;
            // Each of the four cases sets this value again. The default only remains for a
            // category outside them, where photoDirs also stays null and is read below.
            string rootSourcePhotoParentDirName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.YuanPian);
            switch (dirType)
            {
                case Model_ErpOrder.DirectoryType.YuanPian:
                    photoDirs = ConfigModel.GetPhotoDirectoryList(Model_ServerConfig.PhotoDirectoryCategory.原片保存目录);
                    photoBackupDirs = ConfigModel.GetPhotoBackupDirectoryList(Model_ServerConfig.PhotoBackupDirectoryCategory.原片备份目录);
                    rootSourcePhotoParentDirName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.YuanPian);
                    break;
                case Model_ErpOrder.DirectoryType.ChuPian:
                    photoDirs = ConfigModel.GetPhotoDirectoryList(Model_ServerConfig.PhotoDirectoryCategory.初修片保存目录);
                    photoBackupDirs = ConfigModel.GetPhotoBackupDirectoryList(Model_ServerConfig.PhotoBackupDirectoryCategory.初修片备份目录);
                    rootSourcePhotoParentDirName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.ChuPian);
                    break;
                case Model_ErpOrder.DirectoryType.JingPian:
                    photoDirs = ConfigModel.GetPhotoDirectoryList(Model_ServerConfig.PhotoDirectoryCategory.精修片保存目录);
                    photoBackupDirs = ConfigModel.GetPhotoBackupDirectoryList(Model_ServerConfig.PhotoBackupDirectoryCategory.精修片备份目录);
                    rootSourcePhotoParentDirName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.JingPian);
                    break;
                case Model_ErpOrder.DirectoryType.SheJi:
                    photoDirs = ConfigModel.GetPhotoDirectoryList(Model_ServerConfig.PhotoDirectoryCategory.设计片保存目录);
                    photoBackupDirs = ConfigModel.GetPhotoBackupDirectoryList(Model_ServerConfig.PhotoBackupDirectoryCategory.设计片备份目录);
                    rootSourcePhotoParentDirName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.SheJi);
                    break;
                default:
                    break;
            }
            // The order's relative folder is the category's parent name, a backslash and the order
            // number. For example, "P" with "A001" gives "P\A001", passed through
            // GetFullDirectoryPath. It is appended to every resolved root below.
            orderPhotoBackup.RootSourcePhotoPath = CustomPublicMethod.GetFullDirectoryPath(rootSourcePhotoParentDirName + @"\" + ord_Number);
            // Source locations: each alternate gets the share-or-local choice, then the order's
            // relative folder. Only folders that exist now are kept, in configuration order. A
            // faulty entry is skipped by its own try.
            foreach (Model_ServerConfig.PhotoDirectoryItem item in photoDirs.AllternateDirectoryPathList)
            {
                try
                {
                    string path = item.ShareNameOrNetworkPath;
                    if ((item.IsShareDirectory && !CheckNetworkPath(item.ShareNameOrNetworkPath))
                        || !CheckEffective(path))
                    {
                        path = item.DirectoryPath;
                    }

                    path = CustomPublicMethod.GetFullDirectoryPath(path) + orderPhotoBackup.RootSourcePhotoPath;
                    if (Directory.Exists(path))
                    {
                        orderPhotoBackup.PhotoDirectoryPathList.Add(CustomPublicMethod.GetFullDirectoryPath(path));
                    }
                }
                catch
                {
                }
            }
            // Same resolution for the backup alternates. This list holds the order's existing
            // folders in backup locations, which DeletePhoto with isBak, ProcessBackupPhoto and
            // CheckPhotoIsBackedup use.
            foreach (Model_ServerConfig.PhotoDirectoryItem item in photoBackupDirs.AllternateDirectoryPathList)
            {
                try
                {
                    string path = item.ShareNameOrNetworkPath;
                    if ((item.IsShareDirectory && !CheckNetworkPath(item.ShareNameOrNetworkPath))
                        || !CheckEffective(path))
                    {
                        path = item.DirectoryPath;
                    }
                    path = CustomPublicMethod.GetFullDirectoryPath(path) + orderPhotoBackup.RootSourcePhotoPath;
                    if (Directory.Exists(path))
                    {
                        orderPhotoBackup.PhotoBackupDirectoryPathList.Add(CustomPublicMethod.GetFullDirectoryPath(path));
                    }
                }
                catch
                {
                }
            }
            // Selects the backup root, without the order folder, by the same rules as
            // GetBackupPhotoDir. GetBackupPhotoFilePath adds the relative part later.
            string backupDir = photoBackupDirs.EffectiveDirectoryPath;
            foreach (Model_ServerConfig.PhotoDirectoryItem item in photoBackupDirs.AllternateDirectoryPathList)
            {
                try
                {
                    if (item.IsCurrentUsePath)
                    {
                        string path = item.ShareNameOrNetworkPath;
                        if ((item.IsShareDirectory && !CheckNetworkPath(item.ShareNameOrNetworkPath))
                            || !CheckEffective(path))
                        {
                            path = item.DirectoryPath;
                        }
                        path = CustomPublicMethod.GetFullDirectoryPath(path);
                        backupDir = path;
                        break;
                    }
                }
                catch
                {
                }
            }
            try
            {
                if (!CheckEffective(backupDir))
                {
                    backupDir = photoBackupDirs.EffectiveDirectoryPhysicalPath;
                }
            }
            catch
            {
            }
            orderPhotoBackup.BackupDirectoryPath = backupDir;
            return orderPhotoBackup;
        }
        /// <summary>
        /// 检查路径是否为空、是绝对路径还是相对路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool CheckEffective(string path)
        {
            // Returns true for a path starting with "\\" or for any path containing a colon. For
            // example, "D:\bak" is true, "bak\photos" is false and "" is false. A null path throws
            // inside CheckNetworkPath, which is why callers wrap these checks in try blocks.
            bool chk = false;
            if (!CheckNetworkPath(path))
            {
                if (path.IndexOf(":") != -1)
                {
                    chk = true;
                }
            }
            else
            {
                chk = true;
            }
            return chk;
        }
        /// <summary>
        /// 获取源相片的相对路径
        /// </summary>
        /// <param name="parentDirectoryNameType"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetSourcePhotoPath(string parentDirectoryNameType, string path)
        {
            string rootPath = "";
            // Searches for "\name\" and adds 1 to skip the leading backslash. For example,
            // "D:\x\Orig\A001\a.jpg" with name "Orig" finds index 4, so index becomes 5 and the
            // result is "Orig\A001\a.jpg". When the name is not found, -1 + 1 = 0 and the result
            // is "".
            int index = path.IndexOf(@"\" + parentDirectoryNameType + @"\") + 1;
            if (index > 0)
                rootPath = path.Substring(index);
            return rootPath;
        }
        /// <summary>
        /// 检查是否为网络路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool CheckNetworkPath(string path)
        {
            bool isen = false;
            // Only a "\\" at position 0 counts, so "\\srv\share" is true and "D:\a\\b" is false.
            if (path.IndexOf(@"\\") == 0)
            {
                isen = true;
            }
            return isen;
        }
    }
    /// <summary>
    /// 订单相片对象封装类
    /// </summary>
    public class CurrentOrderPhotoBackupObjects
    {
        /// <summary>
        /// The lists start empty, so GetPhotoBackupObjects can Add to them directly.
        /// PhotoDirectoryPathList holds existing source order folders, and
        /// PhotoBackupDirectoryPathList holds existing order folders in backup locations.
        /// </summary>
        private List<string> photoDirectoryPathList = new List<string>();
        /// <summary>
        /// 订单相片所在目录
        /// </summary>
        public List<string> PhotoDirectoryPathList
        {
            get { return photoDirectoryPathList; }
            set { photoDirectoryPathList = value; }
        }
        /// <summary>
        /// Backup root without the order folder. BackupPhoto checks its free space and copies
        /// beneath it.
        /// </summary>
        private string backupDirectoryPath = "";
        /// <summary>
        /// 订单相片备份目录
        /// </summary>
        public string BackupDirectoryPath
        {
            get { return backupDirectoryPath; }
            set { backupDirectoryPath = value; }
        }
        private List<string> photoBackupDirectoryPathList = new List<string>();
        /// <summary>
        /// 订单相片备份的目录
        /// </summary>
        public List<string> PhotoBackupDirectoryPathList
        {
            get { return photoBackupDirectoryPathList; }
            set { photoBackupDirectoryPathList = value; }
        }
        /// <summary>
        /// The order's relative category\order folder. GetBackupPhotoFilePath looks for it in
        /// source paths to rebuild their structure under a backup root.
        /// </summary>
        private string rootSourcePhotoPath = "";
        /// <summary>
        /// 订单原数据体系相片所在的目录
        /// </summary>
        public string RootSourcePhotoPath
        {
            get { return rootSourcePhotoPath; }
            set { rootSourcePhotoPath = value; }
        }
    }
}
