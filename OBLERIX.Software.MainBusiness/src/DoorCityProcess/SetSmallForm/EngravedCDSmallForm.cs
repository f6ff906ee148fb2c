/*
 * Lets the user burn an order's photos to disc or export them to a folder. When shown, it fills
 * the shrink-size list from category rows and reads the main and vice order numbers for OrdID,
 * which every later photo lookup needs. Software selection exports the checked photo categories
 * through PhotoImportExport, while computer selection uses a folder the user picks. btnStart_Click
 * stages files in a TemporaryFiles folder and shows the shared MainForm burner, whose burned event
 * logs a disc entry. btnExportUDisk_Click writes through a background worker and logs a U-disk
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.DiscBurner;
using System.ComponentModel;
using OBLERIX.BLL;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.WinAPI;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 刻录光碟小窗体
    /// 日期2012/11/26
    /// </summary>
    public partial class EngravedCDSmallForm : UI.DoorCityProcess.SetSmallForm.EngravedCDSmallForm
    {
        /// <summary>
        /// Digital order ID: it filters the order view when the form is shown and goes through
        /// Convert.ToInt32 in photo lookups, so it must be numeric and set before the form is
        /// shown.
        /// </summary>
        public string OrdID;
        public string StrSightsName;
        /// <summary>
        /// One burner window per form. Its burned event is hooked in the constructor, and
        /// btnStart_Click adds folders to it and shows it modally.
        /// </summary>
        MainForm frm = new MainForm();
        /// <summary>
        /// Filled in the Shown handler and used to load the order model for every count and export.
        /// </summary>
        private string MainOrderNumber = ""; //主订单号
        /// <summary>
        /// Written as the order number of each burn or export log row.
        /// </summary>
        private string ViceOrderNumber = ""; //副订单号
        /// <summary>
        /// Running total added to by GetDirectoryLength at every folder level; only clearing
        /// computer selection resets it to 0.
        /// </summary>
        private int fileNum = 0;//计算文件夹当中的文件个数

        /// <summary>
        /// 缩小的宽
        /// </summary>
        private int SmallWidth;
        /// <summary>
        /// 缩小的高
        /// </summary>
        private int SmallHeight;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public EngravedCDSmallForm()
        {
            // Hooked before any burn can start, so a successful burn is logged and closes the
            // burner.
            this.frm.EventDiscBurned += new EventBurnedHandler(frm_EventDiscBurned);
        }

        /// <summary>
        /// 窗体最终显示之前
        /// </summary>
        protected override void EngravedCDSmallForm_Shown(object sender, EventArgs e)
        {
            //向缩小照片尺寸的下拉框添加元素
            BLL_ErpSystemCategory bllErpSystemCategory = new BLL_ErpSystemCategory();
            // Finds the parent category by a fixed class code. Rows[0] throws if no row matches.
            int paraentID = Convert.ToInt32(bllErpSystemCategory.GetCategory("ID", "Sc_ClassCode = 'BFABAFBHCFAGDBEFA'").Tables[0].Rows[0]["ID"]);
            // The child rows' names become the size options.
            DataTable dt = bllErpSystemCategory.GetCategory("Sc_ClassName", "Sc_ClassParentID = '" + paraentID + "'").Tables[0];
            Control[] c = { cmbNarrowingPhotos };
            foreach (Control item in c)
            {
                ComboBox cmb = (ComboBox)item;
                // The blank first item means no size, which btnStart_Click rejects when shrinking
                // is checked.
                cmb.Items.Add("");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Upper-case X is lowered so later Split('x') works; '800X600' becomes
                    // '800x600', giving width 800 and height 600.
                    cmb.Items.Add(dt.Rows[i]["Sc_ClassName"].ToString().Trim().Replace('X', 'x'));
                }
            }

            //获取主副订单号
            BLL_ErpOrder bll = new BLL_ErpOrder();
            // Single quotes in OrdID are doubled and a null OrdID becomes empty. Rows[0] requires
            // a matching row in the view.
            DataRow row = bll.GetView_Custom("NewView_DoorCityKePan_Almighty", "VID = '" + (OrdID ?? "").Replace("'", "''") + "'", "", "*").Tables[0].Rows[0];
            MainOrderNumber = row["Ord_Number"].ToString().Trim();
            ViceOrderNumber = row["Ordv_ViceNumber"].ToString().Trim();

            //刷新各类照片的张数
            chkSelectRefinementPhotos_CheckedChanged(this, null);
            chkDesignAll_CheckedChanged(this, null);
            chkEarlyRepairAll_CheckedChanged(this, null);
            chkOriginalPieceAll_CheckedChanged(this, null);
        }

        #region 获取文件图片的张数合计

        /// <summary>
        /// 获取文件夹中图片的张数
        /// </summary>
        /// <param name="model_type">文件夹类型</param>
        /// <param name="IsDesign">进入“设计审核”模块的筛选文件夹大小</param>
        /// <returns>照片张数</returns>
        private string GetImageSizeAndCount(Model_ErpOrder.DirectoryType model_type, bool IsDesign = false)
        {
            // Both models are reloaded on each call, so every checkbox toggle repeats these
            // lookups.
            Model_ErpOrder morder = new BLL_ErpOrder().GetModel("Ord_Number", MainOrderNumber);
            Model_ErpOrderDigital modelDigital = new BLL_ErpOrderDigital().GetModel(Convert.ToInt32(OrdID));
            SelectPhotoHandling selectHandling = new SelectPhotoHandling(morder, modelDigital);
            int count = 0;
            // For design, the design-validation list is counted first, and the plain folder list
            // is used only when that list is empty.
            if (IsDesign)
            {
                PhotoImportExport photoImportExport = new PhotoImportExport(morder, modelDigital);
                count = photoImportExport.GetLookDsignValidationList(SelectPhotoHandling.PhotoType.RefinementPhoto).Count;
                if (count == 0)
                {
                    count = selectHandling.GetSpecifyTypePhotoList(model_type, SelectPhotoHandling.PhotoType.RefinementPhoto, "", false).Count;
                }
            }
            else
            {
                // The photo type is always RefinementPhoto; only the directory type varies.
                count = selectHandling.GetSpecifyTypePhotoList(model_type, SelectPhotoHandling.PhotoType.RefinementPhoto, "", false).Count;
            }
            // Returns label text holding only a count, e.g. '照片：12  张'.
            return "照片：" + count + "  张";
        }
        #endregion

        #region 事件

        /// <summary>
        /// 软件选取复选框选型变化事件
        /// </summary>
        protected override void rdoSoftwareSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Checking software selection checks and enables all four category boxes, and clearing
            // it unchecks and disables them. Changing Checked raises CheckedChanged, so each count
            // label follows.
            if (rdoSoftwareSelect.Checked)
            {
                // Unchecking the other option keeps the two source choices exclusive.
                rdoComputerSelect.Checked = false;
                Control[] con = { chkSelectRefinementPhotos, chkDesignAll, chkEarlyRepairAll, chkOriginalPieceAll };
                foreach (Control item in con)
                {
                    ((CheckBox)item).Checked = true;
                    item.Enabled = true;
                }
            }
            else
            {
                Control[] con = { chkSelectRefinementPhotos, chkDesignAll, chkEarlyRepairAll, chkOriginalPieceAll };
                foreach (Control item in con)
                {
                    ((CheckBox)item).Checked = false;
                    item.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 筛片复选框状态改变事件
        /// </summary>
        protected override void chkSelectRefinementPhotos_CheckedChanged(object sender, EventArgs e)
        {
            // The count lookup runs only when checked; unchecked shows zero without touching the
            // order.
            if (chkSelectRefinementPhotos.Checked)
            {
                lblSelectRefinementPhotosSize.Text = GetImageSizeAndCount(Model_ErpOrder.DirectoryType.RefinementPhoto);
            }
            else
            {
                lblSelectRefinementPhotosSize.Text = "照片：0  张";
            }
        }

        /// <summary>
        /// 设计复选框状态改变事件
        /// </summary>
        protected override void chkDesignAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDesignAll.Checked)
            {
                lblDesignSize.Text = GetImageSizeAndCount(Model_ErpOrder.DirectoryType.DesignName);
            }
            else
            {
                lblDesignSize.Text = "照片：0  张";
            }
        }

        /// <summary>
        /// 前期修复复选框状态改变事件
        /// </summary>
        protected override void chkEarlyRepairAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEarlyRepairAll.Checked)
            {
                lblEarlyRepairSize.Text = GetImageSizeAndCount(Model_ErpOrder.DirectoryType.EarlyRepair);
            }
            else
            {
                lblEarlyRepairSize.Text = "照片：0  张";
            }
        }

        /// <summary>
        /// 原始底片复选框状态改变事件
        /// </summary>
        protected override void chkOriginalPieceAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOriginalPieceAll.Checked)
            {
                lblOriginalPieceSize.Text = GetImageSizeAndCount(Model_ErpOrder.DirectoryType.OriginalFilm);
            }
            else
            {
                lblOriginalPieceSize.Text = "照片：0  张";
            }
        }

        /// <summary>
        /// 选择按钮事件
        /// </summary>
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "请选择保存目录";
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = "桌面";
            fbd.ShowNewFolderButton = true;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                string file = fbd.SelectedPath;
                // Counts the chosen tree's files into fileNum for the label below; the byte total
                // returned is not shown.
                GetDirectoryLength(file);
                labelEx1.Text = "照片：" + fileNum + "  张";
                txtSelectPath.Text = file;
            }
        }

        /// <summary>
        /// 获取文件夹下数据大小
        /// </summary>
        /// <param name="dirPath">文件夹路径</param>
        /// <returns>文件夹大小(字节)</returns>
        private long GetDirectoryLength(string dirPath)
        {
            //判断给定的路径是否存在,如果不存在则退出
            if (!Directory.Exists(dirPath))
                return 0;

            // Returns the total bytes of all files under dirPath. As it recurses, it adds each
            // level's file count to fileNum, so 3 top files plus 2 in a subfolder add 5.
            long length = 0;
            //定义一个DirectoryInfo对象
            DirectoryInfo di = new DirectoryInfo(dirPath);

            //通过GetFiles方法,获取di目录中的所有文件的大小
            foreach (FileInfo fi in di.GetFiles())
            {
                length += fi.Length;
            }

            // Counts only this level's files; subfolders add theirs in the recursive calls below.
            fileNum += di.GetFiles().Length;

            //获取di中所有的文件夹,并存到一个新的对象数组中,以进行递归
            DirectoryInfo[] dis = di.GetDirectories();

            if (dis.Length > 0)
            {
                for (int i = 0; i < dis.Length; i++)
                {
                    length += GetDirectoryLength(dis[i].FullName);
                }
            }
            return length;

        }

        /// <summary>  
        /// 字节的单位转换  
        /// </summary>  
        private string GetPhotoSizeToTrillion(float length)
        {
            // Picks a unit by size: whole bytes below 1024, KB with one decimal below 1 MiB,
            // otherwise MB with two decimals. For example, 2,621,440 gives '2.50MB'.
            string result = "0";
            if (length < 1024)
            {
                result = string.Format("{0:N0}", length) + "B";
            }
            else if (length > 1024)
            {
                if (length < 1024 * 1024)
                {
                    result = string.Format("{0:N1}", length / 1024) + "KB";
                }
                else
                {
                    result = string.Format("{0:N2}", length / (1024 * 1024)) + "MB";
                }
            }
            return result;
        }

        /// <summary>
        /// 电脑选取复选框选型变化事件
        /// </summary>
        protected override void rdoComputerSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Computer selection enables the path box and browse button. Clearing it wipes the
            // path, label and fileNum so the next folder count starts from zero.
            if (rdoComputerSelect.Checked)
            {
                rdoSoftwareSelect.Checked = false;
                txtSelectPath.Enabled = true;
                btnSelect.Enabled = true;
            }
            else
            {
                txtSelectPath.Text = "";
                txtSelectPath.Enabled = false;
                btnSelect.Enabled = false;
                labelEx1.Text = "照片：0  张";
                fileNum = 0;
            }
        }

        /// <summary>
        /// 缩小照片复选框状态改变
        /// </summary>
        protected override void chkNarrowingPhotos_Click(object sender, EventArgs e)
        {
            if (chkNarrowingPhotos.Checked)
            {
                cmbNarrowingPhotos.Enabled = true;
            }
            else
            {
                // Emptying the text matters because btnExportUDisk_Click parses a size whenever
                // the combo has text.
                cmbNarrowingPhotos.Text = "";
                cmbNarrowingPhotos.Enabled = false;
            }
        }
        #endregion

        #region 确定

        /// <summary>
        /// 开始
        /// </summary>
        protected override void btnStart_Click(object sender, EventArgs e)
        {
            // Staging folder under the base path. It is wiped before and after burning so only
            // this run's photos go on the disc.
            string StrTemporaryPath = SelectPhotoHandling.GetFullPath(CustomPublicMethod.BasePath) + "TemporaryFiles";
            DirectoryInfo info;
            if (chkNarrowingPhotos.Checked)
            {
                if (cmbNarrowingPhotos.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("请选择缩小的尺寸", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    // Text such as '800x600' splits at 'x' into width 800 and height 600; text
                    // without 'x' throws at index 1.
                    SmallWidth = Convert.ToInt32(cmbNarrowingPhotos.Text.Trim().Split('x')[0].Trim());
                    SmallHeight = Convert.ToInt32(cmbNarrowingPhotos.Text.Trim().Split('x')[1].Trim());
                }
            }
            // Deletes any leftover staging content recursively before it is recreated empty.
            if (Directory.Exists(StrTemporaryPath))
            {
                info = new DirectoryInfo(StrTemporaryPath);
                info.Delete(true);
            }
            Directory.CreateDirectory(StrTemporaryPath);
            // Each checked category is exported into the staging folder, then the folder is added
            // to the burner once.
            if (rdoSoftwareSelect.Checked)
            {
                //获取要刻录的文件夹
                if (chkSelectRefinementPhotos.Checked)
                {
                    DiscImagePath(Model_ErpOrder.DirectoryType.RefinementPhoto, StrTemporaryPath);
                }
                if (chkDesignAll.Checked)
                {
                    DiscImagePath(Model_ErpOrder.DirectoryType.DesignName, StrTemporaryPath);
                }
                if (chkEarlyRepairAll.Checked)
                {
                    DiscImagePath(Model_ErpOrder.DirectoryType.EarlyRepair, StrTemporaryPath);
                }
                if (chkOriginalPieceAll.Checked)
                {
                    DiscImagePath(Model_ErpOrder.DirectoryType.OriginalFilm, StrTemporaryPath);
                }
                frm.AddFolder(StrTemporaryPath);
            }
            else if (rdoComputerSelect.Checked)
            {
                // Computer selection burns the chosen folder directly, without staging.
                frm.AddFolder(txtSelectPath.Text.Trim());
            }
            // Fixed volume label for every disc.
            frm.DriveLabels = "示例影楼";
            if (!(frm.IsDisposed))
            {
                // Blocks until the burner closes; frm_EventDiscBurned closes it after a successful
                // burn.
                frm.ShowDialog();
            }

            // Cleanup runs after the dialog returns, whether or not the burn succeeded.
            if (Directory.Exists(StrTemporaryPath))
            {
                info = new DirectoryInfo(StrTemporaryPath);
                info.Delete(true);
            }
            this.Close();
        }

        //刻录哪些路径文件夹
        private void DiscImagePath(Model_ErpOrder.DirectoryType model_type, string StrPath, BackgroundWorker backgroundWorker = null)
        {
            // Exports one category of the order's photos into StrPath; any backgroundWorker given
            // is passed through to the export.
            Model_ErpOrder morder = new BLL_ErpOrder().GetModel(MainOrderNumber);
            Model_ErpOrderDigital modelDigital = new BLL_ErpOrderDigital().GetModel(Convert.ToInt32(OrdID));
            PhotoImportExport photoImportExport = new PhotoImportExport(morder, modelDigital);
            switch (model_type)
            {
                case Model_ErpOrder.DirectoryType.DesignName:
                    List<string> dlist = photoImportExport.GetLookDsignValidationList(SelectPhotoHandling.PhotoType.RefinementPhoto);
                    bool design = false;
                    // A non-empty design-validation list switches the design export's flag to
                    // true.
                    if (dlist.Count > 0)
                    {
                        design = true;
                    }
                    photoImportExport.ExportDesignFilm(StrPath, design, backgroundWorker);
                    break;
                case Model_ErpOrder.DirectoryType.EarlyRepair:
                    photoImportExport.ExportEarlyRetouchFilm(StrPath, backgroundWorker);
                    break;
                case Model_ErpOrder.DirectoryType.RefinementPhoto:
                    photoImportExport.ExportFineRetouchFilm(StrPath, backgroundWorker);
                    break;
                case Model_ErpOrder.DirectoryType.OriginalFilm:
                    photoImportExport.ExportOriginalFilm(StrPath, backgroundWorker);
                    break;
                // Other directory types export nothing.
                default:
                    break;
            }
        }

        //刻录完毕事件
        private void frm_EventDiscBurned(EventBurned e)
        {
            // On success, a log row with the vice order number, current user, time and type '光碟'
            // is added. The burner is then closed, which lets ShowDialog in btnStart_Click return.
            if (e.IsBurnedSuccess)
            {
                Model_ErpKepanLogo model = new Model_ErpKepanLogo();
                model.kp_OrderNumber = ViceOrderNumber;
                model.kp_KepanName = CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
                model.kp_KepanTime = DateTime.Now;
                model.kp_KepanType = "光碟";
                model.kp_KepanRemark = "";
                BLL_ErpKepanLogo bll = new BLL_ErpKepanLogo();
                if (bll.Add(model) == false)
                {
                    MessageBoxCustom.Show("保存刻录信息失败", "提示消息!", MessageBoxButtons.OK);
                }
                frm.Close();
            }
            else
            {
                MessageBoxCustom.Show("刻录失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnExportUDisk_Click(object sender, EventArgs e)
        {
            // Computer selection needs a source folder; software selection exports from the order
            // and needs none.
            if (rdoComputerSelect.Checked && txtSelectPath.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请选择要导出片的文件夹", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "请选择保存目录";
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = "计算机";
            fbd.ShowNewFolderButton = true;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // The size is parsed whenever the combo has text; TraversingFile uses it only
                // while chkNarrowingPhotos is checked.
                if (cmbNarrowingPhotos.Text.Trim() != "")
                {
                    string[] Str = cmbNarrowingPhotos.Text.Trim().Split('x');
                    SmallWidth = Convert.ToInt32(Str[0]);
                    SmallHeight = Convert.ToInt32(Str[1]);
                }
                // Software selection exports each checked category straight into the chosen
                // folder. Otherwise the source tree is re-saved there by TraversingFile.
                LoadBackgroundDoWork load = new LoadBackgroundDoWork(delegate(object obj, BackgroundWorker backgroundWorker)
                {
                    if (rdoSoftwareSelect.Checked)
                    {
                        if (chkDesignAll.Checked)
                        {
                            DiscImagePath(Model_ErpOrder.DirectoryType.DesignName, fbd.SelectedPath, backgroundWorker);
                        }
                        if (chkEarlyRepairAll.Checked)
                        {
                            DiscImagePath(Model_ErpOrder.DirectoryType.EarlyRepair, fbd.SelectedPath, backgroundWorker);
                        }
                        if (chkOriginalPieceAll.Checked)
                        {
                            DiscImagePath(Model_ErpOrder.DirectoryType.OriginalFilm, fbd.SelectedPath, backgroundWorker);
                        }
                        if (chkSelectRefinementPhotos.Checked)
                        {
                            DiscImagePath(Model_ErpOrder.DirectoryType.RefinementPhoto, fbd.SelectedPath, backgroundWorker);
                        }
                    }
                    else
                    {
                        TraversingFile(txtSelectPath.Text.Trim(), fbd.SelectedPath);
                    }
                });
                OBLERIX.ComponentLibrary.FrmLoadHandling.LoadDoWorkMethod(load);
                // The log row is added after LoadDoWorkMethod returns, whichever categories were
                // checked.
                Model_ErpKepanLogo model = new Model_ErpKepanLogo();
                model.kp_OrderNumber = ViceOrderNumber;
                model.kp_KepanName = CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
                model.kp_KepanTime = DateTime.Now;
                model.kp_KepanType = "U盘";
                model.kp_KepanRemark = "";
                BLL_ErpKepanLogo bll = new BLL_ErpKepanLogo();
                if (bll.Add(model) == false)
                {
                    MessageBoxCustom.Show("保存刻录信息失败", "提示消息!", MessageBoxButtons.OK);
                }
                // Closes the burner only if it is currently shown.
                if (frm.Visible)
                {
                    frm.Close();
                }
                MessageBoxCustom.Show("导出完毕", "提示消息!", MessageBoxButtons.OK);
            }
        }

        //遍历文件夹，照片能够选择缩小或者不缩小
        public void TraversingFile(string StrFilePath, string StrSavePath)
        {
            // Walks StrFilePath recursively. The recursion keeps the same StrSavePath, so files
            // from subfolders are also written directly into it.
            DirectoryInfo d = new DirectoryInfo(StrFilePath);
            FileSystemInfo fsinfo;
            FileSystemInfo[] fsinfomation = d.GetFileSystemInfos();
            for (int i = 0; i < fsinfomation.Length; i++)
            {
                fsinfo = fsinfomation[i];
                if (fsinfo is FileInfo)
                {
                    // With shrinking checked, each image is made into a SmallWidth by SmallHeight
                    // preview before saving.
                    if (chkNarrowingPhotos.Checked)
                    {
                        SelectPhotoHandling.SaveIamge(SelectPhotoHandling.GeneratePreviewBitmap(StrFilePath + "\\" + fsinfo, SmallWidth, SmallHeight), StrSavePath + "\\" + fsinfo);
                    }
                    else
                    {
                        // Without shrinking, each file is still decoded as a Bitmap and re-saved,
                        // so every file in the tree must be a readable image.
                        using (FileStream fs = new FileStream(StrFilePath + "\\" + fsinfo, FileMode.Open, FileAccess.Read))
                        using (Bitmap bmp = (Bitmap)Image.FromStream(fs))
                        {
                            SelectPhotoHandling.SaveIamge(bmp, StrSavePath + "\\" + fsinfo);
                        }
                    }
                }
                else
                {
                    // Subfolders recurse with their full path as the new source.
                    this.TraversingFile(fsinfo.FullName.Trim(), StrSavePath);
                }
            }
        }
        #endregion
    }
}
