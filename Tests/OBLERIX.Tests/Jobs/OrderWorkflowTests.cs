/*
 * Exercises the studio's order workflow stages (门市流程) through their WinForms windows,
 * business-layer calls and the database. The constructor logs in as a wedding studio and seeds one
 * order with one sub-order and one sight; every test starts from that data. Some tests then log in
 * again with another business type, or update those rows. Stage windows are opened on the order's
 * row with OpenStageRow. Dialogs raised by clicks are answered either by a polling timer or by
 * Driving with handlers keyed by form name, and the texts Driving returns are then asserted. Tests
 * that write files use unique temporary folders and delete them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// The order workflow (门市流程) of a wedding studio: a new order reaches the stage lists as not yet done, and the
    /// film selection window saves the customer's choice.
    /// </summary>
    [Collection("WinForms")]
    public class OrderWorkflowTests
    {
        private const string Number = "26010100001";
        /// <summary>
        /// The sub-order number is the order number plus "_001". It keys the digital row, the
        /// photography row and the photo-print rows.
        /// </summary>
        private const string Vice = Number + "_001";

        public OrderWorkflowTests()
        {
            // Tests that need another edition log in again with a different BusinessType.
            LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)BusinessType.婚纱版 });
            // A wedding order as 婚纱开单 writes it: the order, its sub-order and its sight, no stage state given.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_SeriesName, Ord_SeriesPrice, Ord_DividedShop, Ord_CreateDatetime) values (@n, '0', @s, 3999, 'SSN001', GETDATE())",
                new SqlParameter("@n", Number), new SqlParameter("@s", "浪漫套系"));
            // The digital row starts with every stage field unset, which is why the stage lists
            // show the order as not yet done.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values (@n, @v, 0)", new SqlParameter("@n", Number), new SqlParameter("@v", Vice));
            // The photography row is given no Ordpg_PhotographyStatus; tests that need a shot
            // order set it to '1' themselves.
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, OrdPg_Sights) values (@n, @v, @s)",
                new SqlParameter("@n", Number), new SqlParameter("@v", Vice), new SqlParameter("@s", "海景"));
        }

        [Fact]
        public void ANewOrderIsListedByThePhotographyStageOfAWeddingStudioAsNotYetDone()
        {
            using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.PhotographedFormMain())
            {
                // The three status cells come from the unset stage fields, and the sight cell
                // comes from the photography row's 海景.
                DataGridViewRow row = OpenStageRow(stage, Number);
                Assert.Equal("未拍", row.Cells["拍摄状态"].Value.ToString());
                Assert.Equal("未修", row.Cells["初修状态"].Value.ToString());
                Assert.Equal("未设计", row.Cells["设计状态"].Value.ToString());
                Assert.Equal("海景", row.Cells["景点"].Value.ToString());
                stage.Close();
            }
        }

        [Fact]
        public void TheFilmSelectionWindowSavesTheTickedPhotosTheAddedPicksAndTheCustomersRequest()
        {
            // The order is photographed; the shooting's photos are imported into its original folder on the photo share.
            SQLHelper.ExecuteSql("update tb_ErpOrdersPhotography set Ordpg_PhotographyStatus = '1'");
            // The random name keeps runs from colliding. It names both the local temp folder and
            // the share segment of the UNC folder built below, and both are deleted in the finally
            // block.
            string share = "oblerix-test-" + Guid.NewGuid().ToString("N");
            string photos = Path.Combine(Path.GetTempPath(), share);
            Directory.CreateDirectory(photos);
            List<string> files = new List<string>();
            // Makes three blank 600x400 JPEGs, IMG_0001 to IMG_0003. files[i - 1] is the path
            // added just before each save.
            for (int i = 1; i <= 3; i++)
            {
                using (Bitmap photo = new Bitmap(600, 400))
                {
                    photo.SetResolution(72, 72);
                    files.Add(Path.Combine(photos, "IMG_000" + i + ".jpg"));
                    photo.Save(files[i - 1], ImageFormat.Jpeg);
                }
            }
            SelectPhotoHandling.ServerSddress = "127.0.0.1";
            // The setting string joins a label, the local folder, the share name, a flag and a
            // time. It is reset to null in the finally block so later tests do not pick it up.
            RedPhotoFilePathList.CurrentRedPhotoFilePathList = new RedPhotoFilePathList("原片保存目录>" + photos + "?" + share + "?True?2026-01-01 00:00:00");
            Model_ErpOrder order = new BLL_ErpOrder().GetModel("Ord_Number", Number);
            string folder = @"\\127.0.0.1\" + share + @"\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.PrimitivePicture) + @"\" + Number + @"\海景\";
            // The request dialog and the message boxes are answered as the customer and clerk do.
            List<string> shown = new List<string>();
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                // LastOrDefault takes the most recently opened visible modal form, which is the
                // one on top when dialogs are stacked.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog is frmSaveSelectPhotoInfo)
                {
                    // The request dialog is expected to have exactly one text box and one button.
                    // Single throws if that ever stops being true.
                    All(dialog).OfType<TextBox>().Single().Text = "第一张放大";
                    All(dialog).OfType<Button>().Single().PerformClick();
                }
                else if (dialog is FrmMessageBox)
                {
                    shown.Add(string.Join(" ", All(dialog).Select(c => c.Text)));
                    // Each message box is recorded by its controls' text and answered with its
                    // last button.
                    All(dialog).OfType<Button>().Last().PerformClick();
                }
            };
            answer.Start();
            try
            {
                // The import must succeed so the film selection window has photos to list.
                Assert.True(new PhotoImportExport(order, new BLL_ErpOrderDigital().GetModel("Ordv_ViceNumber", Vice)).ImportOriginalFilm(files.ToArray(), folder, "海景", null));
                using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.FilmSelectionFormMain())
                {
                    OpenStageRow(stage, Number).Selected = true;
                    All(stage).OfType<Button>().First(b => b.Name == "btnStartFilmSelection").PerformClick();
                    // The selection window has to stay open after the click returns. If it is
                    // missing, the assertion message shows the boxes that were recorded, which
                    // tells why.
                    Form window = Application.OpenForms.OfType<MainPhotoSelect>().SingleOrDefault();
                    Assert.True(window != null, string.Join(" / ", shown));
                    ListView list = All(window).OfType<ListView>().Single();
                    Assert.Equal(3, list.Items.Count);
                    // Ticks every photo except IMG_0002, so IMG_0001 and IMG_0003 become the saved
                    // selection checked below.
                    list.Items.Cast<ListViewItem>().Where(i => !i.Text.Contains("IMG_0002")).ToList().ForEach(i => i.Checked = true);
                    List<NumericUpDown> numbers = All(window).OfType<NumericUpDown>().ToList();
                    // The order of the spinners matters. The first one, 150, is read back as
                    // Plu_Amount, and the second one, 2, as Ordv_RealAddPickQuantity.
                    numbers[0].Value = 150;
                    numbers[1].Value = 2;
                    // Opens frmSaveSelectPhotoInfo, which the timer fills with the customer's
                    // request 第一张放大.
                    All(window).OfType<Button>().Single(b => b.Text == "客人要求").PerformClick();
                    All(window).OfType<Button>().Single(b => b.Text == "保存").PerformClick();
                    window.Close();
                    stage.Close();
                }
            }
            finally
            {
                // The timer is disposed first so it stops clicking; then the setting is cleared
                // and both photo folders are removed.
                answer.Dispose();
                RedPhotoFilePathList.CurrentRedPhotoFilePathList = null;
                Directory.Delete(photos, true);
                Directory.Delete(@"\\127.0.0.1\" + share, true);
            }

            Assert.Contains(shown, s => s.Contains("保存成功"));
            DataRow digital = SQLHelper.Query("select * from tb_ErpOrderDigital where Ordv_ViceNumber = @v", new SqlParameter("@v", Vice)).Tables[0].Rows[0];
            // Saving marks selection done, by the logged-in employee, today.
            Assert.Equal("1", digital["Ordv_FilmSelectionStatus"].ToString());
            Assert.Equal(SuccessfulLogin.LoginUserModel.User_EmployeeID, digital["Ordv_FilmSelectionName"].ToString());
            Assert.Equal(DateTime.Today, Convert.ToDateTime(digital["Ordv_FilmSelectionTime"]).Date);
            Assert.Equal("2", digital["Ordv_RealAddPickQuantity"].ToString());
            ProductSelectedPhotoInfo selection = new ProductSelectedPhotoInfo(digital["Ordv_SelectionFilm"].ToString(), Model_ErpOrder.DirectoryType.PrimitivePicture);
            // The stored names carry an upper-case .JPG although the files were written as .jpg,
            // so the expected list is upper-case.
            Assert.Equal(new[] { "IMG_0001.JPG", "IMG_0003.JPG" }, selection.GetSelectedPhotoAllList().OrderBy(p => p).ToArray());
            Assert.Equal("第一张放大", selection.CustomerRequest);
            // Single makes exactly one plus-pick row a requirement; its category must be the 选片二销
            // code.
            DataTable plusPicks = SQLHelper.Query("select Plu_Amount, Plu_TwoPinsCategory from tb_ErpPlusPickItems where Plu_OrdViceNumber = @v", new SqlParameter("@v", Vice)).Tables[0];
            Assert.Equal(150m, Convert.ToDecimal(plusPicks.Rows.Cast<DataRow>().Single()["Plu_Amount"]));
            Assert.Equal(BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销), plusPicks.Rows[0]["Plu_TwoPinsCategory"].ToString());
        }
    

        /// <summary>
        /// Deleting one photo of an order (客户相片 window) takes its file and notes and keeps the folder's other photos
        /// with their notes, though the other's name begins with the deleted one's.
        /// </summary>
        [Fact]
        public void DeletingAPhotoKeepsTheOtherPhotosOfItsFolderAndTheirNotes()
        {
            // The folder is <temp>/photos<guid>/26010100001/, written with forward slashes and
            // given Explain and Small subfolders.
            string dir = Path.Combine(Path.GetTempPath(), "photos" + Guid.NewGuid().ToString("N")) + "/" + Number + "/";
            Directory.CreateDirectory(dir + "Explain");
            Directory.CreateDirectory(dir + "Small");
            // IMG_0010 begins with IMG_001, so matching by name prefix would also take the second
            // photo or its note. The files are empty because only their presence is checked.
            foreach (string name in new[] { "Original_IMG_001.jpg", "Original_IMG_0010.jpg", "Explain/IMG_001_1.explain.jpg", "Explain/IMG_0010_1.explain.jpg" })
                File.WriteAllText(dir + name, "");
            try
            {
                // The path is handed over with backslashes.
                Assert.True(SelectPhotoHandling.DeletePhoto(Number, dir.Replace('/', '\\') + "Original_IMG_001.jpg"));
                Assert.False(File.Exists(dir + "Original_IMG_001.jpg"));
                Assert.False(File.Exists(dir + "Explain/IMG_001_1.explain.jpg"));
                Assert.True(File.Exists(dir + "Original_IMG_0010.jpg"));
                Assert.True(File.Exists(dir + "Explain/IMG_0010_1.explain.jpg"));
            }
            finally
            {
                // Trimming the final slash makes GetDirectoryName return the photos<guid> folder,
                // so the whole tree goes.
                Directory.Delete(Path.GetDirectoryName(dir.TrimEnd('/')), true);
            }
        }

        /// <summary>
        /// The selection of a product whose name has an apostrophe is saved as the film selection window writes it.
        /// </summary>
        [Fact]
        public void AFilmSelectionForAProductNamedWithAnApostropheIsSaved()
        {
            // The digital record is set up the way the film selection window sets it when saving.
            Model_ErpOrderDigital digital = new BLL_ErpOrderDigital().GetModel("Ordv_ViceNumber", Vice);
            digital.Ordv_FilmSelectionStatus = "1";
            digital.Ordv_FilmSelectionTime = DateTime.Now;
            digital.Ordv_RealAddPickQuantity = "0";
            ProductSelectedPhotoInfo info = new ProductSelectedPhotoInfo();
            // The apostrophe in the product name ends up inside the serialized selection string
            // that is saved.
            ProductSelectedInfo product = new ProductSelectedInfo(info) { ProductName = "Kid's album", UniquelyIdentity = Vice };
            product.AddPhoto("IMG_0001.jpg");
            info.AddProduct(product);
            string selection = info.ProductSelectedPhotoInfoString;

            // Uses the order's shop SSN001 and an empty product list. The string must then read
            // back exactly as it was written.
            Assert.True(new BLL_ErpOrder().SaveSelectionFilm("SSN001", Vice, selection, SuccessfulLogin.LoginUserModel.User_EmployeeID, digital, new List<Model_ErpOrderProductList>()));
            Assert.Equal(selection, SQLHelper.GetSingle("select Ordv_SelectionFilm from tb_ErpOrderDigital where Ordv_ViceNumber = @v", new SqlParameter("@v", Vice)).ToString());
        }

        /// <summary>
        /// The order's photo backup folder is stored when its name has an apostrophe.
        /// </summary>
        [Fact]
        public void APhotoBackupFolderNamedWithAnApostropheIsStored()
        {
            // The path with its apostrophe must be stored and read back unchanged.
            Assert.True(new BLL_ErpOrder().UpdateOrd_PhotoBackupPath(Number, @"D:\Backup\Kid's photos"));
            Assert.Equal(@"D:\Backup\Kid's photos", SQLHelper.GetSingle("select Ord_PhotoBackupPath from tb_ErpOrder where Ord_Number = @n", new SqlParameter("@n", Number)).ToString());
        }

        [Fact]
        public void ArrangingWorkForSeveralSelectedOrdersIsRefusedWhileOneOfThemIsStillBeingShot()
        {
            // The listed order is photographed; a second order has one sight shot and one not, so it is 拍摄中.
            const string Other = "26010100002";
            SQLHelper.ExecuteSql("update tb_ErpOrdersPhotography set Ordpg_PhotographyStatus = '1'");
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_SeriesName, Ord_SeriesPrice, Ord_DividedShop, Ord_CreateDatetime) values (@n, '0', @s, 2999, 'SSN001', GETDATE())",
                new SqlParameter("@n", Other), new SqlParameter("@s", "浪漫套系"));
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values (@n, @v, 0)", new SqlParameter("@n", Other), new SqlParameter("@v", Other + "_001"));
            // The second order has one sight shot ('1') and one not ('0'), which the stage shows
            // as 拍摄中. The first order's only sight is '1', shown as OK.
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, OrdPg_Sights, Ordpg_PhotographyStatus) values (@n, @v, '海景', '1'), (@n, @v, '内景', '0')",
                new SqlParameter("@n", Other), new SqlParameter("@v", Other + "_001"));
            using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.DigitalArrangeFormMain())
            {
                DataGridViewRow other = OpenStageRow(stage, Other);
                Assert.Equal("拍摄中", other.Cells["拍摄状态"].Value.ToString());
                DataGridViewRow current = OpenStageRow(stage, Number);
                Assert.Equal("OK", current.Cells["拍摄状态"].Value.ToString());
                other.Selected = true;
                // The click must be refused with 拍摄流程未完成. The handler for the work-arranging form
                // does nothing, and the assertion below requires that form never appears.
                List<string> shown = Driving(() => Click(stage, "btnAnPaiWork"), new Dictionary<string, Action<Form>> { { "AnPaiWorkSmallForm", f => { } } });
                stage.Close();
                Assert.Contains(shown, s => s.Contains("拍照流程未完成"));
                Assert.DoesNotContain("AnPaiWorkSmallForm", shown);
            }
        }
    

        [Fact]
        public void CachingOriginalsOnTheFilmSelectionStageWithNoOrderChosenAsksForAnOrder()
        {
            using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.FilmSelectionFormMain())
            {
                stage.Show();
                Application.DoEvents();
                // Clearing the current cell leaves no order chosen, so the click must prompt
                // 请选择订单.
                Find<DataGridView>(stage, "dgvData").CurrentCell = null;
                List<string> shown = Driving(() => Click(stage, "btnCacheNative"), new Dictionary<string, Action<Form>>());
                stage.Close();
                Assert.Contains(shown, s => s.Contains("请选择订单"));
            }
        }

        [Fact]
        public void ExportingFromTheRetouchStagesWithTheChildrensBoxTickedLooksForTheOrdersPhotos()
        {
            // A flagship studio with portrait photography on; the order is a children's order, shot, its photos not imported yet.
            LogIn("admin", new Model_SoftwareInfo { BusinessType = (int)BusinessType.旗舰版 });
            // The setting is turned on after this login. The update below changes every order's
            // type, and the constructor seeded only one.
            BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsEnablePhotoEdition = true;
            SQLHelper.ExecuteSql("update tb_ErpOrder set Ord_Type = '1'");
            SQLHelper.ExecuteSql("update tb_ErpOrdersPhotography set Ordpg_PhotographyStatus = '1'");
            // 初修 (导出原片, 导出修饰片) and 精修 (导出选中精片, 导出精修稿片).
            foreach (var stage in new Dictionary<Form, string[]>
            {
                { new OBLERIX.Software.MainBusiness.DoorCityProcess.RepairPieceFormMain(), new[] { "btnExportingZOOM", "btnExportRepairedPiece" } },
                { new OBLERIX.Software.MainBusiness.DoorCityProcess.RefinedRepairFormMain(), new[] { "btnExportSelectedGoodSlices", "btnExportRefinedPiece" } },
            })
            {
                // Each form was created when the dictionary was built; using disposes it once its
                // buttons are checked.
                using (Form form = stage.Key)
                {
                    form.Show();
                    Application.DoEvents();
                    // Calling OnClick through reflection dispatches to CheckBox's override, which
                    // toggles the box and raises Click as a user's click would. Setting Checked
                    // alone would not raise Click.
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<CheckBox>(form, "chkKidsVersion"), new object[] { EventArgs.Empty });
                    OpenStageRow(form, Number);
                    List<string> shown = Driving(() => { foreach (string button in stage.Value) Click(form, button); }, new Dictionary<string, Action<Form>>());
                    form.Close();
                    // No photos were imported, so each of the two export buttons must show one box
                    // whose first line is 此单未导片.
                    Assert.Equal(new[] { "此单未导片", "此单未导片" }, shown.Select(s => s.Split('\n')[0]));
                }
            }
        }

        [Fact]
        public void SendingOnePhotoToAMakerKeepsTheOtherPhotosOfTheSubOrderWithTheirState()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpVendor (Vd_Number, Vd_Name) values ('V001', @m)", new SqlParameter("@m", "彩印坊"));
            // Three photos of the sub-order in 相片冲印管理: one sent and completed, one sent and reworked, one not sent.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderPhotoPrints (Opps_OrderNumber, Opps_PhotoName, Opps_PhotoQuantity, Opps_PhotoArea, Opps_SendStatus, Opps_SendVendor, Opps_SendTime, Opps_CompletedStatus, Opps_ReworkStatus, Opps_ReworkRemark) values "
                + "(@v, 'IMG_0001', 1, '0.1', '1', @m, '2026-05-02', '1', '0', ''), (@v, 'IMG_0002', 1, '0.1', '1', @m, '2026-05-02', '0', '1', '划痕'), (@v, 'IMG_0003', 1, '0.1', '0', '', NULL, '0', '0', '')",
                new SqlParameter("@v", Vice), new SqlParameter("@m", "彩印坊"));
            // The window opens on the seeded order and its sub-order.
            using (var manage = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.PhotofinishingManageSmallForm { EntOrdNumber = Number, EntViceNumber = Vice })
            {
                manage.Show();
                DataGridView send = Find<DataGridView>(manage, "dgvData_S");
                // The current cell is on the third row, IMG_0003, the photo not yet sent.
                send.CurrentCell = send.Rows[2].Cells["相片名称"];
                Driving(() => Click(manage, "btnSendAll"),
                    new Dictionary<string, Action<Form>> { { "VendorSelectionSuperSmallForm", f => { DataGridView v = Find<DataGridView>(f, "dgvVendor"); v.CurrentCell = v.Rows[0].Cells[1]; Click(f, "btnOK"); } } });
                Driving(() => Click(manage, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            // The third photo now carries the vendor. The first two keep their completed flag,
            // rework flag and rework note, 划痕.
            Assert.Equal(new[] { "1 IMG_0001 彩印坊 1 0 ", "2 IMG_0002 彩印坊 0 1 划痕", "3 IMG_0003 彩印坊 0 0 " },
                SQLHelper.Query("select * from tb_ErpOrderPhotoPrints order by ID").Tables[0].Rows.Cast<DataRow>()
                    .Select(r => string.Join(" ", new[] { "ID", "Opps_PhotoName", "Opps_SendVendor", "Opps_CompletedStatus", "Opps_ReworkStatus", "Opps_ReworkRemark" }.Select(c => r[c].ToString()))));
        }

        [Fact]
        public void ClearingTheReworkOfAPhotoWithItsEmptyChoiceSavesItAsNotReworked()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpOrderPhotoPrints (Opps_OrderNumber, Opps_PhotoName, Opps_SendStatus, Opps_SendVendor, Opps_SendTime, Opps_CompletedStatus, Opps_ReworkStatus, Opps_ReworkRemark, Opps_ReworkTime) values (@v, 'IMG_0001', '1', @m, '2026-05-02', '0', '1', '划痕', '2026-05-03')",
                new SqlParameter("@v", Vice), new SqlParameter("@m", "彩印坊"));
            List<string> shown;
            using (var manage = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.PhotofinishingManageSmallForm { EntOrdNumber = Number, EntViceNumber = Vice })
            {
                manage.Show();
                // Tab index 1 holds the rework grid dgvData_R.
                Find<TabControl>(manage, "tabpanel").SelectedIndex = 1;
                // The rework cell double-clicked and its empty choice taken.
                DataGridView rework = Find<DataGridView>(manage, "dgvData_R");
                rework.CurrentCell = rework.Rows[0].Cells["返工"];
                // Raises a left double-click on row 0 of the 返工 column, which is what brings up
                // the cmbdgv_R chooser.
                typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(rework, new object[] { new DataGridViewCellMouseEventArgs(rework.Columns["返工"].Index, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)) });
                ComboBox choice = Find<ComboBox>(manage, "cmbdgv_R");
                // IndexOf("") selects the chooser's empty item.
                choice.SelectedIndex = choice.Items.IndexOf("");
                // Leaving the chooser is what writes its value back. Without this step, saving
                // would keep the old rework flag.
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(choice, new object[] { EventArgs.Empty });
                shown = Driving(() => Click(manage, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            Assert.Contains(shown, s => s.Contains("保存完成"));
            Assert.Equal("0", SQLHelper.GetSingle("select Opps_ReworkStatus from tb_ErpOrderPhotoPrints").ToString());
        }

        [Fact]
        public void APhotoReworkedFromTheMenuIsSavedOnlyWithAReasonAndACompletedOneSelectedWithItStaysAsItWas()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpOrderPhotoPrints (Opps_OrderNumber, Opps_PhotoName, Opps_SendStatus, Opps_SendVendor, Opps_SendTime, Opps_CompletedStatus, Opps_ReworkStatus) values "
                + "(@v, 'IMG_0001', '1', @m, '2026-05-02', '0', '0'), (@v, 'IMG_0002', '1', @m, '2026-05-02', '1', '0')",
                new SqlParameter("@v", Vice), new SqlParameter("@m", "彩印坊"));
            // Reads each photo's name and rework status in insert order, so each step can compare
            // both rows.
            Func<List<string>> stored = () => SQLHelper.Query("select Opps_PhotoName, Opps_ReworkStatus from tb_ErpOrderPhotoPrints order by ID").Tables[0].Rows.Cast<DataRow>()
                .Select(r => r[0] + " " + r[1]).ToList();
            using (var manage = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.PhotofinishingManageSmallForm { EntOrdNumber = Number, EntViceNumber = Vice })
            {
                manage.Show();
                Find<TabControl>(manage, "tabpanel").SelectedIndex = 1;
                // Both photos selected, the uncompleted one current; 返工 of the grid's right-click menu, its reason window
                // closed with no choice (nothing changes), then with the factory's fault.
                DataGridView rework = Find<DataGridView>(manage, "dgvData_R");
                rework.CurrentCell = rework.Rows[0].Cells["相片名称"];
                // Both rows are selected and the uncompleted IMG_0001 is current.
                rework.SelectAll();
                // The first step closes the reason window, so IMG_0001 stays "0". The second picks
                // the factory's fault, so IMG_0001 becomes "1". The completed IMG_0002 stays "0"
                // in both steps.
                foreach (var step in new[] { Tuple.Create<Action<Form>, string>(f => f.Close(), "0"), Tuple.Create<Action<Form>, string>(f => { Click(f, "rdoFactory"); Click(f, "btnOK"); }, "1") })
                {
                    // The menu handler is called directly, with a null sender and an item carrying
                    // the menu entry's text and tag.
                    Driving(() => manage.GetType().GetMethod("contextMenuStrip1_ItemClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(manage, new object[] { null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Text = "返工", Tag = "Rework" }) }),
                        new Dictionary<string, Action<Form>> { { "ReworkReasonSuperSmallForm", step.Item1 } });
                    // Each step is saved and must report 保存完成 before the stored rows are compared.
                    Assert.Contains(Driving(() => Click(manage, "btnSave"), new Dictionary<string, Action<Form>>()), s => s.Contains("保存完成"));
                    Assert.Equal(new[] { "IMG_0001 " + step.Item2, "IMG_0002 0" }, stored());
                }
            }
        }

        [Fact]
        public void ThePhotoPrintMonthSummaryListsThisMonthsPhotosAndThoseOfAChosenMaker()
        {
            // A portrait studio, whose summary takes no order-type clause; the order is a portrait order.
            LogIn("admin", new Model_SoftwareInfo { BusinessType = (int)BusinessType.写真版 });
            SQLHelper.ExecuteSql("update tb_ErpOrder set Ord_Type = '2'");
            SQLHelper.ExecuteSql("insert into tb_ErpVendor (Vd_Number, Vd_Name) values ('V001', @a), ('V002', @b)", new SqlParameter("@a", "彩印坊"), new SqlParameter("@b", "金像"));
            // Two photos completed this month, one by each maker, as the summary's view finds them (by the order number).
            SQLHelper.ExecuteSql("insert into tb_ErpOrderPhotoPrints (Opps_OrderNumber, Opps_PhotoName, Opps_SendStatus, Opps_SendVendor, Opps_SendTime, Opps_CompletedStatus, Opps_CompletedTime) values "
                + "(@n, 'IMG_0001', '1', @a, GETDATE(), '1', GETDATE()), (@n, 'IMG_0002', '1', @b, GETDATE(), '1', GETDATE())",
                new SqlParameter("@n", Number), new SqlParameter("@a", "彩印坊"), new SqlParameter("@b", "金像"));
            using (var month = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.PhotofinishingMonthSmallForm())
            {
                month.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(month, "dgvData");
                // With no maker chosen, both photos are listed.
                Assert.Equal(2, grid.Rows.Count);
                ComboBox maker = Find<ComboBox>(month, "cmbMaker");
                // Choosing 金像 narrows the list to that maker's one photo.
                maker.SelectedIndex = maker.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "金像");
                Application.DoEvents();
                Assert.Equal(1, grid.Rows.Count);
            }
        }
    }
}
