/*
 * Runs photo import and export for one order and its digital order, leaving naming, directories
 * and thumbnails to SelectPhotoHandling. Imports of original, early-retouch and fine-retouch
 * photos build a file list and pass it to ImportFiles. Exports gather a list by directory type and
 * pass it to ExportFiles. Design and selected-photo operations call SelectPhotoHandling methods
 * that return an error message, where empty means success. Every path reports progress through an
 * optional BackgroundWorker and shows failures in a message box before returning false, so callers
 * see only a boolean.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 一个订单（及其数码附属单）的相片导入与导出：导入把源文件复制进订单的相片目录，导出把订单目录中的相片复制到选定的目录。
    /// 文件的命名、目录与缩略图都交给 SelectPhotoHandling。
    /// </summary>
    public class PhotoImportExport
    {
        private readonly Model_ErpOrder orderModel;
        private readonly Model_ErpOrderDigital digitalModel;
        private readonly SelectPhotoHandling handling;

        public PhotoImportExport(Model_ErpOrder orderModel, Model_ErpOrderDigital digitalModel)
        {
            this.orderModel = orderModel;
            this.digitalModel = digitalModel;
            this.handling = new SelectPhotoHandling(orderModel, digitalModel);
        }

        #region 导入
        /// <summary>
        /// 导入原片：把选中的文件导入到 directoryPath（原片导入时生成缩略图）
        /// </summary>
        public bool ImportOriginalFilm(string[] fileNames, string directoryPath, string sightsName, BackgroundWorker backgroundWorker)
        {
            // The scene name is stored on the shared handler before importing. It stays there for
            // later calls on this instance, such as ImportDesignFilm and
            // GetLookDsignValidationList.
            handling.CurrentSightsName = sightsName;
            return ImportFiles(new List<string>(fileNames), directoryPath, backgroundWorker, true);
        }

        /// <summary>
        /// 导入初修片：源目录中的相片导入到 directoryPath
        /// </summary>
        public bool ImportEarlyRetouchFilm(string sourceDirectory, string directoryPath, BackgroundWorker backgroundWorker)
        {
            // A missing source directory yields an empty list, which ImportFiles reports as no
            // photos found.
            return ImportFiles(GetDirectoryFiles(sourceDirectory), directoryPath, backgroundWorker, true);
        }

        /// <summary>
        /// 导入精修片：源目录中的相片导入到 directoryPath
        /// </summary>
        public bool ImportFineRetouchFilm(string sourceDirectory, string directoryPath, BackgroundWorker backgroundWorker)
        {
            return ImportFiles(GetDirectoryFiles(sourceDirectory), directoryPath, backgroundWorker, true);
        }

        /// <summary>
        /// 导入设计片（按 SelectPhotoHandling.ImportDesignPiece 的规则），出错时提示并返回 false
        /// </summary>
        public bool ImportDesignFilm(string sourceDirectory, string directoryPath, BackgroundWorker backgroundWorker)
        {
            // The scene name is whatever the handler holds now, or empty if null. A non-empty
            // returned message is shown and turned into false.
            string msg = handling.ImportDesignPiece(sourceDirectory, directoryPath, handling.CurrentSightsName ?? "", backgroundWorker, true);
            if (msg != "")
            {
                MessageBoxCustom.Show(msg, "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Files are imported in list order, and the loop stops at the first failure, so files
        /// imported before it stay in place. Every caller passes true for generateThumbnails.
        /// </summary>
        private bool ImportFiles(List<string> files, string directoryPath, BackgroundWorker backgroundWorker, bool generateThumbnails)
        {
            if (files.Count == 0)
            {
                MessageBoxCustom.Show("没有找到要导入的相片", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            try
            {
                for (int i = 0; i < files.Count; i++)
                {
                    if (!handling.ImportPhotoFile(directoryPath, files[i], false, generateThumbnails))
                    {
                        MessageBoxCustom.Show("相片导入失败：" + files[i], "提示消息!", MessageBoxButtons.OK);
                        return false;
                    }
                    ReportProgress(backgroundWorker, i + 1, files.Count);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show("相片导入时出错：" + ex.Message, "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        #endregion

        #region 导出
        /// <summary>导出原片</summary>
        public bool ExportOriginalFilm(string toDirectoryPath, BackgroundWorker backgroundWorker)
        {
            return ExportFiles(handling.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.PrimitivePicture, SelectPhotoHandling.PhotoType.Original),
                toDirectoryPath, SelectPhotoHandling.ImportExportType.PrimitivePicture, backgroundWorker, "没有找到原片");
        }

        /// <summary>导出初修片</summary>
        public bool ExportEarlyRetouchFilm(string toDirectoryPath, BackgroundWorker backgroundWorker)
        {
            return ExportFiles(handling.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.EarlyRetouch, SelectPhotoHandling.PhotoType.Original),
                toDirectoryPath, SelectPhotoHandling.ImportExportType.EarlyRetouch, backgroundWorker, "没有找到初修片");
        }

        /// <summary>导出精修片</summary>
        public bool ExportFineRetouchFilm(string toDirectoryPath, BackgroundWorker backgroundWorker)
        {
            return ExportFiles(handling.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.FineRetouch, SelectPhotoHandling.PhotoType.Original),
                toDirectoryPath, SelectPhotoHandling.ImportExportType.FineRetouch, backgroundWorker, "没有找到精修片");
        }

        /// <summary>
        /// 导出设计片；onlyValidated 为 true 时只导出看设计时客人确认过的设计片
        /// </summary>
        public bool ExportDesignFilm(string toDirectoryPath, bool onlyValidated, BackgroundWorker backgroundWorker)
        {
            // With onlyValidated the list is cut down to confirmed designs. Either way the photos
            // are of the Original type and are exported with the SelectedDesign type.
            List<string> list = onlyValidated
                ? GetLookDsignValidationList(SelectPhotoHandling.PhotoType.Original)
                : handling.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.DesignPiece, SelectPhotoHandling.PhotoType.Original);
            return ExportFiles(list, toDirectoryPath, SelectPhotoHandling.ImportExportType.SelectedDesign, backgroundWorker, "没有找到设计片");
        }

        /// <summary>
        /// 导出已选片：isOriginalFilm 为 true 时从原片中取，否则从精修片中取
        /// </summary>
        public bool ExportSelectedPhotoFile(string toSavePath, bool isOriginalFilm, BackgroundWorker backgroundWorker)
        {
            Model_ErpOrder.DirectoryType type = isOriginalFilm ? Model_ErpOrder.DirectoryType.PrimitivePicture : Model_ErpOrder.DirectoryType.FineRetouch;
            return ShowExportResult(handling.ExportSelectedPhotoFile(toSavePath, type, CustomerName, backgroundWorker));
        }

        /// <summary>导出已选设计片</summary>
        public bool ExportSelectedDesignFilm(string toSavePath, BackgroundWorker backgroundWorker)
        {
            return ShowExportResult(handling.ExportSelectedPhotoFile(toSavePath, Model_ErpOrder.DirectoryType.DesignPiece, CustomerName, backgroundWorker));
        }

        /// <summary>
        /// 看设计时客人确认过的设计片（设计片中其确认名在数码单 Ordv_DesignValidation 里的）
        /// </summary>
        public List<string> GetLookDsignValidationList(SelectPhotoHandling.PhotoType type)
        {
            List<string> result = new List<string>();
            // No digital order, or an empty validation string, means nothing is confirmed, so an
            // empty list is returned.
            string validation = digitalModel == null || digitalModel.Ordv_DesignValidation == null ? "" : digitalModel.Ordv_DesignValidation.Trim();
            if (validation == "")
            {
                return result;
            }
            HashSet<string> confirmed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Commas, pipes and semicolons all separate names here, and matching ignores case, so
            // "x1|X2" and "X1,x2" confirm the same two names.
            foreach (string name in validation.Split(new char[] { ',', '|', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                confirmed.Add(name.Trim());
            }
            foreach (string photo in handling.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.DesignPiece, type))
            {
                // Each design piece is reduced to its confirm name from the handler's current
                // scene name (empty if null) and the order number. It is kept if that name was
                // confirmed, so the result keeps the design list's order.
                if (confirmed.Contains(SelectPhotoHandling.GetDesignConfirmName(photo, handling.CurrentSightsName ?? "", orderModel.Ord_Number)))
                {
                    result.Add(photo);
                }
            }
            return result;
        }

        private string CustomerName
        {
            // The order number is what the selected-photo exports pass as the customer name.
            get { return orderModel.Ord_Number; }
        }

        /// <summary>
        /// Works like ImportFiles. An empty list shows emptyMessage. The first file ExportPhotoFile
        /// rejects stops the loop, leaving files already exported in place. Any exception becomes a
        /// message and false.
        /// </summary>
        private bool ExportFiles(List<string> files, string toDirectoryPath, SelectPhotoHandling.ImportExportType type, BackgroundWorker backgroundWorker, string emptyMessage)
        {
            if (files.Count == 0)
            {
                MessageBoxCustom.Show(emptyMessage, "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            try
            {
                for (int i = 0; i < files.Count; i++)
                {
                    if (!handling.ExportPhotoFile(files[i], toDirectoryPath, type))
                    {
                        MessageBoxCustom.Show("相片导出失败：" + files[i], "提示消息!", MessageBoxButtons.OK);
                        return false;
                    }
                    ReportProgress(backgroundWorker, i + 1, files.Count);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show("相片导出时出错：" + ex.Message, "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used for the SelectPhotoHandling calls that return a message, where an empty message
        /// means success.
        /// </summary>
        private static bool ShowExportResult(string msg)
        {
            if (msg != "")
            {
                MessageBoxCustom.Show(msg, "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Only files directly in the folder are taken. They are sorted by name ignoring case, so
        /// imports run in a stable order.
        /// </summary>
        private static List<string> GetDirectoryFiles(string sourceDirectory)
        {
            List<string> files = new List<string>();
            if (Directory.Exists(sourceDirectory))
            {
                files.AddRange(Directory.GetFiles(sourceDirectory));
                files.Sort(StringComparer.OrdinalIgnoreCase);
            }
            return files;
        }

        private static void ReportProgress(BackgroundWorker backgroundWorker, int done, int total)
        {
            if (backgroundWorker != null && backgroundWorker.WorkerReportsProgress)
            {
                // Reports a whole-number percentage of files done; with 3 files it gives 33, 66,
                // then 100. total is never zero here, because both loops return early on an empty
                // list.
                backgroundWorker.ReportProgress(done * 100 / total);
            }
        }
    }
}
