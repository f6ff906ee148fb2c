/*
 * Checks report printing end to end: one test prints a wedding order's fixed-format report from
 * its preview to the PDF printer and reads the PDF back as text, the other saves a children's
 * report layout and inspects the panel the report fills. The constructor logs in as admin, and
 * each test seeds its order through BLL_ErpOrder.Add and raw SQL. A WinForms Timer started before
 * the print call looks for a visible PrintPreviewSmallForm among Application.OpenForms and closes
 * it, pressing its print button first when the PDF is wanted. PrintedText polls ~/PDF and hands
 * the newest file to PdfText, which runs pdftotext.
 */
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

        /// <summary>
        /// Runs pdftotext with "-" as output so the text goes to standard output; the path is
        /// quoted for spaces, and the output is read fully before WaitForExit so a full pipe cannot
        /// stall the process.
        /// </summary>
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
            // Requires HOME to be set; PDFs written before start are ignored.
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            string text = "";
            Stopwatch wait = Stopwatch.StartNew();
            // Polls once a second for up to 120 seconds and returns the last text read, which may
            // be empty or lack want, leaving the caller's assertion to fail.
            while (!text.Contains(want) && wait.Elapsed.TotalSeconds < 120)
            {
                System.Threading.Thread.Sleep(1000);
                // Takes the newest PDF written since start; a file still being written may give
                // partial text, and the loop simply tries again.
                FileInfo pdf = Directory.Exists(pdfs) ? new DirectoryInfo(pdfs).GetFiles("*.pdf").Where(f => f.LastWriteTime >= start).OrderBy(f => f.LastWriteTime).LastOrDefault() : null;
                text = pdf == null ? "" : PdfText(pdf.FullName);
            }
            return text;
        }

        [Fact]
        public void AWeddingOrderReportPrintedFromItsPreviewComesOutOfThePdfPrinterWithTheOrderNumber()
        {
            // Add must report success before the order is adjusted with raw SQL.
            Assert.True(new BLL_ErpOrder().Add(new Model_ErpOrder
            {
                Ord_Number = "26121300007",
                Ord_SeriesName = "浪漫婚纱套系",
                Ord_SeriesPrice = 3999m,
                Ord_Price = 3999m,
                Ord_Type = "0",
                Ord_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID
            }));
            // Sets the since-order number the report is expected to print and stamps the creation
            // time with now.
            SQLHelper.ExecuteSql("update tb_ErpOrder set Ord_SinceOrderNumber = 'WD26121300007', Ord_CreateDatetime = @d where Ord_Number = '26121300007'", new SqlParameter("@d", DateTime.Now));
            // The studio's logo for the wedding reservation slip (影楼信息), which the report needs.
            using (Bitmap logo = new Bitmap(200, 40))
            using (MemoryStream png = new MemoryStream())
            {
                // A blank 200×40 bitmap is saved as PNG and stored as a hex string with
                // BitConverter's dashes removed.
                logo.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                SQLHelper.ExecuteSql("update tb_ErpCompanyInfo set Company_WeddingSingleLOG = @h", new SqlParameter("@h", BitConverter.ToString(png.ToArray()).Replace("-", "")));
            }
            // Set one second back so that a PDF stamped in the same second as the call is still
            // counted.
            DateTime start = DateTime.Now.AddSeconds(-1);

            // A WinForms Timer ticks on the UI thread, so its handler can touch the preview
            // directly.
            using (Timer timer = new Timer { Interval = 200 })
            {
                // The preview: 打印 sends the page to the default printer, then the preview is closed.
                timer.Tick += delegate
                {
                    Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "PrintPreviewSmallForm");
                    if (preview == null) return;
                    // Stopped first so that the click and close happen only once.
                    timer.Stop();
                    All(preview).OfType<Button>().First(b => b.Name == "btnPrint").PerformClick();
                    preview.Close();
                };
                timer.Start();
                // What 订单报表's 打印 does for the wedding order chosen in its list.
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                // The order is passed to the fixed-format print through the strNumber key.
                ht["strNumber"] = "26121300007";
                new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.拍摄打印表, ht);
            }

            // The printed text must contain the since-order number and the series price.
            string text = PrintedText(start, "WD26121300007");
            Assert.Contains("WD26121300007", text);
            Assert.Contains("3999", text);
        }

        [Fact]
        public void AChildrensOrderReportShowsItsSubOrdersShootingAndStaff()
        {
            // A children's order with two sub-orders shot on 2026-12-01: the first by admin, the second, still shooting, by 李四.
            SQLHelper.ExecuteSql("insert into tb_ErpUser (User_Account, User_Name, User_EmployeeID) values ('lisi', N'李四', '20261217000002')");
            Assert.True(new BLL_ErpOrder().Add(new Model_ErpOrder { Ord_Number = "26121700001", Ord_Type = "1", Ord_Price = 1999m, Ord_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID }));
            // Each entry gives suffix, photography status and photographer; status "1" is shot at
            // 10:00, the other at 14:00 of the same day.
            foreach (string[] vice in new[] { new[] { "_001", "1", SuccessfulLogin.LoginUserModel.User_EmployeeID }, new[] { "_002", "2", "20261217000002" } })
            {
                SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values ('26121700001', @v, 0)", new SqlParameter("@v", "26121700001" + vice[0]));
                SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, Ordpg_PhotographyStatus, Ordpg_Photographer, Ordpg_PhotographyTime) values ('26121700001', @v, @s, @p, @t)",
                    new SqlParameter("@v", "26121700001" + vice[0]), new SqlParameter("@s", vice[1]), new SqlParameter("@p", vice[2]), new SqlParameter("@t", new DateTime(2026, 12, 1, vice[1] == "1" ? 10 : 14, 0, 0)));
            }
            // The 儿童版 layout as OrdersReportPrintFormMain's 保存 writes it.
            string label = "{{Name:\"{0}\",Value:\"{0}\",Column:\"{1}\",Type:\"{2}\",LocationWidth:\"10\",LocationHigh:\"{3}\",Align:\"Left\",WordPitch:\"0\","
                + "SizeWidth:\"300\",SizeHigh:\"40\",FontSize:\"9\",DateFormat:\"yyyy-MM-dd\",MoneyFormat:\"\",ToUpper:\"False\"}}";
            // The braces of the label template are doubled for string.Format; the four labels are
            // stacked at heights 10, 60, 110 and 160 in an 800×600 panel.
            System.Collections.Hashtable values = new System.Collections.Hashtable();
            values["ModelJion"] = ":[{Name:\"panlModel\",IsPrint:\"False\",SizeWidth:\"800\",SizeHigh:\"600\"}]";
            values["StrJion"] = ":[" + string.Join(",", string.Format(label, "lblOrd_Number", "Ord_Number", "NvarChar", 10), string.Format(label, "lblOrd_PhotographyStatus", "Ord_PhotographyStatus", "NvarChar", 60),
                string.Format(label, "lblOrd_Photographer", "Ord_Photographer", "NvarChar", 110), string.Format(label, "lblOrd_PhotographyTime", "Ord_PhotographyTime", "DateTime", 160)) + "]";
            System.Collections.Hashtable where = new System.Collections.Hashtable();
            where["EnglishName"] = "OrderReport_Children";
            System.Collections.Hashtable update = new System.Collections.Hashtable();
            update["htdata"] = values;
            update["htwhere"] = where;
            // Stores the layout under EnglishName OrderReport_Children through htdata and htwhere;
            // the returned Hashtable's ReturnFlag must be true.
            Assert.True((bool)new BLL_ErpReportModel().EditToReportModel(update)["ReturnFlag"]);

            // 开单's 打印 with the 儿童版 chosen; the preview is closed as soon as it shows.
            var report = new OBLERIX.Software.MainBusiness.ReportPrint.ReportPrintDataClass();
            string result;
            // The 50 ms timer closes the preview without printing.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "PrintPreviewSmallForm");
                    if (preview == null) return;
                    timer.Stop();
                    preview.Close();
                };
                timer.Start();
                result = report.GetOrderReportData("26121700001", "OrderReport_Children");
            }

            // The string returned by GetOrderReportData must be empty.
            Assert.Equal("", result);
            // Nowpanel is private, so reflection reads the filled panel; its controls are mapped
            // by name to text, and a duplicated name would throw.
            Dictionary<string, string> printed = ((Panel)typeof(OBLERIX.Software.MainBusiness.ReportPrint.ReportPrintDataClass)
                .GetField("Nowpanel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(report)).Controls.Cast<Control>().ToDictionary(c => c.Name, c => c.Text);
            Assert.Equal("26121700001", printed["lblOrd_Number"]);
            // Sub-order values are joined with commas in sub-order order; the two times fall on
            // the same day and print as a single date.
            Assert.Equal("管理员,李四", printed["lblOrd_Photographer"]);
            Assert.Equal("2026-12-01", printed["lblOrd_PhotographyTime"]);
            Assert.Equal("OK,拍摄中", printed["lblOrd_PhotographyStatus"]);
        }
    }
}
