/*
 * Shows a list of prebuilt page images in a print preview and can print, zoom or save them.
 * ImgTitle serves both as the default save name and as the key that picks the paper setup and
 * where each image is placed. Callers fill Imglist and ImgTitle before the form loads; the first
 * load fixes the page count and paper settings. Each print pass then draws one image per PrintPage
 * call, with nowpage tracked against totlepage. For receipt types, printing with IsPrint set also
 * takes the next receipt serial from system configuration, stores it, and stamps it on the page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Software.UI.ReportPrint.SetSmallForm;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint.SetSmallForm
{
    /// <summary>
    /// The handlers here override the base form's; ptPreview, ptDocument and numValue are inherited
    /// from that base class.
    /// </summary>
    public class PreviewSmallForm : UI.ReportPrint.SetSmallForm.PreviewSmallForm
    {
        /// <summary>
        /// 存放要打印的页面
        /// </summary>
        public List<Image> Imglist = new List<Image>();

        /// <summary>
        /// 打印页面的标题
        /// </summary>
        public string ImgTitle = "";

        /// <summary>
        /// This guards the load setup so that it runs only on the first Load event.
        /// </summary>
        bool Isbl = true;

        /// <summary>
        /// Receipt serial numbering and stamping run only while this is true.
        /// </summary>
        bool IsPrint = false; //是否进行打印或者只是打印设置

        /// <summary>
        /// nowpage counts pages in the current print pass and indexes Imglist as nowpage − 1; it
        /// goes back to 0 after the last page.
        /// </summary>
        int nowpage = 0;//当前打印页数
        int totlepage = 0;//打印总页数

        public PreviewSmallForm()
        {
        }

        protected override void PreviewSmallForm_Load(object sender, EventArgs e)
        {
            if (Isbl)
            {
                // The form is sized to the virtual screen, which spans all monitors, and placed at
                // its origin.
                this.Size = new Size(System.Windows.Forms.SystemInformation.VirtualScreen.Width, System.Windows.Forms.SystemInformation.VirtualScreen.Height);
                this.Location = new Point(0, 0);
                // totlepage is fixed here from Imglist, so images added after the first load are
                // never printed.
                totlepage = Imglist.Count;
                // The page selector is 1-based while StartPage is 0-based; numValue_ValueChanged
                // converts between them.
                numValue.Maximum = totlepage;
                numValue.Minimum = 1;
                ptPreview.StartPage = 0;
                if (ImgTitle == EnumPublic.PrintTypeEnum.收款单.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.退款单.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.押金单.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.门市收银结账单.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.研习会收据.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.形象设计收据.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.摄影收据.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.婚礼收据.ToString().Trim()
                    )
                {
                    int H = 389;
                    int W = 827;
                    // Receipt types get a custom paper size (PaperSize takes hundredths of an
                    // inch, here 827 wide by 389 high) and a custom 280 by 280 printer resolution.
                    ptDocument.DefaultPageSettings.PaperSize = new PaperSize("A4", W, H);
                    PrinterResolution pr = new PrinterResolution();
                    pr.Kind = PrinterResolutionKind.Custom;
                    pr.X = 280;
                    pr.Y = 280;
                    ptDocument.DefaultPageSettings.PrinterResolution = pr;
                }
                else if (ImgTitle == EnumPublic.PrintTypeEnum.证件照打印.ToString() || ImgTitle == EnumPublic.PrintTypeEnum.照片预览.ToString().Trim())
                {
                    // Photo types keep the default paper but print in landscape.
                    ptDocument.DefaultPageSettings.Landscape = true; //横打印
                }
                Isbl = false;
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void btnSavePicture_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.InitialDirectory = @"C:\Users\demo_user\Desktop\";
            sd.Filter = "*.jpg,*.jpeg,*.bmp,*.gif,*.ico,*.png,*.tif,*.wmf|*.jpg;*.jpeg;*.bmp;*.gif;*.ico;*.png;*.tif;*.wmf";
            sd.Title = "保存图像";
            // The dialog offers ImgTitle as the file name.
            sd.FileName = ImgTitle;
            if (sd.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < Imglist.Count; i++)
                {
                    Image bmp = Imglist[i];
                    // The base name is re-read from the dialog on each pass, so page suffixes do
                    // not pile up from one file to the next.
                    string FileName = sd.FileName;
                    // The name is split at its last '.', and the page suffix goes between stem and
                    // extension, so "a.png" with two pages saves "a第1页.png" and "a第2页.png".
                    string fileLeft = FileName.Substring(0, FileName.LastIndexOf('.'));
                    string fileRigth = FileName.Substring(FileName.LastIndexOf('.'), FileName.Length - FileName.LastIndexOf('.'));
                    if (Imglist.Count > 0)
                        fileLeft = fileLeft + "第" + (i + 1) + "页";
                    bmp.Save(fileLeft + fileRigth);
                }
                MessageBoxCustom.Show("保存完毕", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnZoom_Click(object sender, EventArgs e)
        {
            // Each click changes the preview zoom by 0.05; btnCenter_Click resets it to 0.855.
            ptPreview.Zoom += 0.05;
        }

        protected override void btnReduce_Click(object sender, EventArgs e)
        {
            ptPreview.Zoom -= 0.05;
        }

        protected override void btnCenter_Click(object sender, EventArgs e)
        {
            ptPreview.Zoom = 0.855;
        }

        protected override void numValue_ValueChanged(object sender, EventArgs e)
        {
            // Selector value 1 shows preview page 0, which is Imglist[0].
            ptPreview.StartPage = Convert.ToInt32(numValue.Value - 1);
        }

        protected override void ptDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The counter is incremented before use, so the first call of a pass draws Imglist[0].
            nowpage++;
            #region 方法一
            Image printImg = Imglist[nowpage - 1];
            if (ImgTitle == EnumPublic.PrintTypeEnum.收款单.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.退款单.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.押金单.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.门市收银结账单.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.研习会收据.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.形象设计收据.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.摄影收据.ToString().Trim() ||
                    ImgTitle == EnumPublic.PrintTypeEnum.婚礼收据.ToString().Trim()
                    )
            {
                if (IsPrint)
                {
                    //获取序号并进行编号
                    string PrintReceiptSerial = Convert.ToInt32(new BLL_ErpSystemConfigure().GetSystemConfigure("Sconfig_Value", "PrintReceiptSerial").Tables[0].Rows[0]["Sconfig_Value"]) + 1 + "";
                    int reducenum = 7 - PrintReceiptSerial.Length;
                    for (int i = 0; i < reducenum; i++)
                    {
                        PrintReceiptSerial = "0" + PrintReceiptSerial;
                    }
                    Hashtable htdata = new Hashtable();
                    Hashtable hstemp = new Hashtable();
                    hstemp["Value"] = PrintReceiptSerial;
                    Hashtable htwhere = new Hashtable();
                    htwhere["Code"] = "PrintReceiptSerial";
                    htdata["htdata"] = hstemp;
                    htdata["htwhere"] = htwhere;
                    // The new serial is written back before the page is drawn, so each receipt
                    // page printed this way uses up one number.
                    Hashtable htReturn = new BLL_ErpSystemConfigure().EditToErpSystemConfigure(htdata);
                    bool ReturnFlag = (bool)htReturn["ReturnFlag"];
                    // On a failed update the handler returns before drawing the image and without
                    // setting HasMorePages, which stays false and ends the print job after this
                    // page.
                    if (!ReturnFlag)
                    {
                        MessageBoxCustom.Show("修改票据序号失败，不能进行打印", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    //序号打印
                    SizeF sizef = e.Graphics.MeasureString("SerialNo." + PrintReceiptSerial, new Font("宋体", 11f, FontStyle.Bold));
                    int stringwidth = Convert.ToInt32(sizef.Width) + 45;
                    int stringheight = Convert.ToInt32(sizef.Height);
                    // The serial is drawn 25 units from the top, ending 45 units short of the
                    // paper's right edge beyond its measured width; a new bold font is created on
                    // every call.
                    e.Graphics.DrawString("SerialNo." + PrintReceiptSerial, new Font("宋体", 11f, FontStyle.Bold), Brushes.Black, e.PageSettings.PaperSize.Width - stringwidth, 25);
                }
                // The whole source image is stretched into a box 80 from the left and 20 from the
                // top, sized from the paper as width − 120 by height − 70, so its aspect ratio is
                // not kept.
                e.Graphics.DrawImage(printImg, new Rectangle(80, 20, e.PageSettings.PaperSize.Width - 120, e.PageSettings.PaperSize.Height - 70), new Rectangle(0, 0, printImg.Width, printImg.Height), GraphicsUnit.Pixel);
            }
            else if (ImgTitle == EnumPublic.PrintTypeEnum.证件照打印.ToString() || ImgTitle == EnumPublic.PrintTypeEnum.照片预览.ToString().Trim())
            {
                // For photo types, the destination box is larger than the paper size (width + 240,
                // height + 340) and starts at 35, 30.
                e.Graphics.DrawImage(printImg, new Rectangle(35, 30, e.PageSettings.PaperSize.Width + 240, e.PageSettings.PaperSize.Height + 340), new Rectangle(0, 0, printImg.Width, printImg.Height), GraphicsUnit.Pixel);
            }
            else
            {
                // Other report types are stretched into a box at 35, 50 sized paper width − 120 by
                // height − 100.
                e.Graphics.DrawImage(printImg, new Rectangle(35, 50, e.PageSettings.PaperSize.Width - 120, e.PageSettings.PaperSize.Height - 100), new Rectangle(0, 0, printImg.Width, printImg.Height), GraphicsUnit.Pixel);
            }
            #endregion

            // With 3 images, calls 1 and 2 set HasMorePages true, and call 3 ends the job and
            // resets nowpage, so the next pass over the document starts again at the first image.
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

        protected override void PreviewSmallForm_Resize(object sender, EventArgs e)
        {
        }
    }
}
