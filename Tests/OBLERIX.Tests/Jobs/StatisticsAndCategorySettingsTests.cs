/*
 * These tests drive the statistics forms and the customer area settings against the test database.
 * Each test seeds rows with SQLHelper or a BLL Add. It then either opens the forms and reads what
 * they show, or calls BLL_ErpOrder.Func_GetEmployeeAnalysis and reads what it returns, and it also
 * checks what the database holds afterwards. Answering runs the UI steps while a timer clicks
 * through every message box and hands one chosen window to a callback. Membership of the
 * "WinForms" collection keeps these tests from running in parallel with the other tests in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.StatisticalInquiry;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// Statistics (the day report opened from the month report, its audit, and the costing) and the category settings
    /// (客户区域设置), behind the login's software check.
    /// </summary>
    [Collection("WinForms")]
    public class StatisticsAndCategorySettingsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the admin login happens before every test.
        /// The seeded rows and the audited text read the logged-in user from SuccessfulLogin.
        /// </summary>
        public StatisticsAndCategorySettingsTests()
        {
            LogInAsAdmin();
        }

        /// <summary>
        /// Runs act while a timer answers each message box with Yes or OK, and hands each window that ready() accepts
        /// to answer once, after the tick (so that the message boxes it opens are answered too); returns the messages.
        /// </summary>
        private static List<string> Answering(Action act, Func<Form, bool> ready = null, Action<Form> answer = null)
        {
            // The texts of the message boxes, in the order the timer answered them.
            List<string> shown = new List<string>();
            // Each form is handled at most once, so a box that is still visible on a later tick is
            // not clicked again, and answer runs only once per window.
            HashSet<Form> answered = new HashSet<Form>();
            // A WinForms Timer ticks through the UI thread's message loop, so it fires only while
            // act pumps messages (DoEvents or a modal loop). Disposing it at the end of the using
            // stops it.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // ready lets the caller wait until a window has loaded its data. A non-null
                    // ready therefore needs a non-null answer, because the matching form is passed
                    // to answer.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !answered.Contains(f) && (f is FrmMessageBox || (ready != null && ready(f))));
                    if (form == null) return;
                    answered.Add(form);
                    if (form is FrmMessageBox)
                    {
                        // The text of every control, one per line; callers pick out the message
                        // line from it.
                        shown.Add(string.Join("\n", All(form).Select(c => c.Text)));
                        (All(form).OfType<Button>().FirstOrDefault(b => b.Name == "btnYes") ?? All(form).OfType<Button>().First(b => b.Name == "btnOK")).PerformClick();
                        return;
                    }
                    // The form is already in answered, so a later tick cannot queue answer for it
                    // a second time.
                    form.BeginInvoke(new Action(() => answer(form)));
                };
                timer.Start();
                act();
            }
            return shown;
        }

        [Fact]
        public void TheDayReportOpenedFromTheMonthShowsAndAuditsTheDaysRecordsAndCostingTheOrdersCost()
        {
            // An order signed today with a customer, its costed product and its taker; its deposit; an expenditure.
            string admin = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // Customer C1 is the customer referenced by order O1 below.
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name) values ('C1', @n)", new SqlParameter("@n", "张伟"));
            // 3999 is the series price. It becomes the day's performance "3,999" and the costing's
            // selling price.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Class, Ord_SeriesPrice, Ord_CustomerListID, Ord_CustomerName1, Ord_CreateDatetime) values ('O1', '1', '3999', 'C1', @n, @d)",
                new SqlParameter("@n", "张伟"), new SqlParameter("@d", DateTime.Now));
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPerson (OrdPe_OrderNumber, OrdPe_OrdersPerson) values ('O1', @a)", new SqlParameter("@a", admin));
            // The cost price of 150 times the quantity of 2 gives 300, which the costing shows as
            // Costs. 3999 − 300 = 3699 is the gross profit.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderProductList (OPlist_OrderNumber, OPlist_ProdName, OPlist_CostPrice, OPlist_ProdQuantity, OPlist_Type) values ('O1', @n, 150, 2, '2')",
                new SqlParameter("@n", "水晶相册"));
            // A deposit of 1000 taken by the admin is the day's only revenue. With the 120
            // expenditure below, the net is 1000 − 120 = 880.
            SQLHelper.ExecuteSql("insert into tb_ErpPayment (Pay_OrdNumber, Pay_AmountOf, Pay_Category, Pay_PaymentMethod, Pay_OpenSingle, Pay_ThePayee, Pay_CreateDatetime) values ('O1', 1000, @c, 'ZFFSXJ', @a, @a, @d)",
                new SqlParameter("@c", "已缴定金"), new SqlParameter("@a", admin), new SqlParameter("@d", DateTime.Now));
            Assert.True(new BLL_ErpOtherIncomeAndExpenses().Add(new Model_ErpOtherIncomeAndExpenses
            {
                Oiae_Type = "支出", Oiae_ProjectName = "水电费", Oiae_Money = 120m, Oiae_PaymentMethod = "ZFFSXJ", Oiae_PersonHandling = admin,
                Oiae_IEDatetime = DateTime.Now, Oiae_DividedShop = SuccessfulLogin.GetCompanyInfoID(), Oiae_CreateDateTime = DateTime.Now, Oiae_UpdateDateTime = DateTime.Now
            }));

            string[] totals = null, audited = null;
            List<string> shown;
            DateTime today = DateTime.Today;
            using (var month = new FrmMonthFinance { DateTimeDay = today.ToString("yyyy-MM"), D_Year = today.Year.ToString(), D_Month = today.Month.ToString() })
            {
                DataGridView days = Find<DataGridView>(month, "dgvMonth");
                int dayRows = 0;
                // The clerk double-clicks today: the day report opens; its payment is audited.
                shown = Answering(() =>
                {
                    month.Show();
                    Application.DoEvents();
                    dayRows = days.Rows.Count;
                    // Rows are one per day of the month (checked below), so today's row is at
                    // index Day − 1.
                    days.CurrentCell = days.Rows[today.Day - 1].Cells["DayNumber"];
                    // OnDoubleClick is protected, so reflection raises the grid's DoubleClick as a
                    // user would, which opens the day report.
                    typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(days, new object[] { EventArgs.Empty });
                }, f => f is FrmDayFinance && Find<Control>(f, "txtReceived").Text != "", day =>
                {
                    totals = new[] { "txtTotalRevenue", "txtTotalExpenditure", "txtNetIncome", "txtTotalPerformance", "lblCount" }.Select(n => Find<Control>(day, n).Text).ToArray();
                    DataGridView grid = Find<DataGridView>(day, "dgv");
                    // With no row selected, the first audit click gives the "请选择你要审核的数据！" prompt,
                    // the first message expected below.
                    grid.ClearSelection();
                    Find<Button>(day, "btnFinancialAudit").PerformClick();
                    // The income row is the deposit. Auditing it shows a confirmation, which is
                    // answered Yes, then a success message.
                    grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["IncomeExpenditure"].Value.ToString() == "收入").Selected = true;
                    Find<Button>(day, "btnFinancialAudit").PerformClick();
                    audited = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProjectTitle"].Value + " " + r.Cells["FinancialAudit"].Value).ToArray();
                    // Closing the day report lets the nested message loop end, so control returns
                    // to the month form.
                    day.Close();
                });
                month.Close();
                // For example, a 30-day month gives 30 rows.
                Assert.Equal(DateTime.DaysInMonth(today.Year, today.Month), dayRows);
            }

            // Revenue 1000, expenditure 120, net 880, performance 3999, as displayed with group
            // separators.
            Assert.Equal(new[] { "1,000", "120", "880", "3,999", "2" }, totals);
            // From each box only the line holding a full-width ！ or ？ is kept, leaving out the
            // other control texts. The three messages must appear in this order.
            Assert.Equal(new[] { "请选择你要审核的数据！", "你确定要审核吗？", "审核成功！" }, shown.Select(s => s.Split('\n').First(l => l.Contains("！") || l.Contains("？"))).ToArray());
            // The audit cell carries the status followed by the auditor's user name.
            Assert.Contains("O1 已审核/" + SuccessfulLogin.LoginUserModel.User_Name, audited);
            // The audit is also written to the payment row, not only to the grid.
            Assert.Equal("已审核", SQLHelper.GetSingle("select Pay_FinancialAudit from tb_ErpPayment where Pay_OrdNumber = 'O1'").ToString());

            using (var costing = new FrmCosting())
            {
                costing.Show();
                Application.DoEvents();
                // Assert.Single shows the costing lists O1 alone, one row for its one costed
                // product.
                DataGridViewRow row = Assert.Single(Find<DataGridView>(costing, "dgv").Rows.Cast<DataGridViewRow>());
                Assert.Equal(new object[] { "O1", "3,999.00", "300.00", "水晶相册", "150", "2" },
                    new[] { "Ord_Number", "SellingPrice", "Costs", "ProductNames", "UnitPrice", "Quantity" }.Select(c => row.Cells[c].Value).ToArray());
                // 3,999.00 − 300.00 = 3,699.00.
                Assert.Equal("3,699.00", Find<Control>(costing, "lblGrossProfit").Text);
                costing.Close();
            }
        }

        /// <summary>
        /// 员工业绩分析 credits an order to its taker alone: an employee whose number is the start of the taker's is not
        /// credited with it.
        /// </summary>
        [Fact]
        public void EmployeeAnalysisCreditsAnOrderOnlyToItsTaker()
        {
            // E1 is the first two characters of E10. The order's taker is E10, so a match on the
            // start of the number would wrongly credit E1.
            SQLHelper.ExecuteSql("insert into tb_ErpUser (User_Name, User_EmployeeID, User_Status) values (@a, 'E1', @s), (@b, 'E10', @s)",
                new SqlParameter("@a", "张伟"), new SqlParameter("@b", "李强"), new SqlParameter("@s", "在职"));
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_SeriesPrice, Ord_CreateDatetime) values ('O1', 1000, @d)", new SqlParameter("@d", DateTime.Now));
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPerson (OrdPe_OrderNumber, OrdPe_OrdersPerson) values ('O1', 'E10')");

            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Empty strings are passed for the four remaining filters. Each returned row is read
            // as a dictionary keyed by column name, and the result is mapped by user name.
            Dictionary<string, string> achievement = new BLL_ErpOrder().Func_GetEmployeeAnalysis(today, today, "", "", "", "")
                .Cast<IDictionary<string, object>>().ToDictionary(e => e["UserName"].ToString(), e => e["Achievement"].ToString());
            Assert.Equal("1000", achievement["李强"]);
            // E1 gets 0, so the taker is matched on the whole number.
            Assert.Equal("0", achievement["张伟"]);
        }

        /// <summary>
        /// With both commission proportions set to 0, 员工业绩分析 still runs and credits a shared add-on with nothing, as it
        /// does a shared order.
        /// </summary>
        [Fact]
        public void EmployeeAnalysisRunsWithBothProportionsAtZero()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpUser (User_Name, User_EmployeeID, User_Status) values (@a, 'E1', @s), (@b, 'E2', @s)",
                new SqlParameter("@a", "张伟"), new SqlParameter("@b", "李强"), new SqlParameter("@s", "在职"));
            // Both commission proportions set to 0 make any shared amount split to nothing.
            SQLHelper.ExecuteSql("insert into tb_ErpCommissionPercentage (Cp_ProportionCode, Cp_Proportion) values ('MainStoreProportion', 0), ('DeputyStoreProportion', 0)");
            // An add-on of 500 shared by E1 and E2 with no order row for O1. The analysis has to
            // handle it without the order.
            SQLHelper.ExecuteSql("insert into tb_ErpPlusPickItems (Plu_Number, Plu_OrdNumber, Plu_Amount, Plu_OpenSingle, Plu_CreateTime) values ('J1', 'O1', 500, 'E1,E2', @d)", new SqlParameter("@d", DateTime.Now));

            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Dictionary<string, string> achievement = new BLL_ErpOrder().Func_GetEmployeeAnalysis(today, today, "", "", "", "")
                .Cast<IDictionary<string, object>>().ToDictionary(e => e["UserName"].ToString(), e => e["Achievement"].ToString());
            // Each share is 500 × 0 = 0, for both employees.
            Assert.Equal("0", achievement["张伟"]);
            Assert.Equal("0", achievement["李强"]);
        }

        [Fact]
        public void AnAreaAddedInCustomerAreaSettingsIsStoredUnderTheCustomerAreaRoot()
        {
            using (var form = new OBLERIX.Software.MainBusiness.InitialSet.FrmCustomerAreaSet())
            {
                TreeView tree = Find<TreeView>(form, "trvSystemSet");
                List<string> shown = Answering(() =>
                {
                    form.Show();
                    Application.DoEvents();
                    // The tree's only root is the customer area node.
                    Assert.Equal("客户区域", tree.Nodes[0].Text);
                    tree.SelectedNode = tree.Nodes[0];
                    // Adding with an empty name gives "类别名称不能为空！" and stores nothing.
                    Find<Button>(form, "btnAdd").PerformClick();
                    // The root is selected again so that the named area is added under it.
                    tree.SelectedNode = tree.Nodes[0];
                    Find<Control>(form, "txtSc_ClassName").Text = "城东区";
                    Find<Button>(form, "btnAdd").PerformClick();
                });
                Assert.Contains(shown, s => s.Contains("类别名称不能为空！"));
                Assert.Contains(shown, s => s.Contains("保存成功！"));
                // The tree is looked up afresh after the add, and the root must hold exactly the
                // one new child.
                Assert.Equal(new[] { "城东区" }, Find<TreeView>(form, "trvSystemSet").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                form.Close();
            }
            // The stored row must hang under the category whose class code is AAAAAAC, matched
            // through Sc_ClassParentID.
            Assert.Equal(1, Convert.ToInt32(SQLHelper.GetSingle("select count(*) from tb_ErpSystemCategory c inner join tb_ErpSystemCategory p on c.Sc_ClassParentID = p.ID where p.Sc_ClassCode = 'AAAAAAC' and c.Sc_ClassName = @n",
                new SqlParameter("@n", "城东区"))));
        }
    }
}
