/*
 * Shows a list of page images full-screen in a print preview, and lets the user print them, step
 * through pages, zoom, or save them as image files. The caller fills Imglist, ImgTitle and
 * PrinterName before the form loads. The load handler reads them once to set the page range and
 * the printer, and uses ImgTitle to choose the paper. ptDocument_PrintPage draws one image per
 * call and keeps its place in nowpage between calls; both the preview and a real print use it.
 * Only a real print, flagged by IsPrint, takes the next serial from the system configuration,
 * writes it back, and stamps it on pages of the first group of print types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.DiscBurner;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Network;
using OBLERIX.PhotoSelectSystem;

namespace OBLERIX.Software.MainBusiness.ReportPrint.SetSmallForm
{
    /// <summary>
    /// 打印预览窗体
    /// </summary>
    public class PrintPreviewSmallForm : OBLERIX.Software.UI.ReportPrint.SetSmallForm.PrintPreviewSmallForm
    {
        /// <summary>
        /// 图像列表
        /// </summary>
        public List<Image> Imglist = new List<Image>();
        /// <summary>
        /// 图片名称，发送选图干系人的时候，请发送完整名称，如：客照
        /// </summary>
        public string ImgTitle = "";

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName = "";
        /// <summary>
        /// 防止窗体初始化多次进入PrintPreviewSmallForm_Load重复执行
        /// </summary>
        private bool Isbl = true;
        /// <summary>
        /// 是否要执行打印动作
        /// </summary>
        bool IsPrint = false;

        /// <summary>
        /// 当前第几页
        /// </summary>
        int nowpage = 0;
        /// <summary>
        /// 总共几页
        /// </summary>
        int totlepage = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintPreviewSmallForm()
            : base()
        {
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void PrintPreviewSmallForm_Load(object sender, EventArgs e)
        {
            // Isbl makes this body run only once per form. It is cleared at the end, and also in
            // the catch, so a failed paper change still counts as loaded.
            if (Isbl)
            {
                // The form is sized to the whole virtual screen, which is all monitors taken
                // together, and placed at point 0,0.
                base.Size = new System.Drawing.Size(SystemInformation.VirtualScreen.Width, SystemInformation.VirtualScreen.Height);
                base.Location = new Point(0, 0);
                // One image is one page, so the page count and the spinner's upper bound are both
                // the image count. The spinner counts from 1 and StartPage counts from 0 (see
                // numValue_ValueChanged).
                totlepage = Imglist.Count;
                numValue.Maximum = totlepage;
                numValue.Minimum = 1;
                ptPreview.StartPage = 0;
                // This is set before anything prints, so both the preview and btnPrint_Click start
                // from the printer chosen by the caller.
                ptDocument.PrinterSettings.PrinterName = PrinterName;

                // These print types get a page one third as tall as the default paper, and a
                // custom 280 by 280 resolution. ptDocument_PrintPage tests the same list to decide
                // whether to stamp the serial.
                if (ImgTitle == EnumPublic.PrintTypeEnum.杰纳姆客照.ToString().Trim() || ImgTitle == EnumPublic.PrintTypeEnum.杰纳姆扫描.ToString().Trim() ||
                ImgTitle == EnumPublic.PrintTypeEnum.摄影积分卡.ToString().Trim() || ImgTitle == EnumPublic.PrintTypeEnum.验证码.ToString().Trim() ||
                ImgTitle == EnumPublic.PrintTypeEnum.客照.ToString().Trim() ||
                ImgTitle == EnumPublic.PrintTypeEnum.金色客照.ToString().Trim() || ImgTitle == EnumPublic.PrintTypeEnum.金色扫描.ToString().Trim() ||ImgTitle == EnumPublic.PrintTypeEnum.扫描.ToString().Trim())
                {
                    string CurrentPrinterName = ptDocument.PrinterSettings.PrinterName;

                    try
                    {
                        // The default paper becomes a strip: its width stays the default width and
                        // its height becomes a third of the default height. PaperSize units are
                        // hundredths of an inch, so a default of 827 by 1169 gives X = 389 and Y =
                        // 827, which is a page 827 wide and 389 tall.
                        int X = ptDocument.DefaultPageSettings.PaperSize.Height / 3;
                        int Y = ptDocument.DefaultPageSettings.PaperSize.Width;
                        ptDocument.DefaultPageSettings.PaperSize = new PaperSize("A4", Y, X);
                        //影响打印质量的代码块
                        PrinterResolution DPI = new PrinterResolution();
                        // The Custom kind marks the resolution as the given X and Y dots per inch
                        // rather than as a named quality level.
                        DPI.Kind = PrinterResolutionKind.Custom;
                        DPI.X = 280;
                        DPI.Y = 280;
                        ptDocument.DefaultPageSettings.PrinterResolution = DPI;
                        //End
                    }
                    catch
                    {
                        // If a step above throws, the steps after it are skipped and the document
                        // keeps whatever settings were already applied.
                        Isbl = false;
                    }
                }
                else if (ImgTitle == EnumPublic.PrintTypeEnum.摄影袋.ToString() || ImgTitle == EnumPublic.PrintTypeEnum.金色摄影袋.ToString().Trim())
                {
                    //横向打印
                    ptDocument.DefaultPageSettings.Landscape = true;
                }

                Isbl = false;
            }
        }

        #region 鼠标事件
        /// <summary>
        /// 打印按钮事件
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            //仅打印印出来在纸上
            IsPrint = true;
            // The dialog is only used here to reach ptDocument's settings. Print is called
            // directly below, without ShowDialog.
            PrintDialog mDialog = new PrintDialog();
            mDialog.Document = ptDocument;
            mDialog.AllowSomePages = true;
            mDialog.AllowPrintToFile = false;
            mDialog.ShowHelp = true;


            string DefaultPrinterName = mDialog.PrinterSettings.PrinterName;
            int PrinterResolutionCount = mDialog.PrinterSettings.PrinterResolutions.Count;

            // Every reported resolution whose X and Y both lie in (180, 360] is assigned in turn,
            // so the last such entry wins. For example, a list of 150, 300 and 600 dpi ends at
            // 300. If none fits, the resolution set by the load handler stays.
            for (int i = 0; i < PrinterResolutionCount; i++)
            {
                int x = mDialog.PrinterSettings.PrinterResolutions[i].X;
                int y = mDialog.PrinterSettings.PrinterResolutions[i].Y;
                if (x > 180 && x <= 360)
                {
                    if (y > 180 && y <= 360)
                    {
                        mDialog.Document.DefaultPageSettings.PrinterResolution = mDialog.PrinterSettings.PrinterResolutions[i];
                    }
                }
            }
            // IsPrint was set above, so this run takes and stores a receipt serial for each
            // receipt page. The preview leaves its own (preview) controller on the document under
            // Mono, so the print goes through the standard controller to the printer.
            mDialog.Document.PrintController = new StandardPrintController();
            // Print calls ptDocument_PrintPage once per page until HasMorePages is false.
            mDialog.Document.Print();
        }
        /// <summary>
        /// 退出按钮事件
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 保存图片按钮事件
        /// </summary>
        protected override void btnSavePicture_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdd = new SaveFileDialog();        //打开SaveFileDialog
            sdd.InitialDirectory = "C:\\Users\\demo_user\\Desktop\\";
            sdd.Filter = "*.jpg,*.jpeg,*.bmp,*.gif,*.ico,*.png,*.tif,*.wmf|*.jpg;*.jpeg;*.bmp;*.gif;*.ico;*.png;*.tif;*.wmf";            //保存文件的类型
            sdd.Title = "保存图像";
            // The print type name is the default file name, so the saved pages carry it.
            sdd.FileName = ImgTitle;

            if (sdd.ShowDialog() == DialogResult.OK)  //DialogResult.OK为真则执行
            {
                // Each image is saved under the chosen name with 第N页 inserted before the
                // extension, counting N from 1. Choosing a.png for two pages writes a第1页.png and
                // a第2页.png.
                for (int i = 0; i < Imglist.Count; i++)
                {
                    Image img = Imglist[i];
                    string filename = sdd.FileName;
                    string file1 = filename.Substring(0, filename.LastIndexOf('.'));
                    string file2 = filename.Substring(filename.LastIndexOf('.'), filename.Length - filename.LastIndexOf('.'));
                    // Inside the loop the count is at least 1, so every file gets the page suffix,
                    // even when there is a single page.
                    if (Imglist.Count > 0)
                    {
                        file1 = file1 + "第" + (i + 1) + "页";
                    }

                    // When Save is given only a file name, it does not take the encoding from the
                    // extension; the image's own format is used.
                    img.Save(file1 + file2); //以指定的文件名保存图像
                }

                MessageBoxCustom.Show("保存完毕", "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 放大按钮事件
        /// </summary>
        protected override void btnZoom_Click(object sender, EventArgs e)
        {
            // Each click adds 0.05, where a Zoom of 1.0 is actual size.
            ptPreview.Zoom += 0.05;
        }
        /// <summary>
        /// 缩小按钮事件
        /// </summary>
        protected override void btnReduce_Click(object sender, EventArgs e)
        {
            // The zoom is reduced only while it is above 0.05, so it stays above zero. From 0.08
            // it goes to 0.03 and then stops.
            if (ptPreview.Zoom > 0.05)
            {
                ptPreview.Zoom -= 0.05;
            }
        }
        /// <summary>
        /// 合适按钮事件
        /// </summary>
        protected override void btnCenter_Click(object sender, EventArgs e)
        {
            // This is a fixed preset of 85.5 percent; it is not computed from the window or page
            // size.
            ptPreview.Zoom = .855;
        }
        /// <summary>
        /// 当前打印页数值改变事件
        /// </summary>
        protected override void numValue_ValueChanged(object sender, EventArgs e)
        {
            // Page 3 in the spinner sets StartPage 2.
            ptPreview.StartPage = Convert.ToInt32(numValue.Value - 1);
        }
        #endregion

        #region 打印事件
        /// <summary>
        /// 打印过程
        /// </summary>
        protected override void ptDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // nowpage is 1 on the first call of a run, which picks Imglist[0]. It is reset to 0 on
            // the last page, or when the serial update fails, so the next preview or print starts
            // again at the first image.
            nowpage = nowpage + 1;
            // A copy of the page is drawn: the pages keep the Graphics they were drawn with, and
            // under Mono a picture drawn to the printer must not outlive its Graphics unfreed. The
            // whole picture is drawn into each rectangle (under Mono a source rectangle in pixels
            // is scaled wrongly on the printer's page).
            Image img = new Bitmap(Imglist[nowpage - 1]);

            if (ImgTitle == EnumPublic.PrintTypeEnum.杰纳姆客照.ToString().Trim() || ImgTitle == EnumPublic.PrintTypeEnum.杰纳姆扫描.ToString().Trim() ||
                ImgTitle == EnumPublic.PrintTypeEnum.摄影积分卡.ToString().Trim() || ImgTitle == EnumPublic.PrintTypeEnum.验证码.ToString().Trim() ||
                ImgTitle == EnumPublic.PrintTypeEnum.客照.ToString().Trim() ||
                ImgTitle == EnumPublic.PrintTypeEnum.金色客照.ToString().Trim() || ImgTitle == EnumPublic.PrintTypeEnum.金色扫描.ToString().Trim() ||ImgTitle == EnumPublic.PrintTypeEnum.扫描.ToString().Trim())
            {
                // This is the top of the image. The serial text is drawn 25 units lower, at 65.
                int Y_Location = 40;

                #region 打印票据序号
                //只有打印才去获取序号
                if (IsPrint)
                {
                    BLL_ErpSystemConfigure bllConfigure = new BLL_ErpSystemConfigure();
                    // The stored serial is read, 1 is added, and the result is padded with zeros
                    // to 7 digits. A stored 41 becomes 42 and then 0000042. A value that already
                    // has 7 or more digits is left as it is.
                    string PrintReceiptSerial = (Convert.ToInt32(bllConfigure.GetSystemConfigure("Sconfig_Value", "PrintReceiptSerial").Tables[0].Rows[0]["Sconfig_Value"]) + 1).ToString().Trim();
                    int length = 7 - PrintReceiptSerial.Length;
                    for (int i = 0; i < length; i++)
                    {
                        PrintReceiptSerial = "0" + PrintReceiptSerial;
                    }

                    // The new value is written back under the code PrintReceiptSerial before
                    // anything is drawn, so each printed page of these types takes its own number.
                    Hashtable htForm = new Hashtable();
                    Hashtable htData = new Hashtable();
                    htData["Value"] = PrintReceiptSerial;
                    Hashtable htWhere = new Hashtable();
                    htWhere["Code"] = "PrintReceiptSerial";
                    htForm["htdata"] = htData;
                    htForm["htwhere"] = htWhere;
                    Hashtable ht = bllConfigure.EditToErpSystemConfigure(htForm);
                    if (!(bool)ht["ReturnFlag"])
                    {
                        MessageBoxCustom.Show("修改票据序号失败，不能进行打印", "提示消息!", MessageBoxButtons.OK);
                        // On a failed update this page draws nothing and HasMorePages keeps its
                        // default of false, so printing stops here; nowpage is reset to 0.
                        nowpage = 0;
                        return;
                    }

                    //打印票据序号
                    SizeF textSize = e.Graphics.MeasureString("SerialNo." + PrintReceiptSerial, new Font("宋体", 11, FontStyle.Bold));
                    // The serial is right-aligned: its left edge sits its own width plus 45 units
                    // in from the paper's right edge.
                    int X_Location = Convert.ToInt32(textSize.Width) + 45;
                    int Height = Convert.ToInt32(textSize.Height);

                    e.Graphics.DrawString("SerialNo." + PrintReceiptSerial, new Font("宋体", 11, FontStyle.Bold), System.Drawing.Brushes.Black,
                                    e.PageSettings.PaperSize.Width - X_Location, Y_Location + 25);
                }
                #endregion

                //客、杰、金客照-定制
                e.Graphics.DrawImage(img, new Rectangle(80, Y_Location, e.PageSettings.PaperSize.Width - 120, e.PageSettings.PaperSize.Height - 70));
            }
            else if (ImgTitle == EnumPublic.PrintTypeEnum.摄影袋.ToString() || ImgTitle == EnumPublic.PrintTypeEnum.金色摄影袋.ToString().Trim())
            {
                //横向打印
                e.Graphics.DrawImage(img, new Rectangle(35, 30, e.PageSettings.PaperSize.Width + 240, e.PageSettings.PaperSize.Height + 340));
            }
            else
            {
                //通用图片
                e.Graphics.DrawImage(img, new Rectangle(35, 50, e.PageSettings.PaperSize.Width - 120, e.PageSettings.PaperSize.Height - 100));
            }

            // With 3 images, calls 1 and 2 ask for more pages. Call 3 ends the run and resets
            // nowpage.
            if (nowpage < totlepage)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                nowpage = 0;
            }
        }
        #endregion
        
        #region 缩放方法
        /// <summary>
        /// 窗体缩放
        /// </summary>
        protected override void PrintPreviewSmallForm_Resize(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
