/*
 * Xunit tests in the "WinForms" collection that drive real forms and BLL classes against the test
 * database, then check what was stored and what the forms show. Each test seeds rows through BLL
 * Add calls or the AddUser and AddCategory helpers, works a form by finding its controls by name,
 * and reads results back from grids, labels or SQLHelper queries. Buttons that open modal dialogs
 * are pressed inside Answering or Driving, so the dialogs are answered instead of blocking the
 * test. The mail tests and the two-sales order test expect the logged-in user's name to be 管理员.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// Behind the login's software check: internal mail names its sender and recipients, the caller wizard lists
    /// other numbers and missed calls, the dress grid names a dress's category and area, and a two-sales order keeps
    /// its recorder and taker as employee IDs and lists them by name.
    /// </summary>
    [Collection("WinForms")]
    public class NamesCallsTwoSalesTests
    {
        private readonly Model_ErpUser admin;

        public NamesCallsTwoSalesTests()
        {
            // xUnit builds a new instance for each test, so every test starts logged in as admin.
            admin = LogInAsAdmin();
        }

        /// <summary>Runs act while a timer presses the first button of each message box and hands other dialogs to drive.</summary>
        private static void Answering(Action act, Action<Form> drive = null)
        {
            // Holds every dialog already handled, so a box that is still closing is not clicked
            // twice and a dialog still being driven is not handed over again.
            var seen = new HashSet<Form>();
            // A Windows Forms timer ticks through the message loop, including the loop of a modal
            // dialog that act is blocked on, so dialogs can be answered while act has not yet
            // returned. Disposing the timer after act stops it.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // LastOrDefault takes the most recently opened unhandled modal form, which is
                    // the one on top when dialogs are nested.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
                    if (dialog == null) return;
                    seen.Add(dialog);
                    // drive defaults to null, so only an act whose dialogs are all message boxes
                    // may leave it out. BeginInvoke queues drive on the dialog's thread, so the
                    // tick handler returns before drive runs.
                    if (dialog is FrmMessageBox) All(dialog).OfType<Button>().First().PerformClick();
                    else dialog.BeginInvoke((Action)(() => drive(dialog)));
                };
                timer.Start();
                act();
            }
        }

        /// <summary>
        /// The account and the employee ID get the same value, with department "1" and shop SSN001.
        /// The ID is returned so callers can compare stored columns against it.
        /// </summary>
        private static string AddUser(string name, string employeeId)
        {
            new BLL_ErpUser().Add(new Model_ErpUser { User_Account = employeeId, User_Name = name, User_EmployeeID = employeeId, User_Department = "1", User_DividedShop = "SSN001" });
            return employeeId;
        }

        [Fact]
        public void AMailSentToTwoUsersShowsItsSenderAndEachRecipientByName()
        {
            // No recipient is chosen on the form, yet the assertion below expects both the admin
            // and this user as recipients.
            AddUser("李四", "E002");
            using (var mail = new OBLERIX.Software.MainBusiness.BulletinBoard.FrmInternalMail())
            {
                mail.Show();
                Find<Control>(mail, "txtImail_Content").Text = "明天九点开会";
                Answering(() => Find<Button>(mail, "btnRelease").PerformClick());
            }
            // Takes the first mail of type '1', which relies on this being the only one sent.
            int id = Convert.ToInt32(new BLL_ErpInternalMail().View_ErpInternalMail("Imail_Type='1'").Tables[0].Rows[0]["ID"]);
            using (var shown = new OBLERIX.Software.MainBusiness.BulletinBoard.FrmSelectInternalMail { ID = id })
            {
                shown.Show();
                // Recipients are joined by a comma with no space, the admin first.
                Assert.Equal("管理员,李四", Find<Control>(shown, "txtImail_ToName").Text);
                // StartsWith is used because the label goes on after the sender's name.
                Assert.StartsWith("发布人（管理员）", Find<Control>(shown, "lblNR").Text);
            }
        }

        [Fact]
        public void AMailToADepartmentGoesToThatDepartmentsStaffOnly()
        {
            new BLL_ErpDepartment().Add(new Model_ErpDepartment { Dt_Name = "摄影部" });
            // The new department's ID is read back by name, because Add is not used for its return
            // value here.
            string photo = new BLL_ErpDepartment().GetList("Dt_Name='摄影部'").Tables[0].Rows[0]["ID"].ToString();
            new BLL_ErpUser().Add(new Model_ErpUser { User_Account = "E003", User_Name = "王五", User_EmployeeID = "E003", User_Department = photo, User_DividedShop = "SSN001" });
            using (var mail = new OBLERIX.Software.MainBusiness.BulletinBoard.FrmInternalMail())
            {
                mail.Show();
                // The assertion below holds only if index 1 is the department created above.
                Find<ComboBox>(mail, "cmbUser_Department").SelectedIndex = 1;
                Find<Control>(mail, "txtImail_Content").Text = "下午拍外景";
                Answering(() => Find<Button>(mail, "btnRelease").PerformClick());
            }
            // Imail_ToName holds employee IDs, not names. Only E003 is listed because the admin
            // sits in department "1", not in the new department.
            Assert.Equal("E003", new BLL_ErpInternalMail().View_ErpInternalMail("Imail_Type='1'").Tables[0].Rows[0]["Imail_ToName"]);
        }

        [Fact]
        public void ABulletinForOneEmployeeIsNotListedForAnEmployeeWhoseIdIsPartOfTheirs()
        {
            var bulletins = new BLL_ErpShopBulletin();
            Assert.True(bulletins.CreateBulletin("SSN001", "E12", "通知", "排班", "周六加班", "E12").Status);
            // The result's Data is cast to a list, and Single means exactly one bulletin is listed
            // for E12.
            Assert.Single((List<object>)((OBLERIX.Command.Result<object>)bulletins.GetBulletinList("", "E12", 1, 10, "", "")).Data);
            // "E1" is contained in "E12", so an empty list shows that the filter compares whole
            // IDs rather than substrings.
            Assert.Empty((List<object>)((OBLERIX.Command.Result<object>)bulletins.GetBulletinList("", "E1", 1, 10, "", "")).Data);
        }

        [Fact]
        public void TheCallerWizardListsAnAnsweredCallFromAnOtherNumberAndAMissedCall()
        {
            // What the caller-ID helper outside the program writes for each call.
            var calls = new BLL_ErpCallWizard();
            // Each call gets its own number, so the grid rows below show which status each list
            // picked up.
            calls.Add(new Model_ErpCallWizard { Callw_Status = "已接电话", Callw_Telephone = "13911112222", Callw_DateTime = DateTime.Now, Callw_UpdateDatetime = DateTime.Now });
            calls.Add(new Model_ErpCallWizard { Callw_Status = "未接电话", Callw_Telephone = "13933334444", Callw_DateTime = DateTime.Now, Callw_UpdateDatetime = DateTime.Now });
            using (var answered = new OBLERIX.Software.MainBusiness.CallerWizard.FrmCustomerCalls())
            {
                answered.Show();
                // Lets queued messages run, so the form's start-up work is done before the grid is
                // read.
                Application.DoEvents();
                // 其他号码 asks for Callw_Status='已接电话 ', which SQL Server matches with the trailing blank ignored.
                Find<Button>(answered, "btnOtherPhone").PerformClick();
                DataGridView grid = Find<DataGridView>(answered, "dgv");
                // Only the answered call is listed, not the missed one.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("13911112222", grid.Rows[0].Cells["Callw_Telephone"].Value);
            }
            using (var missed = new OBLERIX.Software.MainBusiness.CallerWizard.FrmMissedCall())
            {
                missed.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(missed, "dgv");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("13933334444", grid.Rows[0].Cells["Callw_Telephone"].Value);
            }
        }

        [Fact]
        public void AnEnteredDressIsListedWithTheNamesOfItsCategoryAndArea()
        {
            // The third argument is the code that the combo boxes below select by SelectedValue.
            AddCategory("BEAJBGADDCBAHFFA", "婚纱", "LFLBHS");
            AddCategory("BEAJBGADBHCCHEFEI", "A区", "BFQYA");
            using (var entry = new OBLERIX.Software.MainBusiness.InitialSet.FrmDressEntry())
            {
                entry.Show();
                Application.DoEvents();
                Find<ComboBox>(entry, "cmbFd_Category").SelectedValue = "LFLBHS";
                Find<ComboBox>(entry, "cmbFd_PlacedArea").SelectedValue = "BFQYA";
                Find<Control>(entry, "txtFd_Name").Text = "白色拖尾婚纱";
                Find<Control>(entry, "txtFd_Quantity").Text = "2";
                Find<Control>(entry, "txtFd_RentalPrice").Text = "300";
                Find<Control>(entry, "txtFd_SalePrice").Text = "2000";
                // Ticks the picker's checkbox, so a purchase date is part of the entry.
                Find<DateTimePicker>(entry, "txtFd_BuyDatetime").Checked = true;
                Answering(() => Find<Button>(entry, "btnSave").PerformClick());
                // After the save the grid is refreshed, and row 0 shows the category and area
                // names rather than their codes.
                DataGridViewRow row = Find<DataGridView>(entry, "dgv1").Rows[0];
                Assert.Equal("婚纱", row.Cells["Fd_CategoryName"].Value);
                Assert.Equal("A区", row.Cells["Fd_PlacedAreaName"].Value);
            }
        }

        [Fact]
        public void ADressWithAStoredPhotoIsShownWhenClickedAndDeleted()
        {
            byte[] photo;
            // A blank 20×20 PNG whose bytes are stored hex-encoded in Fd_PhotoAlbum.
            using (var bmp = new System.Drawing.Bitmap(20, 20))
            using (var ms = new System.IO.MemoryStream()) { bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png); photo = ms.ToArray(); }
            foreach (string number in new[] { "LF002", "LF001" })
            {
                Assert.True(new BLL_ErpFormalDress().Add(new Model_ErpFormalDress
                {
                    Fd_Number = number, Fd_Name = "白色拖尾婚纱", Fd_Quantity = 2, Fd_RentalPrice = 300m, Fd_SalePrice = 2000m, Fd_BuyDatetime = new DateTime(2025, 3, 8), Fd_Remark = "新款",
                    Fd_PhotoAlbum = OBLERIX.Software.MainBusiness.DoorCityProcess.PublicCodeClasses.ToHexString(photo)
                }));
            }
            using (var entry = new OBLERIX.Software.MainBusiness.InitialSet.FrmDressEntry())
            {
                entry.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(entry, "dgv1");
                // Setting CurrentCell to a hidden cell throws InvalidOperationException, so the
                // first visible cell is taken.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                grid.Rows[0].Selected = true;
                // Control.OnClick is protected, so it is invoked by reflection to raise the grid's
                // Click event as a mouse click would. An empty result means the click raised no
                // message.
                Assert.Empty(Driving(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty }), new Dictionary<string, Action<Form>>()));
                // The clicked row fills the form, including the date, the remark and the photo
                // decoded back into an image.
                Assert.Equal(new DateTime(2025, 3, 8), Find<DateTimePicker>(entry, "txtFd_BuyDatetime").Value.Date);
                Assert.Equal("新款", Find<Control>(entry, "txtFd_Remark").Text);
                Assert.NotNull(Find<PictureBox>(entry, "picFd_PhotoAlbum").Image);
                Assert.Contains(Driving(() => Click(entry, "btnDelete"), new Dictionary<string, Action<Form>>()), m => m.Contains("删除成功"));
                // One of the two dresses is left.
                Assert.Equal(1, Convert.ToInt32(SQLHelper.GetSingle("select count(1) from tb_ErpFormalDress")));
                // The other dress, reached by keyboard, shows no photo and is deleted all the same.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                grid.Rows[0].Selected = true;
                Assert.Contains(Driving(() => Click(entry, "btnDelete"), new Dictionary<string, Action<Form>>()), m => m.Contains("删除成功"));
                // Both dresses are now gone.
                Assert.Equal(0, Convert.ToInt32(SQLHelper.GetSingle("select count(1) from tb_ErpFormalDress")));
            }
        }

        [Fact]
        public void AnOtherPaymentsSearchWithoutANameOrPhoneListsEveryOrder()
        {
            new BLL_ErpCustomer().Add(new Model_ErpCustomer { Cus_CustomerNumber = "C001", Cus_Name = "周小琳", Cus_Telephone = "13911112222", Cus_CreateDateTime = DateTime.Now });
            new BLL_ErpTwoSalesOrder().Add(new Model_ErpTwoSalesOrder { Tsorder_Number = "QT001", Tsorder_CustomerNumber = "C001", Tsorder_Name = "水晶相册", Tsorder_Money = 880m, Tsorder_Quantity = "1", Tsorder_CreateDatetime = DateTime.Now });
            // An empty dictionary gives no name or phone filter, so the order should be listed.
            var found = (OBLERIX.Command.Result<object>)new BLL_ErpTwoSalesOrder().SearchOtherPaymentData(new Dictionary<string, string>(), admin.User_EmployeeID, 1, 10);
            Assert.Single((List<object>)found.Data);
        }

        [Fact]
        public void ATwoSalesOrderKeepsItsRecorderAndTakerAsEmployeeIdsAndListsThemByName()
        {
            // The returned value is used as the parent of 水晶相册 and is later expected in
            // Tsorder_Category.
            string album = AddCategory("BEBACDAJDFDDEACGJ", "相册", "EXXC");
            AddCategory(album, "水晶相册", "EXXCSJ");
            string taker = AddUser("李四", "E002");
            using (var entry = new OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder.FrmTwoSalesOrderEntry())
            {
                entry.Show();
                // Picks the tree node whose text is 水晶相册.
                Find<ComboBoxTreeViewEx>(entry, "CtvTsorder_Name").TextFindTag("水晶相册");
                Find<Control>(entry, "txtTsorder_CustomerName").Text = "周小琳";
                Find<Control>(entry, "txtTsorder_Money").Text = "880";
                Find<Control>(entry, "txtTsorder_Quantity").Text = "1";
                // btnSelect opens a non-message-box dialog, so drive picks 李四 in its tree and
                // confirms with OK.
                Answering(() => Find<Button>(entry, "btnSelect").PerformClick(), people =>
                {
                    Find<ComboBoxTreeViewEx>(people, "cmbtreev").TextFindTag("李四");
                    Find<Button>(people, "btnOK").PerformClick();
                });
                // The box shows the taker's name, while the check below expects the stored value
                // to be the employee ID.
                Assert.Equal("李四", Find<Control>(entry, "txtPay_OpenSingle").Text);
                Answering(() => Find<Button>(entry, "btnSave").PerformClick());
            }
            DataRow stored = SQLHelper.Query("select * from tb_ErpTwoSalesOrder").Tables[0].Rows[0];
            // The recorder is the logged-in user, kept as an employee ID.
            Assert.Equal(admin.User_EmployeeID, stored["Tsorder_PersonHandling"]);
            Assert.Equal(taker, stored["Tsorder_OpenSingle"]);
            // The order stores the parent category, not the chosen item 水晶相册.
            Assert.Equal(album, stored["Tsorder_Category"]);
            using (var list = new OBLERIX.Software.MainBusiness.FinancialManagement.FrmTwoSalesOrder())
            {
                // The form is never shown, so the grid must already be filled when it is
                // constructed.
                DataGridViewRow row = Find<DataGridView>(list, "dgv").Rows[0];
                // The list turns the stored IDs back into names.
                Assert.Equal("管理员", row.Cells["Tsorder_PersonHandling"].Value);
                Assert.Equal("李四", row.Cells["Tsorder_OpenSingle"].Value);
                Assert.Equal("相册", row.Cells["Tsorder_Category"].Value);
            }
        }
    }
}
