using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// Report printing behind the studio server's check, to the printer's stand-in (stubs/Printer: the default
    /// printer "PDF", whose files land in ~/PDF and are read back with pdftotext).
    /// </summary>
    [Collection("WinForms")]
    public class ReportPrintingTests
    {
        public ReportPrintingTests()
        {
            LogInAsAdmin();
        }

        private static string PdfText(string file)
        {
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        /// <summary>
        /// The printer writes the PDF and reads its text back: waits for the newest PDF since start that holds want.
        /// </summary>
        internal static string PrintedText(DateTime start, string want)
        {
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            string text = "";
            Stopwatch wait = Stopwatch.StartNew();
            while (!text.Contains(want) && wait.Elapsed.TotalSeconds < 120)
            {
                System.Threading.Thread.Sleep(1000);
                FileInfo pdf = Directory.Exists(pdfs) ? new DirectoryInfo(pdfs).GetFiles("*.pdf").Where(f => f.LastWriteTime >= start).OrderBy(f => f.LastWriteTime).LastOrDefault() : null;
                text = pdf == null ? "" : PdfText(pdf.FullName);
            }
            return text;
        }

        [Fact]
        public void AWeddingOrderReportPrintedFromItsPreviewComesOutOfThePdfPrinterWithTheOrderNumber()
        {
            Assert.True(new BLL_ErpOrder().Add(new Model_ErpOrder
            {
                Ord_Number = "26121300007",
                Ord_SeriesName = "浪漫婚纱套系",
                Ord_SeriesPrice = 3999m,
                Ord_Price = 3999m,
                Ord_Type = "0",
                Ord_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID
            }));
            SQLHelper.ExecuteSql("update tb_ErpOrder set Ord_SinceOrderNumber = 'WD26121300007', Ord_CreateDatetime = @d where Ord_Number = '26121300007'", new SqlParameter("@d", DateTime.Now));
            // The studio's logo for the wedding reservation slip (影楼信息), which the report needs.
            using (Bitmap logo = new Bitmap(200, 40))
            using (MemoryStream png = new MemoryStream())
            {
                logo.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                SQLHelper.ExecuteSql("update tb_ErpCompanyInfo set Company_WeddingSingleLOG = @h", new SqlParameter("@h", BitConverter.ToString(png.ToArray()).Replace("-", "")));
            }
            DateTime start = DateTime.Now.AddSeconds(-1);

            using (Timer timer = new Timer { Interval = 200 })
            {
                // The preview: 打印 sends the page to the default printer, then the preview is closed.
                timer.Tick += delegate
                {
                    Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "PrintPreviewSmallForm");
                    if (preview == null) return;
                    timer.Stop();
                    All(preview).OfType<Button>().First(b => b.Name == "btnPrint").PerformClick();
                    preview.Close();
                };
                timer.Start();
                // What 订单报表's 打印 does for the wedding order chosen in its list.
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                ht["strNumber"] = "26121300007";
                new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.拍摄打印表, ht);
            }

            string text = PrintedText(start, "WD26121300007");
            Assert.Contains("WD26121300007", text);
            Assert.Contains("3999", text);
        }
    }
}
