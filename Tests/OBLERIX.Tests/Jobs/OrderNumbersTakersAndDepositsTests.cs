/*
 * These xUnit facts drive the studio's WinForms screens. They seed rows with SQLHelper, click
 * through a form and then check the database or the grids and labels the screens fill. The
 * constructor logs in as admin and keeps the returned user, whose name and employee ID later fill
 * an order's taker field. Answering wraps any click that opens modal windows: a timer answers each
 * window while the click is blocked in the modal loop, and the helper returns the message texts in
 * the order they appeared. The "WinForms" collection keeps these facts from running in parallel
 * with the other screen classes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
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
    /// The service order's order-number rule, and a wedding order's taker and deposit in the lists and reports that read them.
    /// </summary>
    [Collection("WinForms")]
    public class OrderNumbersTakersAndDepositsTests
    {
        /// <summary>
        /// Logged-in admin; its User_Name is what the order report and the piece entry must show as
        /// taker.
        /// </summary>
        private readonly Model_ErpUser user;

        public OrderNumbersTakersAndDepositsTests()
        {
            user = LogInAsAdmin();
        }

        /// <summary>Runs act while a timer answers message boxes (Yes or OK) and hands other new dialogs to answer; returns the messages.</summary>
        private static List<string> Answering(Action act, Action<Form> answer = null)
        {
            // One entry per message box, in the order shown. The first fact compares this sequence
            // with the expected save results.
            List<string> shown = new List<string>();
            // A form answered on one tick can still be open on the next, so it is remembered and
            // never clicked twice.
            HashSet<Form> answered = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread even inside the nested message loop of
            // ShowDialog. That is why act can block on a modal window and still be answered.
            // Disposing it when act returns stops it from answering windows opened later.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // FirstOrDefault takes the earliest matching open form. FrmLoadHandling
                    // windows are never picked, even when modal.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !answered.Contains(f) && !(f is FrmLoadHandling));
                    if (form == null) return;
                    answered.Add(form);
                    if (form is FrmMessageBox)
                    {
                        // Records the first control text containing 保存, or null when none does.
                        // The first fact depends on this text being the save result.
                        shown.Add(All(form).Select(c => c.Text).FirstOrDefault(t => t.Contains("保存")));
                        (All(form).OfType<Button>().FirstOrDefault(b => b.Name == "btnYes") ?? Find<Button>(form, "btnOK")).PerformClick();
                        return;
                    }
                    // BeginInvoke queues the callback, so the Tick handler has returned before the
                    // callback fills and confirms the dialog.
                    form.BeginInvoke(new Action(() => answer(form)));
                };
                // Started before act because act only returns once every modal window it opened
                // has been closed.
                timer.Start();
                act();
            }
            return shown;
        }

        /// <summary>
        /// Generates the next service-customer order number, then takes it with a plain row, so the
        /// screen's first save collides with it.
        /// </summary>
        [Fact]
        public void TheServiceOrderRefusesATakenNumberAndItsNextSaveTakesTheFollowingOne()
        {
            // GenerateNewMainOrderNo is called with the prefix for 服务客户. The last assert calls it
            // again to check that the counter moved on.
            Func<string> next = () => new BLL_ErpOrder().GenerateNewMainOrderNo(SuccessfulLogin.GetPrefix(EnumPublic.OrderNumberPrefixType.服务客户));
            string taken = next();
            // The seeded row is of type '0'. A service order saved by the form is found by type
            // '3' at the later query, so the two cannot be confused.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class) values (@n, '0', '1')", new SqlParameter("@n", taken));
            List<string> shown;
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm())
            {
                // ShowServiceOrder opens the form for the given user so its intention-save button
                // is ready.
                ShowServiceOrder(form, user);
                // 保存意向订单 twice: the taken number is refused, the second save is stored.
                shown = Answering(() => { Find<Button>(form, "btnIntSave").PerformClick(); Find<Button>(form, "btnIntSave").PerformClick(); });
            }
            // Exactly two message boxes: a failure for the first save and a success for the
            // second.
            Assert.Equal(new[] { "保存失败", "保存成功" }, shown);
            // The only type '3' row is the one the form stored, since the seeded row is type '0'.
            string saved = SQLHelper.GetSingle("select Ord_Number from tb_ErpOrder where Ord_Type = '3'").ToString();
            Assert.NotEqual(taken, saved);
            // The colliding save must not have overwritten the seeded row's type.
            Assert.Equal("0", SQLHelper.GetSingle("select Ord_Type from tb_ErpOrder where Ord_Number = @n", new SqlParameter("@n", taken)).ToString());
            // The count advanced after the commit too: the next order gets another number.
            Assert.NotEqual(saved, next());
        }

        [Fact]
        public void TheOrderReportKeepsTheConditionDialogsCustomerSourceOnItsSecondPage()
        {
            // Three wedding orders; the middle one came from another source. The report shows one order a page.
            foreach (string[] order in new[] { new[] { "26010100001", "网络" }, new[] { "26010100002", "路过" }, new[] { "26010100003", "网络" } })
                SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_CustomerSource, Ord_DividedShop, Ord_CreateDatetime) values (@n, '0', '1', @s, 'SSN001', GETDATE())",
                    new SqlParameter("@n", order[0]), new SqlParameter("@s", order[1]));
            // The wedding edition makes the report list wedding orders like the seeded ones.
            SuccessfulLogin.SoftwareInfo.BusinessType = (int)OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版;
            // One row per page, so the two matching orders need two pages and the middle,
            // non-matching order would show up if paging dropped the condition.
            BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReportFormPageSize = 1;
            using (var report = new OBLERIX.Software.MainBusiness.CameraControlBook.OrderReportFormMain())
            {
                report.Show();
                DataGridView grid = Find<DataGridView>(report, "dgvData");
                // Wait polls until the report's first load has filled the grid.
                Wait(() => grid.Rows.Count > 0);
                // 条件查询: customer source 网络.
                Driving(() => Click(report, "btnConditionQuery"), new Dictionary<string, Action<Form>>
                {
                    ["ConditionQuerySamllForm"] = dialog =>
                    {
                        // The dialog is found by its form name in Driving's map and answered by
                        // filling the customer source and confirming.
                        Find<Control>(dialog, "cmbCustomerSource").Text = "网络";
                        Click(dialog, "btnOK");
                    },
                });
                // Moving to page two must keep the condition chosen in the dialog.
                Click(report, "btnNext");
                // Page two holds a single row, and it must not be the order with the other source.
                Assert.NotEqual("26010100002", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["订单号"].Value.ToString());
                // The total in the info label counts only the two orders that match the condition.
                Assert.StartsWith("共 2 条", Find<Label>(report, "lblInfo").Text);
            }
        }

        [Fact]
        public void AWeddingOrdersTakerAndDepositReachTheEditionsOrderReportThePieceEntryAndTheDayReport()
        {
            // A package category under the category whose code is AAAAAAB, given code TXLBHS,
            // which the package below refers to.
            SQLHelper.ExecuteSql("insert into tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete) select @n, 'TXLBHS', ID, 0, 0, 0 from tb_ErpSystemCategory where Sc_ClassCode = 'AAAAAAB'",
                new SqlParameter("@n", "婚纱套系"));
            // Package TX0001 in that category at 3999, the amount the 1000 deposit falls short of.
            SQLHelper.ExecuteSql("insert into tb_ErpPackages (Pak_PackagesID, Pak_Name, Pak_PackagesClass, Pak_UnitPrice, Pak_IntoTheArchive, Pak_IntoTheBook, Pak_IsDisable) values ('TX0001', @n, 'TXLBHS', 3999, '30', '20', 0)",
                new SqlParameter("@n", "浪漫套系"));
            // One sight, later given to the package as gift merchandise of type 2 with the sight's
            // ID as product number.
            SQLHelper.ExecuteSql("insert into tb_ErpTheScenery (Tsc_Name, Tsc_Rating, Tcs_Category, Tsc_IsDisable) values (@n, 'BEBBBCADDEBFJDFFC', 1, '0')", new SqlParameter("@n", "海景"));
            SQLHelper.ExecuteSql("insert into tb_ErpPackagesGiftMerchandise (Pgm_PackagesCode, Pgm_GiveType, Pgm_ProductNumber, Pgm_ProductName, Pgm_Quantity) select 'TX0001', 2, CAST(ID as nvarchar(20)), Tsc_Name, 1 from tb_ErpTheScenery");
            // SelectNode is non-public. Invoking it with ByMouse makes the tree combo react as to
            // a user's pick.
            MethodInfo selectNode = typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var form = new OBLERIX.Software.MainBusiness.DoorCityProcess.OnSingleWeddingFormMain())
            {
                form.Show();
                Application.DoEvents();
                ComboBoxTreeViewEx category = Find<ComboBoxTreeViewEx>(form, "cmbTaoXiCategory");
                // The first node is the seeded category, which makes the package selectable below.
                selectNode.Invoke(category, new object[] { category.TreeView.Nodes[0], TreeViewAction.ByMouse });
                foreach (string name in new[] { "cmbSeriesName", "cmbCustomerSource" })
                {
                    ComboBox box = Find<ComboBox>(form, name);
                    // The last item of each combo box is chosen, whatever the list holds.
                    box.SelectedIndex = box.Items.Count - 1;
                }
                Find<Control>(form, "txtOrdersPerson").Text = user.User_Name;
                // The taker field's Tag holds the employee ID, then "|0".
                Find<Control>(form, "txtOrdersPerson").Tag = user.User_EmployeeID + "|0";
                Find<Control>(form, "txtCus_Name1").Text = "张伟";
                Find<MaskedTextBox>(form, "txtCus_Telephone1").Text = "13800138000";
                Find<Control>(form, "txtCus_Name2").Text = "王芳";
                Find<DateTimePicker>(form, "txtCus_DayForMarriage").Value = new DateTime(2027, 5, 20);
                // A deposit of 1000 in cash, short of the package's 3999.
                Answering(() => Find<Button>(form, "btnOrdersSave").PerformClick(), pay =>
                {
                    // The payment dialog opened by the save is filled here: amount, the 现金 node of
                    // its method tree, then OK.
                    Find<Control>(pay, "txtAmount").Text = "1000";
                    ComboBoxTreeViewEx method = Find<ComboBoxTreeViewEx>(pay, "cmbPaymentMethod");
                    selectNode.Invoke(method, new object[] { method.TreeView.Nodes.Cast<TreeNode>().First(n => n.Text.Trim() == "现金"), TreeViewAction.ByMouse });
                    Find<Button>(pay, "btnOK").PerformClick();
                });
                form.Close();
            }

            // 订单报表 of the wedding edition lists the order with its taker.
            SuccessfulLogin.SoftwareInfo.BusinessType = (int)OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版;
            // The report is opened after the order form closed, so it reads the committed order.
            using (var report = new OBLERIX.Software.MainBusiness.CameraControlBook.OrderReportFormMain())
            {
                report.Show();
                DataGridView grid = Find<DataGridView>(report, "dgvData");
                Wait(() => grid.Rows.Count > 0);
                // The seeded database holds one order, so the grid has exactly one row and its 接单人
                // is the logged-in user.
                Assert.Equal(user.User_Name, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["接单人"].Value.ToString());
            }
            // 计件提成's entry finds the order by a customer's name and names its taker.
            using (var entry = new OBLERIX.Software.MainBusiness.FinancialManagement.PieceCommissionRecords.FrmWeddingEntry())
            {
                entry.Show();
                // Typing a name fills lstTextQuery with matches; Wait polls until one appears.
                Find<Control>(entry, "txtTextQuery").Text = "王芳";
                ListBox found = Find<ListBox>(entry, "lstTextQuery");
                Wait(() => found.Items.Count > 0);
                found.SelectedIndex = 0;
                // OnMouseClick is protected. Raising it through reflection makes the entry load
                // the selected order as a click would.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(found, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Assert.Equal(user.User_Name, Find<Control>(entry, "txtOrd_OrdersPerson").Text);
            }
            // The day report counts the deposit under 订单.
            DateTime today = DateTime.Today;
            // The deposit was taken today, so the day report is opened for today's date, given
            // both as yyyy-MM-dd text and as separate year, month and day strings.
            using (var day = new OBLERIX.Software.MainBusiness.StatisticalInquiry.FrmDayFinance { DateTimeDay = today.ToString("yyyy-MM-dd"), D_Year = today.Year.ToString(), D_Month = today.Month.ToString(), D_Day = today.Day.ToString() })
            {
                day.Show();
                Wait(() => Find<DataGridView>(day, "dgv").Rows.Count > 0);
                // One order is counted in the report's 订单 figure.
                Assert.Equal("1", Find<Control>(day, "txtOrderNumber").Text);
            }
        }
    }
}
