/*
 * Each test starts from a fresh database with admin logged in, seeds only the rows it needs
 * through SQLHelper, and then opens one screen. It uses Screen.Wait to pump the message loop until
 * the screen's grid or pager has filled, and then checks the listed rows and cells. Order writes a
 * minimal tb_ErpOrder row for the logged-in company, so it can only run after the constructor has
 * logged in.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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
    /// 流程监控's pager count, 取件's products of an order without sub-order, 前期收款's list of the early payments.
    /// </summary>
    [Collection("WinForms")]
    public class MonitorPickupPrePaymentTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own fresh database and
        /// login. The "WinForms" collection keeps these tests from running in parallel with others
        /// in it.
        /// </summary>
        public MonitorPickupPrePaymentTests()
        {
            LogInAsAdmin();
        }

        /// <summary>
        /// Ord_DividedShop comes from SuccessfulLogin.GetCompanyInfoID(), which relies on the login
        /// state that LogIn sets up. Ord_CreateDatetime is the current time.
        /// </summary>
        private static void Order(string number, string type)
        {
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_DividedShop, Ord_CreateDatetime) values (@n, @t, '1', @s, @d)",
                new SqlParameter("@d", DateTime.Now), new SqlParameter("@n", number), new SqlParameter("@t", type), new SqlParameter("@s", SuccessfulLogin.GetCompanyInfoID()));
        }

        [Fact]
        public void TheProcessMonitorsPagerCountsTheOrdersItLists()
        {
            Order("26120100001", "0");
            Order("26120100002", "0");
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.ProcessMonitorFormMain())
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgvData");
                OBLERIX.UCPager.ucPagerEx pager = Find<OBLERIX.UCPager.ucPagerEx>(form, "ucPagerEx1");
                // Wait polls up to 200 times with 50 ms sleeps, about ten seconds in all, and
                // returns silently on timeout. A screen that never loads therefore fails at the
                // asserts below, not here.
                Wait(() => pager.NMax > 0);
                Assert.Equal(2, grid.Rows.Count);
                // Two seeded orders should give two grid rows and a pager count of 2, so the pager
                // must count exactly the orders the grid lists.
                Assert.Equal(2, pager.NMax);
            }
        }

        [Fact]
        public void TheProcessMonitorColoursPiecesAndPickupByTheirOwnAlertDays()
        {
            // Films selected 25 days ago: within the starting alert days of 件齐 (30) and 取走 (45), past 看样's 20.
            Order("26120100005", "0");
            // The digital row hangs sub-order "26120100005_001" on the order, with its film
            // selection time set 25 days back.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber, Ordv_FilmSelectionTime) values ('26120100005', '26120100005_001', 0, @t)",
                new SqlParameter("@t", DateTime.Now.AddDays(-25)));
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.ProcessMonitorFormMain())
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgvData");
                OBLERIX.UCPager.ucPagerEx pager = Find<OBLERIX.UCPager.ucPagerEx>(form, "ucPagerEx1");
                Wait(() => pager.NMax > 0);
                // Assert.Single both requires exactly one listed row and returns it for the cell
                // checks.
                DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal("未齐", row.Cells["strPieceQi"].Value.ToString());
                Assert.NotEqual(System.Drawing.Color.Red, row.Cells["strPieceQi"].Style.BackColor);
                Assert.Equal("未取", row.Cells["strTakeAway"].Value.ToString());
                Assert.NotEqual(System.Drawing.Color.Red, row.Cells["strTakeAway"].Style.BackColor);
            }
        }

        [Fact]
        public void PickupShowsNoProductsOfOtherOrdersForAnOrderWithoutSubOrder()
        {
            // The order gets no product rows of its own.
            Order("26120100003", "3");
            // Another order's pickup product kept without a sub-order number.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderProductList (OPlist_OrderNumber, OPlist_ViceNumber, OPlist_ProdName, OPlist_Type) values ('26120100009', '', @p, '2')",
                new SqlParameter("@p", "精美相册"));
            using (var form = new OBLERIX.Software.MainBusiness.DoorCityProcess.TotakePieceFormMain())
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgvData");
                Wait(() => grid.Rows.Count > 0);
                DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                // An empty product name shows that the other order's 精美相册 was not attached to this
                // order.
                Assert.Equal("", row.Cells["商品名称"].Value.ToString());
            }
        }

        [Fact]
        public void PrePaymentListsTheDepositTakenAtTheOrderButNoLatePayment()
        {
            Order("26120100004", "0");
            // Each pair is an amount and a category: 1000 as 预约收款 and 300 as 后期收款. Both record the
            // logged-in user's employee ID as taker.
            foreach (string[] pay in new[] { new[] { "1000", "预约收款" }, new[] { "300", "后期收款" } })
            {
                SQLHelper.ExecuteSql("insert into tb_ErpPayment (Pay_OrdNumber, Pay_AmountOf, Pay_Category, Pay_CreateDatetime, Pay_OpenSingle) values ('26120100004', @a, @c, @d, @u)",
                    new SqlParameter("@u", SuccessfulLogin.LoginUserModel.User_EmployeeID), new SqlParameter("@a", pay[0]), new SqlParameter("@c", pay[1]), new SqlParameter("@d", DateTime.Now));
            }
            // The totals match the seeded data: Paid 1300 = 1000 + 300, and Arrears 2699 = Cope
            // 3999 − 1300.
            using (var form = new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmPrePayment { Ord_Number = "26120100004", Cope = 3999, Paid = 1300, Arrears = 2699 })
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgv");
                Wait(() => grid.Rows.Count > 0);
                DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                // The single row is the 1000 deposit, so the 300 后期收款 is left out of the list.
                Assert.Equal("预约收款", row.Cells["Pay_Category"].Value.ToString());
                // 婚纱开单 stores the taker as an employee ID; the window shows the employee's name.
                Assert.Equal(SuccessfulLogin.LoginUserModel.User_Name, row.Cells["Pay_OpenSingle"].Value.ToString());
            }
        }
    }
}
