/*
 * Copies an order's original photos for one scene from the server directories into the local photo
 * directory, reporting progress through an optional BackgroundWorker. SelectPhotoHandling supplies
 * both the server and the local directory lists, and only the first local directory is used as the
 * target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using OBLERIX.BLL;
using OBLERIX.Model;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 把订单在服务器上的原片（含缩略图与预览图）复制到本机的相片目录，选片时读本地更快
    /// </summary>
    public class LocalCachePhoto
    {
        private readonly Model_ErpOrder orderModel;
        private readonly SelectPhotoHandling handling;

        public LocalCachePhoto(Model_ErpOrder orderModel, Model_ErpOrderDigital digitalModel)
        {
            this.orderModel = orderModel;
            this.handling = new SelectPhotoHandling(orderModel, digitalModel);
        }

        /// <summary>
        /// 缓存原片到本地；isOverlay 为 false 时已存在的文件不再复制。返回是否有文件可缓存。
        /// </summary>
        public bool CachePhotoToLocal(string sightsName, BackgroundWorker backgroundWorker, bool isOverlay)
        {
            List<string> serverDirs = handling.GetFromServerSpecifyDirectoryList(Model_ErpOrder.DirectoryType.PrimitivePicture, orderModel.Ord_Number, sightsName);
            List<string> localDirs = handling.GetLocalSpecifyDirectoryList(Model_ErpOrder.DirectoryType.PrimitivePicture, orderModel.Ord_Number, sightsName, orderModel.Ord_SinceOrderNumber);
            if (serverDirs.Count == 0 || localDirs.Count == 0)
            {
                return false;
            }
            string localDir = SelectPhotoHandling.GetFullPath(localDirs[0]);
            List<string> files = new List<string>();
            foreach (string dir in serverDirs)
            {
                if (Directory.Exists(dir))
                {
                    // Only files directly in each directory are taken, and missing directories are
                    // skipped.
                    files.AddRange(Directory.GetFiles(dir));
                }
            }
            if (files.Count == 0)
            {
                return false;
            }
            Directory.CreateDirectory(localDir);
            for (int i = 0; i < files.Count; i++)
            {
                // Files from all server directories land in one folder by file name. With
                // isOverlay false a name found twice is copied once; with true the later file
                // overwrites the earlier one.
                string target = Path.Combine(localDir, Path.GetFileName(files[i]));
                if (isOverlay || !File.Exists(target))
                {
                    File.Copy(files[i], target, true);
                }
                if (backgroundWorker != null && backgroundWorker.WorkerReportsProgress)
                {
                    // Progress counts every file, copied or skipped. With 3 files it reports 33,
                    // 66 and 100.
                    backgroundWorker.ReportProgress((i + 1) * 100 / files.Count);
                }
            }
            return true;
        }
    }
}
