using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// A wedding order whose design pages are uploaded: 看设计 marks the order as looked at, and 刻盘 burns the design
    /// pages into the order's 设计片 folder.
    /// </summary>
    [Collection("WinForms")]
    public class LookDesignAndBurnTests : IDisposable
    {
        private const string Number = "26010100001";
        private const string Vice = Number + "_001";
        /// <summary>
        /// The Guid keeps each instance's share and temporary folder apart.
        /// </summary>
        private readonly string share = "oblerix-test-" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// The local folder holding the two pages; its name matches the share name.
        /// </summary>
        private readonly string pages;

        public LookDesignAndBurnTests()
        {
            LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)BusinessType.婚纱版 });
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_SinceOrderNumber, Ord_Type, Ord_SeriesName, Ord_DividedShop, Ord_CreateDatetime) values (@n, '', '0', @s, 'SSN001', GETDATE())",
                new SqlParameter("@n", Number), new SqlParameter("@s", "浪漫套系"));
            // The digital row is the sub-order the design stages work on, seeded with designer
            // status '2'.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber, Ordv_DesignerStatus) values (@n, @v, 0, '2')", new SqlParameter("@n", Number), new SqlParameter("@v", Vice));
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, OrdPg_Sights, Ordpg_PhotographyStatus) values (@n, @v, @s, '1')",
                new SqlParameter("@n", Number), new SqlParameter("@v", Vice), new SqlParameter("@s", "海景"));
            // The designer's two pages, uploaded into the order's folder of the design share.
            pages = Path.Combine(Path.GetTempPath(), share);
            Directory.CreateDirectory(pages);
            // Two pages, P01.jpg and P02.jpg, 600 by 400 pixels, which later tests expect to find
            // as two files.
            for (int i = 1; i <= 2; i++)
            {
                using (Bitmap page = new Bitmap(600, 400))
                {
                    page.Save(Path.Combine(pages, "P0" + i + ".jpg"), ImageFormat.Jpeg);
                }
            }
            SelectPhotoHandling.ServerSddress = "127.0.0.1";
            // This list is process-wide, so Dispose sets it back to null.
            RedPhotoFilePathList.CurrentRedPhotoFilePathList = new RedPhotoFilePathList("设计片保存目录>" + pages + "?" + share + "?True?2026-01-01 00:00:00");
            // The order's folder under the design-piece directory of the share.
            string folder = @"\\127.0.0.1\" + share + @"\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.DesignPiece) + @"\" + Number + @"\";
            // ImportDesignFilm must report success, or the constructor fails before any test runs.
            Assert.True(new PhotoImportExport(new BLL_ErpOrder().GetModel("Ord_Number", Number), new BLL_ErpOrderDigital().GetModel("Ordv_ViceNumber", Vice)).ImportDesignFilm(pages, folder, null));
        }

        public void Dispose()
        {
            RedPhotoFilePathList.CurrentRedPhotoFilePathList = null;
            Directory.Delete(pages, true);
            Directory.Delete(@"\\127.0.0.1\" + share, true);
        }

        [Fact]
        public void LookingAtTheDesignsMarksTheOrderLookedAtByTheUserNow()
        {
            List<string> shown = new List<string>();
            using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.DesignFormMain())
            using (Timer timer = Answering<LookDesign>(shown, look =>
            {
                // Every listed page is ticked before confirming.
                All(look).OfType<ListView>().Single().Items.Cast<ListViewItem>().ToList().ForEach(i => i.Checked = true);
                All(look).OfType<Button>().Single(b => b.Text == "保存确认").PerformClick();
                look.Close();
            }))
            {
                OpenStageRow(stage, Number);
                // The timer starts only after the row is open, so it answers only windows the
                // click opens.
                timer.Start();
                Click(stage, "btnLookDesignVersion");
                // Reopening the row reads the state fresh; 看设计状态 reads OK after confirming.
                Assert.Equal("OK", OpenStageRow(stage, Number).Cells["看设计状态"].Value.ToString());
                stage.Close();
            }

            Assert.Contains(shown, s => s.Contains("保存成功"));
            DataRow digital = SQLHelper.Query("select * from tb_ErpOrderDigital where Ordv_ViceNumber = @v", new SqlParameter("@v", Vice)).Tables[0].Rows[0];
            // The column stores the user's employee ID, not a display name.
            Assert.Equal(SuccessfulLogin.LoginUserModel.User_EmployeeID, digital["Ordv_LookDesignName"].ToString());
            Assert.Equal(DateTime.Today, Convert.ToDateTime(digital["Ordv_LookDesignTime"]).Date);
            // Two comma-separated entries, one for each confirmed page.
            Assert.Equal(2, digital["Ordv_DesignValidation"].ToString().Split(',').Length);
        }

        [Fact]
        public void ExportingTheDesignsWithTheChildrensBoxTickedPutsThePagesInTheChosenFolder()
        {
            // A flagship studio with portrait photography on; the order is a children's order, whose pages go in its sight's folder.
            LogIn("admin", new Model_SoftwareInfo { BusinessType = (int)BusinessType.旗舰版 });
            BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsEnablePhotoEdition = true;
            // The table holds only the seeded order, so this makes it a children's order.
            SQLHelper.ExecuteSql("update tb_ErpOrder set Ord_Type = '1'");
            // Children's pages are also imported into the sight's folder, 海景, under the order's
            // folder.
            string sight = @"\\127.0.0.1\" + share + @"\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.DesignPiece) + @"\" + Number + @"\海景\";
            Assert.True(new PhotoImportExport(new BLL_ErpOrder().GetModel("Ord_Number", Number), new BLL_ErpOrderDigital().GetModel("Ordv_ViceNumber", Vice)).ImportDesignFilm(pages, sight, null));
            string usb = pages + "-usb";
            Directory.CreateDirectory(usb);
            List<string> shown;
            using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.DesignFormMain())
            {
                stage.Show();
                Application.DoEvents();
                // OnClick is protected, so the children's box is clicked through reflection, as a
                // user click would do it.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<CheckBox>(stage, "chkKidsVersion"), new object[] { EventArgs.Empty });
                OpenStageRow(stage, Number);
                // 导出设计版 with the new-design choice, into the chosen folder; then 导出精修底片, of which there is none.
                shown = Driving(() => { Click(stage, "btnExporting"); Click(stage, "btnExportRefinementGoodPiece"); }, new Dictionary<string, Action<Form>>
                {
                    { "DesignExportOptionSuperSmallForm", option => { Find<RadioButton>(option, "rdoDesign").Checked = true; Click(option, "btnOK"); } },
                    { "DialogForm", folder =>
                        {
                            // The FolderBrowserDialog behind the dialog window is read from its
                            // private owner field.
                            FolderBrowserDialog dialog = (FolderBrowserDialog)folder.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(folder);
                            // The private selectedPath field is set to the temporary USB folder,
                            // and DialogResult OK then closes the window as if a folder had been
                            // chosen.
                            typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, usb);
                            folder.DialogResult = DialogResult.OK;
                        } },
                });
                stage.Close();
            }
            try
            {
                Assert.DoesNotContain(shown, s => s.Contains("导片出错"));
                // No refinement pages were imported, so 导出精修底片 shows 此单未导片.
                Assert.Contains(shown, s => s.Contains("此单未导片"));
                // The export writes into a folder named after the order with (设计片) appended, then
                // a subfolder for the sight, and both pages land there.
                Assert.Equal(2, Directory.GetFiles(Path.Combine(usb, Number + "(设计片)", "海景")).Length);
            }
            finally
            {
                Directory.Delete(usb, true);
            }
        }

        [Fact]
        public void BurningTheDesignPagesPutsThemInTheOrdersDesignFolderOnTheDisc()
        {
            // Burned discs are written as subfolders of Disc under the application's base
            // directory; those present beforehand are kept so the new one can be told apart.
            string discs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Disc");
            List<string> before = Directory.Exists(discs) ? Directory.GetDirectories(discs).ToList() : new List<string>();
            using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.KepanFormMain())
            {
                OpenStageRow(stage, Number);
                Driving(() => Click(stage, "btnCDBurning"), new Dictionary<string, Action<Form>>
                {
                    { "EngravedCDSmallForm", burn =>
                        {
                            Click(burn, "rdoSoftwareSelect");
                            // The other photo kinds are unticked so that only the design pages are
                            // burned.
                            foreach (string other in new[] { "chkSelectRefinementPhotos", "chkEarlyRepairAll", "chkOriginalPieceAll" }) Find<CheckBox>(burn, other).Checked = false;
                            Click(burn, "btnStart");
                        } },
                    { "MainForm", burner => All(burner).OfType<Button>().Single(b => b.Text == "刻录").PerformClick() },
                });
                stage.Close();
            }

            // Single requires that exactly one new disc folder appeared.
            string disc = Directory.GetDirectories(discs).Except(before).Single();
            try
            {
                Assert.Equal(new[] { Number + "(设计片)" }, Directory.GetDirectories(disc).Select(Path.GetFileName).ToArray());
                // Both pages are inside that order folder.
                Assert.Equal(2, Directory.GetFiles(Directory.GetDirectories(disc)[0]).Length);
            }
            finally
            {
                Directory.Delete(disc, true);
            }
        }

        [Fact]
        public void BurningAfterExportingToAUsbDiskStillOpensTheBurner()
        {
            string usb = pages + "-usb";
            Directory.CreateDirectory(usb);
            string discs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Disc");
            List<string> before = Directory.Exists(discs) ? Directory.GetDirectories(discs).ToList() : new List<string>();
            List<string> shown;
            using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.KepanFormMain())
            {
                OpenStageRow(stage, Number);
                // 导出U盘 puts the design pages into the chosen folder; 开始 then burns them.
                shown = Driving(() => Click(stage, "btnCDBurning"), new Dictionary<string, Action<Form>>
                {
                    { "EngravedCDSmallForm", burn =>
                        {
                            Click(burn, "rdoSoftwareSelect");
                            foreach (string other in new[] { "chkSelectRefinementPhotos", "chkEarlyRepairAll", "chkOriginalPieceAll" }) Find<CheckBox>(burn, other).Checked = false;
                            // Export to USB comes first, and its folder dialog is answered with
                            // the temporary folder below.
                            Click(burn, "btnExportUDisk");
                            Click(burn, "btnStart");
                        } },
                    { "DialogForm", folder =>
                        {
                            FolderBrowserDialog dialog = (FolderBrowserDialog)folder.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(folder);
                            typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, usb);
                            folder.DialogResult = DialogResult.OK;
                        } },
                    { "MainForm", burner => All(burner).OfType<Button>().Single(b => b.Text == "刻录").PerformClick() },
                });
                stage.Close();
            }
            try
            {
                Assert.Contains(shown, s => s.Contains("导出完毕"));
                // The burner's type name among the collected entries shows that it still opened
                // after the export.
                Assert.Contains("MainForm", shown);
            }
            finally
            {
                Directory.Delete(usb, true);
                // Removes any disc folder created during the run, whether or not the burner wrote
                // one.
                foreach (string disc in Directory.Exists(discs) ? Directory.GetDirectories(discs).Except(before) : new string[0]) Directory.Delete(disc, true);
            }
        }
    }
}
