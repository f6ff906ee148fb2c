/*
 * Drives the gold card member list, the other income and expenditure screen, SMS screens and the
 * SMS settings screen through their real WinForms controls, then checks grids, control text and
 * rows written to the database. Each test builds a form, shows it, fills controls found by name
 * and clicks buttons. Modal windows are answered by WhileAnswering's timer or by the shared
 * Driving helper, and both return the text they collected for assertions. The class's tests share
 * the "WinForms" xUnit collection, so xUnit runs them one after another rather than in parallel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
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
    /// Behind the studio server's check: the gold card member list, expenditures in
    /// 其他收支, and importing SMS numbers.
    /// </summary>
    [Collection("WinForms")]
    public class CardsExpendituresSmsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts logged in as the
        /// administrator.
        /// </summary>
        public CardsExpendituresSmsTests()
        {
            LogInAsAdmin();
        }

        /// <summary>
        /// Returns the last visible form of type T in Application.OpenForms; Last throws when none
        /// is visible, which fails the calling test.
        /// </summary>
        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last(f => f.Visible);
        }

        /// <summary>
        /// Runs action while a timer clicks away each message box (recording its text) and hands each new window of type
        /// T to answer once (after the tick, so that it may open message boxes itself), closing it if the answer left it open.
        /// </summary>
        private static List<string> WhileAnswering<T>(Action action, Action<T> answer = null) where T : Form
        {
            // Collects, in order, the joined control texts of each message box that was clicked
            // away.
            List<string> shown = new List<string>();
            // The timer ticks every 50 ms while a window stays open, so this list keeps a box or
            // answered window from being handled twice.
            List<Form> answered = new List<Form>();
            // This is the WinForms timer, whose Tick runs on the UI thread. It keeps firing while
            // a modal dialog opened inside action pumps messages; disposing it at the end of the
            // using block stops it.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Message boxes take priority over T windows, and each tick handles at most
                    // one window.
                    FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible && !answered.Contains(f));
                    if (box != null)
                    {
                        answered.Add(box);
                        // One entry per box: the Text of every control All yields, joined by
                        // newlines, so callers can search it with Contains.
                        shown.Add(string.Join("\n", All(box).Select(c => c.Text)));
                        // Dismisses the box with the first button All yields.
                        All(box).OfType<Button>().First().PerformClick();
                        return;
                    }
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !answered.Contains(f));
                    // With no answer given, only message boxes are handled and other windows of
                    // type T are left open.
                    if (form == null || answer == null) return;
                    // The window is marked before its answer is posted, so later ticks skip it
                    // while the answer is still pending.
                    answered.Add(form);
                    form.BeginInvoke(new Action(delegate { answer(form); if (form.Visible) form.Close(); }));
                };
                timer.Start();
                // Runs synchronously and returns only after every modal window it opened has
                // closed.
                action();
            }
            return shown;
        }

        [Fact]
        public void TheMemberListOpensANewCardAndManagesTheChosenCard()
        {
            using (var list = new OBLERIX.Software.MainBusiness.MembershipManage.GoldCardMemberFormMain())
            {
                list.Show();
                DataGridView grid = Find<DataGridView>(list, "dgvData");
                // The member list starts empty on the test database.
                Assert.Equal(0, grid.Rows.Count);

                Find<Button>(list, "btnOpenNewCard").PerformClick();
                var open = Open<OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.AddGoldCardMemberSmallForm>();
                Find<Control>(open, "txtCradNO").Text = "VIP0001";
                Find<Control>(open, "txtCradName").Text = "林小雨";
                Find<Control>(open, "txtTelephone").Text = "13800138000";
                // The second sex radio button is the one for 女.
                Find<RadioButton>(open, "rdoCus_Sex2_2").Checked = true;
                // Giving the generic Form with no answer clicks away message boxes only; Single
                // requires that saving showed exactly one box.
                Assert.Contains("保存成功", WhileAnswering<Form>(() => Find<Button>(open, "btnSave").PerformClick()).Single());
                // 女 is saved as Cus_Sex true, as every screen reads it.
                Assert.True(Convert.ToBoolean(OBLERIX.Helper.SQLHelper.GetSingle("select Cus_Sex from tb_ErpCustomer where Cus_Telephone = '13800138000'")));

                // The list refreshes after the save and now holds exactly the new card.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("VIP0001", row.Cells["卡号"].Value);
                Assert.Equal("林小雨", row.Cells["姓名"].Value);
                // The card and vice card buttons act on the selected row.
                row.Selected = true;
                Find<Button>(list, "btnCardManage").PerformClick();
                using (var card = Open<OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.GoldManagementSmallForm>())
                {
                    // StrNumber holds a key that differs from the typed card number VIP0001 shown
                    // in txtCardNo; for the first card on the test database it is M0000000001.
                    Assert.Equal("M0000000001", card.StrNumber);
                    Assert.Equal("VIP0001", Find<Control>(card, "txtCardNo").Text);
                    Assert.Equal("林小雨", Find<Control>(card, "txtHolder").Text);
                }
                Find<Button>(list, "btnViceCardManage").PerformClick();
                using (var vice = Open<OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.GoldCardViceManagementSmallForm>())
                {
                    Assert.Equal("M0000000001", vice.StrNumber);
                    Assert.Equal("林小雨", Find<Control>(vice, "txtHolder").Text);
                }
            }
        }

        [Fact]
        public void AnExpenditureEnteredInOtherIncomeIsListedUnderExpenditureAndStoredAsOne()
        {
            // An item under the 费用类别 root, as 系统类别 saves them
            BLL_ErpSystemCategory categories = new BLL_ErpSystemCategory();
            // Rows[0] throws unless a 费用类别 category already exists in the database.
            int root = Convert.ToInt32(categories.GetList("Sc_ClassName='费用类别'", "ID").Tables[0].Rows[0]["ID"]);
            // The new item's parent is that root's ID, so the entry form's project tree offers it.
            Assert.True(categories.Add(new Model_ErpSystemCategory { Sc_ClassName = "水电费", Sc_ClassCode = "FYLB01", Sc_ClassParentID = root }));

            using (var form = new OBLERIX.Software.MainBusiness.FinancialManagement.FrmOtherIncome())
            {
                form.Show();
                // Lets messages queued by showing the form run before any control is touched.
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(form, "dgv");
                // The expenditure radio must be set before 录入 so that the entry form of type
                // FrmCashExpendituresEntry opens.
                Find<RadioButton>(form, "radExpenditure").Checked = true;
                List<string> shown = WhileAnswering<OBLERIX.Software.MainBusiness.FinancialManagement.CashExpenditures.FrmCashExpendituresEntry>(
                    () => Find<Button>(form, "btnEntry").PerformClick(), entry =>
                    {
                        Find<Control>(entry, "txtOiae_Money").Text = "120";
                        // This first save has no project chosen, so it shows the 请选择项目名称 box,
                        // which the timer clicks away.
                        Find<Button>(entry, "btnSave").PerformClick();
                        // Picks the 水电费 item in the project tree combo, so the second save goes
                        // through.
                        Find<ComboBoxTreeViewEx>(entry, "CtvTsorder_Name").TextFindTag("水电费");
                        Find<Control>(entry, "txtTsorder_OpenSingle").Text = "李师傅";
                        Find<Button>(entry, "btnSave").PerformClick();
                    });

                // Single shows that the second save raised no message box.
                Assert.Contains("请选择项目名称", shown.Single());
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("水电费", row.Cells["Oiae_ProjectName"].Value);
                Assert.Equal(120m, Convert.ToDecimal(row.Cells["Oiae_Money"].Value));
                // Switching to income filters the grid, and the new expenditure is not listed
                // there.
                Find<RadioButton>(form, "radIncome").Checked = true;
                Assert.Equal(0, grid.Rows.Count);
                form.Close();
            }
            // Where the month and year finance read expenditures.
            DataRow stored = new BLL_ErpOtherIncomeAndExpenses().View_ErpOtherIncomeAndExpenses("Oiae_Type='支出'").Tables[0].Rows.Cast<DataRow>().Single();
            // The name typed into the open-single box is stored as the payer.
            Assert.Equal("李师傅", stored["Oiae_ThePayer"]);
            // 管理员 is the display name of the logged-in administrator.
            Assert.Equal("管理员", stored["User_Name"]);
            Assert.Equal(DateTime.Today, Convert.ToDateTime(stored["Oiae_IEDatetime"]).Date);
        }

        [Fact]
        public void ImportedNumbersAreTheCommaSeparatedOnesWithoutRepeats()
        {
            using (var form = new OBLERIX.Software.MainBusiness.SMSManagement.FrmShortSmsMessage())
            {
                form.Show();
                WhileAnswering<OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage.FrmImportNumbers>(
                    () => Find<Button>(form, "btnImportNumbers").PerformClick(), import =>
                    {
                        // The input holds a repeated number and a trailing comma.
                        Find<Control>(import, "txtProd_SalesPrice").Text = "13800138000,13900139000,13800138000,";
                        Find<Button>(import, "btnOk").PerformClick();
                    });
                // Each repeat keeps only its first occurrence, in input order, and the empty piece
                // after the trailing comma is dropped, so two numbers remain.
                Assert.Equal("13800138000,13900139000", Find<Control>(form, "richTelPhone").Text);
                Assert.Equal("2", Find<Control>(form, "txtPhoneCount").Text);
            }
        }

        [Fact]
        public void ClickingTheGuestGridWithNoRowSelectedKeepsTheNumbers()
        {
            using (var form = new OBLERIX.Software.MainBusiness.SMSManagement.FrmShortSmsMessage())
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgv");
                // Adds a row straight to the grid, with no data source behind it.
                grid.Rows.Add("1", "张伟", "13800138000");
                // With no row selected, the grid's click has no customer to add.
                grid.ClearSelection();
                Find<Control>(form, "richTelPhone").Text = "13900139000";

                // Control.OnClick is protected, so it is invoked through reflection to raise the
                // grid's Click. Any exception, including the TargetInvocationException wrapper
                // reflection throws, makes Record.Exception non-null and fails the assertion.
                Assert.Null(Record.Exception(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty })));
                Assert.Equal("13900139000", Find<Control>(form, "richTelPhone").Text);
            }
        }

        [Fact]
        public void ScreeningListsTheOrdersOnOpeningAndByKeyword()
        {
            // Three order customers; 周杰 and 林娜 share the first order, and 王芳 has the second order
            // alone.
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Type, Cus_Name, Cus_Sex, Cus_Telephone, Cus_ServiceType) values "
                + "('C1', '订单客户', @m, 0, '13800138000', 'Dress'), ('C2', '订单客户', @w, 1, '13900139000', 'Dress'), ('C3', '订单客户', @o, 1, '13700137000', 'Dress')",
                new SqlParameter("@m", "周杰"), new SqlParameter("@w", "林娜"), new SqlParameter("@o", "王芳"));
            // Ord_CustomerListID names each order's customers in order, and Ord_MainContact names
            // the first.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_SeriesName, Ord_SeriesPrice, Ord_DividedShop, Ord_CreateDatetime, Ord_CustomerListID, Ord_MainContact) values "
                + "('26121700001', '0', '1', @s, 3999, 'SSN001', GETDATE(), 'C1,C2', 'C1'), ('26121700002', '0', '1', @s, 3999, 'SSN001', GETDATE(), 'C3', 'C3')", new SqlParameter("@s", "经典婚纱"));
            string[] listed = null, found = null;
            using (var form = new OBLERIX.Software.MainBusiness.SMSManagement.FrmShortSmsMessage())
            {
                form.Show();
                // Driving answers the window whose type name is FrmScreening with the handler
                // below.
                List<string> shown = Driving(() => Click(form, "btnScreening"), new Dictionary<string, Action<Form>> { { "FrmScreening", f =>
                {
                    DataGridView grid = Find<DataGridView>(f, "dgv");
                    // Each row is flattened to its order number and two customer names, so an
                    // order with one customer ends in an empty name after the last space.
                    listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Ord_Number"].Value + " " + r.Cells["Ord_CustomerName1"].Value + " " + r.Cells["Ord_CustomerName2"].Value).ToArray();
                    Find<Control>(f, "txtKeyWords").Text = "林娜";
                    // A throw from the search is swallowed here, which leaves found null and fails
                    // the later assertion rather than breaking the dialog handler.
                    Record.Exception(() =>
                    {
                        Click(f, "btnSelcet");
                        found = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Ord_Number"].Value.ToString()).ToArray();
                    });
                } } });
                // The only entry collected is the dialog's name, so no message box appeared.
                Assert.Equal(new[] { "FrmScreening" }, shown);
            }
            // The second order is listed first; its missing second customer leaves a trailing
            // space.
            Assert.Equal(new[] { "26121700002 王芳 ", "26121700001 周杰 林娜" }, listed);
            // The keyword matches the second customer of the first order, so only that order
            // remains.
            Assert.Equal(new[] { "26121700001" }, found);
        }

        [Fact]
        public void ScreeningShowsALunarBirthdayOnItsSolarDayThisYear()
        {
            // Born and wed on the lunar 8/15, shown as this year's solar day of the lunar 8/15.
            string day = OBLERIX.Command.Command_ChineseCalendarInfo.FromLunarDate(DateTime.Today.Year, 8, 15).SolarDate.ToString("MM-dd");
            // A lunar flag of '1' makes the stored month and day, 08-15, count as a lunar date
            // rather than a solar one.
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Type, Cus_Name, Cus_Sex, Cus_Telephone, Cus_ServiceType, Cus_Birthday, Cus_BirthdayLunar, Cus_DayForMarriage, Cus_DayForMarriageLunar) values "
                + "('C1', '订单客户', @m, 0, '13800138000', 'Dress', '1990-08-15', '1', '2015-08-15', '1')", new SqlParameter("@m", "周杰"));
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_SeriesName, Ord_SeriesPrice, Ord_DividedShop, Ord_CreateDatetime, Ord_CustomerListID, Ord_MainContact) values "
                + "('26121700001', '0', '1', @s, 3999, 'SSN001', GETDATE(), 'C1', 'C1')", new SqlParameter("@s", "经典婚纱"));
            using (var form = new OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage.FrmScreening())
            {
                // The grid is found before Show, and DoEvents then lets the loading done on
                // showing fill it.
                DataGridView grid = Find<DataGridView>(form, "dgv");
                form.Show();
                Application.DoEvents();
                // Both dates show as MM-dd on this year's solar day, computed above with the same
                // calendar helper.
                Assert.Equal(day, grid.Rows[0].Cells["Cus_Birthday1"].Value);
                Assert.Equal(day, grid.Rows[0].Cells["Cus_DayForMarriage1"].Value);
            }
        }

        [Fact]
        public void BirthdayGreetingsLeaveOutCustomersWithoutABirthday()
        {
            // 赵敏 and 钱芳 hold the date kept for no birthday, as a solar and as a lunar date; 孙丽 was born on January 1.
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Type, Cus_Name, Cus_Sex, Cus_Telephone, Cus_ServiceType, Cus_Birthday, Cus_BirthdayLunar) values "
                + "('P1', '订单客户', @a, 1, '13500135000', 'Dress', '1753-01-01', '0'), ('P2', '订单客户', @b, 1, '13600136000', 'Dress', '1753-01-01', '1'), "
                + "('P3', '订单客户', @c, 1, '13700137000', 'Dress', '1990-01-01', '0')", new SqlParameter("@a", "赵敏"), new SqlParameter("@b", "钱芳"), new SqlParameter("@c", "孙丽"));
            // The .NET Chinese lunisolar calendar turns the lunar new year into a solar date.
            System.Globalization.ChineseLunisolarCalendar lunar = new System.Globalization.ChineseLunisolarCalendar();
            // The greetings are queued ahead by the lead time, for January 1 and then for the lunar new year's day (the hidden
            // 测试自动发送短信 button of 短信设置 runs this).
            foreach (DateTime day in new[] { new DateTime(DateTime.Today.Year + 1, 1, 1), lunar.ToDateTime(lunar.GetYear(DateTime.Today) + 1, 1, 1, 0, 0, 0, 0) })
            {
                // The lead time in days makes the target day the birthday day. For example, on
                // December 17 the first pass stores 15 for January 1.
                SQLHelper.ExecuteSql("update tb_ErpSystemConfigure set Sconfig_Value = @v, Sconfig_Remark = @r where Sconfig_Code = 'CustomersBirthday'",
                    new SqlParameter("@v", (day - DateTime.Today).Days.ToString()), new SqlParameter("@r", "生日快乐"));
                // Each pass queues greetings for the target day set just before it.
                new BLL_ErpSMSRecord().AutomaticallySentWedding();
            }
            // Only records with Smsr_BirthdayMarriage '0' are read.
            DataTable sent = SQLHelper.Query("select Smsr_RecipientNumber from tb_ErpSMSRecord where Smsr_BirthdayMarriage = '0'").Tables[0];
            // 赵敏's 1753-01-01 matches January 1 by month and day, and 钱芳's lunar 1/1 matches the
            // lunar new year, but neither is sent; 1753-01-01 is the smallest value SQL Server's
            // datetime holds.
            Assert.Equal(new[] { "13700137000" }, sent.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void SmsSettingsSavedOnAFreshDatabaseAreShownAgain()
        {
            LogInAsAdmin();
            using (var form = new OBLERIX.Software.MainBusiness.SMSManagement.FrmSMSSettings())
            {
                form.Show();
                Application.DoEvents();
                Find<Control>(form, "txtSmsa_AccountNumber").Text = "studio";
                Find<Control>(form, "txtSmsa_Password").Text = "secret";
                // The balance is given as 0 so the form has a value to save.
                Find<Control>(form, "txtSmsa_MoneyBalances").Text = "0";
                Find<RadioButton>(form, "radSmsa_SendTypes0").Checked = true;
                Find<CheckBox>(form, "chkCustomersBirthday").Checked = true;
                Find<NumericUpDown>(form, "numCustomersBirthday").Value = 3;
                Find<Control>(form, "txtCustomersBirthday").Text = "生日快乐";
                Find<Control>(form, "txtShopName").Text = "婚纱馆";
                // With no windows to answer, Driving clicks away message boxes and returns their
                // text.
                List<string> shown = Driving(() => Find<Button>(form, "btnSave").PerformClick(), new Dictionary<string, Action<Form>>());
                Assert.Contains(shown, s => s.Contains("保存成功"));
            }
            // A new instance reads the settings back from the database rather than from the first
            // form.
            using (var again = new OBLERIX.Software.MainBusiness.SMSManagement.FrmSMSSettings())
            {
                again.Show();
                Application.DoEvents();
                Assert.True(Find<CheckBox>(again, "chkCustomersBirthday").Checked);
                Assert.Equal(3, Find<NumericUpDown>(again, "numCustomersBirthday").Value);
                Assert.Equal("生日快乐", Find<Control>(again, "txtCustomersBirthday").Text);
                Assert.Equal("婚纱馆", Find<Control>(again, "txtShopName").Text);
            }
        }

        [Fact]
        public void PickingAServicePackageForACardListsThePackagesServices()
        {
            LogInAsAdmin();
            // The 儿童服务 category is added under the existing category with the given class code,
            // and its own code FWLB0001 is what the package's class points at.
            SQLHelper.ExecuteSql("insert into tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete) select @n, 'FWLB0001', ID, 0, 0, 0 from tb_ErpSystemCategory where Sc_ClassCode = 'BFAFADBEEJBAADDFE'", new SqlParameter("@n", "儿童服务"));
            SQLHelper.ExecuteSql("insert into tb_ErpMemberCardServiceContentSet (Msc_MemberServiceNumber, Msc_MemberServiceContent, Msc_CostPrice, Msc_SalePrice) values ('FW0001', @n, 20, 100)", new SqlParameter("@n", "精修"));
            SQLHelper.ExecuteSql("insert into tb_ErpMemberCardServicePackageSet (MscPs_PackageNumber, MscPs_PackageName, MscPs_PackagePrice, MscPs_PackageClass, MscPs_PackageStatus) values ('TX0001', @n, 300, 'FWLB0001', @s)", new SqlParameter("@n", "精修套餐"), new SqlParameter("@s", "上架"));
            // The package TX0001 contains the service FW0001 three times.
            SQLHelper.ExecuteSql("insert into tb_ErpMemberCardServicePackageContent (MscPc_PackageNumber, MscPc_MemberServiceNumber, MscPc_MemberServiceContent, MscPc_MemberServiceCount) values ('TX0001', 'FW0001', @n, 3)", new SqlParameter("@n", "精修"));
            SQLHelper.ExecuteSql("insert into tb_ErpMemberCard (Mc_Number, Mc_CradNumber, Mc_Money, Mc_Status, Mc_CardType) values ('MC0001', 'VIP0001', 0, '1', 'S')");
            // StrNumber carries the card's Mc_Number, so the form works on card MC0001.
            using (var form = new OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.DataSetServiceBoxSetSmallForm { StrNumber = "MC0001" })
            {
                form.Show();
                Application.DoEvents();
                ComboBoxTreeViewEx packages = Find<ComboBoxTreeViewEx>(form, "cmbtreevClass");
                // The package is the only node under its category in the dropdown tree.
                TreeNode package = packages.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == "儿童服务").Nodes.Cast<TreeNode>().Single();
                // SelectNode is private, so it is invoked through reflection with ByMouse, as a
                // mouse pick would call it, which fills the service grid.
                typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(packages, new object[] { package, TreeViewAction.ByMouse });
                DataGridViewRow row = Find<DataGridView>(form, "dgvData").Rows.Cast<DataGridViewRow>().Single();
                // The only row lists the package's service 精修 in one of its cells.
                Assert.Contains(row.Cells.Cast<DataGridViewCell>(), c => Convert.ToString(c.Value) == "精修");
            }
        }
    }
}
