/*
 * Checks the inventory, finance and statistics screens after an admin login. WhileAnswering drives
 * modal windows: a 50 ms timer records and clicks away each new message box. It also posts each
 * new window of type T to a callback through BeginInvoke. The inventory and fixed-asset tests edit
 * a grid row and save, expecting one success box and the changed record. The other-income test
 * fills the entry window and expects no box and one listed row. The month-finance test seeds one
 * income and one expense, then reads the totals and today's row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// Inventory (a product's stock is set and saved), finance (an other income is entered) and statistics (the month
    /// finance shows the entered income and expenditure), each behind the login's software check.
    /// </summary>
    [Collection("WinForms")]
    public class InventoryFinanceStatisticsTests
    {
        public InventoryFinanceStatisticsTests()
        {
            LogInAsAdmin();
        }

        /// <summary>
        /// Runs action while a timer hands each visible window of type T to answer once and clicks away every message
        /// box; returns the messages shown.
        /// </summary>
        private static List<string> WhileAnswering<T>(Action action, Action<T> answer) where T : Form
        {
            List<string> shown = new List<string>();
            // Every box or window handled so far is kept here, so none is answered twice.
            List<Form> answered = new List<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Boxes are checked first and the tick returns after one, so when T is
                    // FrmMessageBox the box branch handles it and answer is never called.
                    FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible && !answered.Contains(f));
                    if (box != null)
                    {
                        answered.Add(box);
                        shown.Add(string.Join("\n", All(box).Select(c => c.Text)));
                        // The first button in control order is pressed to dismiss the box.
                        All(box).OfType<Button>().First().PerformClick();
                        return;
                    }
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !answered.Contains(f));
                    if (form == null) return;
                    answered.Add(form);
                    // Answered after the tick returns, so that the timer can click away a message box the answer opens.
                    form.BeginInvoke(new Action(delegate
                    {
                        answer(form);
                        // A window the answer left open is closed, so the modal call inside action
                        // can return.
                        if (form.Visible) form.Close();
                    }));
                };
                timer.Start();
                // The action runs synchronously; the timer stops serving windows once the using
                // block disposes it.
                action();
            }
            return shown;
        }

        [Fact]
        public void InventorySavesTheQuantityTypedForAProduct()
        {
            BLL_ErpProduct products = new BLL_ErpProduct();
            // The product is seeded with quantity 2, so reading back 25 proves the typed value was
            // saved.
            Assert.True(products.Add(new Model_ErpProduct { Prod_Name = "相框 A4", Prod_Number = "P-J3-1", Prod_ClassName = "相框", Prod_Quantity = 2, Prod_IsEnabled = true }));
            int id = Convert.ToInt32(products.GetList("Prod_Number='P-J3-1'", "ID desc").Tables[0].Rows[0]["ID"]);

            List<string> shown;
            // Opening the form with the product's ID is expected to list only that product, as the
            // one-row check confirms.
            using (var form = new OBLERIX.Software.MainBusiness.InventoryManagement.FrmInventory { ID = id.ToString() })
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(form, "dgv1");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("相框 A4", grid.Rows[0].Cells["Prod_Name"].Value);

                shown = WhileAnswering<FrmMessageBox>(() =>
                {
                    // The quantity cell is made current before its value is set, as when a user
                    // types into it.
                    grid.CurrentCell = grid.Rows[0].Cells["Prod_Quantity"];
                    grid.Rows[0].Cells["Prod_Quantity"].Value = "25";
                    Find<Button>(form, "btnSave").PerformClick();
                }, box => { });
                form.Close();
            }

            // Single requires exactly one message box, the save's success box.
            Assert.Contains("保存成功！", Assert.Single(shown));
            Model_ErpProduct saved = products.GetModel(id);
            Assert.Equal(25, saved.Prod_Quantity);
            // The save must record the logged-in user's name as the updater.
            Assert.Equal(SuccessfulLogin.LoginUserModel.User_Name, saved.Prod_UpdateName);
        }

        [Fact]
        public void OtherIncomeEnteredThroughTheEntryWindowIsSavedAndListedForToday()
        {
            using (var form = new OBLERIX.Software.MainBusiness.FinancialManagement.FrmOtherIncome())
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(form, "dgv");
                // No other-income rows exist before the entry, so the grid starts empty.
                Assert.Equal(0, grid.Rows.Count);

                string method = null;
                List<string> shown = WhileAnswering<OBLERIX.Software.MainBusiness.FinancialManagement.OtherIncome.FrmOtherIncomeEntry>(
                    () => Find<Button>(form, "btnEntry").PerformClick(), entry =>
                    {
                        Find<Control>(entry, "txtOiae_ProjectName").Text = "场地出租";
                        Find<Control>(entry, "txtOiae_Money").Text = "350";
                        Find<Control>(entry, "txtOiae_ThePayer").Text = "李先生";
                        var methods = Find<OBLERIX.ComponentLibrary.ComboBoxTreeViewEx>(entry, "cmbPay_PaymentMethod");
                        // The first payment-method node is chosen by its text, and its Tag is kept
                        // as the value expected in Oiae_PaymentMethod.
                        methods.TextFindTag(methods.Nodes[0].Text);
                        method = methods.Nodes[0].Tag.ToString();
                        Find<Button>(entry, "btnSave").PerformClick();
                    });

                // A successful entry save shows no message box at all.
                Assert.Empty(shown);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("场地出租", grid.Rows[0].Cells["Oiae_ProjectName"].Value);
                Assert.Equal(350m, Convert.ToDecimal(grid.Rows[0].Cells["Oiae_Money"].Value));
                Assert.Equal("1", Find<Control>(form, "lblCount").Text);
                form.Close();

                // Read from the database as well as the grid, so the payer, the method code and
                // today's date are checked as stored.
                DataTable rows = new BLL_ErpOtherIncomeAndExpenses().View_ErpOtherIncomeAndExpenses("Oiae_Type='收入'").Tables[0];
                DataRow row = Assert.Single(rows.Rows.Cast<DataRow>());
                Assert.Equal("李先生", row["Oiae_ThePayer"].ToString().Trim());
                Assert.Equal(method, row["Oiae_PaymentMethod"].ToString().Trim());
                Assert.Equal(DateTime.Today, Convert.ToDateTime(row["Oiae_IEDatetime"]).Date);
            }
        }

        [Fact]
        public void MonthFinanceShowsTheDaysOtherIncomeAndExpenditure()
        {
            DateTime today = DateTime.Today;
            BLL_ErpOtherIncomeAndExpenses bll = new BLL_ErpOtherIncomeAndExpenses();
            // One income of 300 and one expense of 120, both at 10:00 today, give a net of 300 -
            // 120 = 180.
            foreach (var entry in new[] { new { Type = "收入", Name = "场地出租", Money = 300m }, new { Type = "支出", Name = "水电费", Money = 120m } })
            {
                Assert.True(bll.Add(new Model_ErpOtherIncomeAndExpenses
                {
                    Oiae_Type = entry.Type,
                    Oiae_ProjectName = entry.Name,
                    Oiae_Money = entry.Money,
                    Oiae_PaymentMethod = "ZFFSXJ",
                    Oiae_PersonHandling = SuccessfulLogin.LoginUserModel.User_Name,
                    Oiae_IEDatetime = today.AddHours(10),
                    Oiae_DividedShop = SuccessfulLogin.GetCompanyInfoID(),
                    Oiae_CreateDateTime = DateTime.Now,
                    Oiae_UpdateDateTime = DateTime.Now,
                    Oiae_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID
                }));
            }

            // As the year finance opens it for a month row.
            using (var form = new OBLERIX.Software.MainBusiness.StatisticalInquiry.FrmMonthFinance
            {
                DateTimeDay = today.ToString("yyyy-MM"),
                D_Year = today.Year.ToString(),
                D_Month = today.Month.ToString()
            })
            {
                form.Show();
                Application.DoEvents();
                // The totals are compared as text without decimals: "300", "120" and "180".
                Assert.Equal("300", Find<Control>(form, "txtTotalRevenue").Text);
                Assert.Equal("120", Find<Control>(form, "txtTotalExpenditure").Text);
                Assert.Equal("180", Find<Control>(form, "txtNetIncome").Text);

                DataGridView days = Find<DataGridView>(form, "dgvMonth");
                // The grid has one row per day of the month, for example 30 for April, and today's
                // row is at index Day - 1.
                Assert.Equal(DateTime.DaysInMonth(today.Year, today.Month), days.Rows.Count);
                DataGridViewRow day = days.Rows[today.Day - 1];
                Assert.Equal(300m, Convert.ToDecimal(day.Cells["OtherIncome"].Value));
                Assert.Equal(120m, Convert.ToDecimal(day.Cells["Expenditure"].Value));
                form.Close();
            }
        }

        [Fact]
        public void AFixedAssetSavedAfterMovingToAnotherRowWithTheKeyboardUpdatesTheRecordShown()
        {
            BLL_ErpFixedAssetManagement assets = new BLL_ErpFixedAssetManagement();
            foreach (string name in new[] { "投影仪", "打印机" })
            {
                Assert.True(assets.Add(new Model_ErpFixedAssetManagement
                {
                    Fam_Name = name, Fam_Specification = "", Fam_Quantity = 1, Fam_PurchasePrice = 800m, Fam_BuyDatetime = new DateTime(2024, 3, 1),
                    Fam_Custodian = "admin", Fam_Remark = "", Fam_PhotoAlbum = "", Fam_CreateDatetime = DateTime.Now, Fam_UpdateDatetime = DateTime.Now
                }));
            }

            List<string> shown;
            using (var form = new OBLERIX.Software.MainBusiness.InventoryManagement.FrmFixedAssetManagement())
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(form, "dgvfax");
                // Rows are found by name rather than position, since the grid's order is not
                // assumed.
                DataGridViewRow projector = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Fam_Name"].Value.ToString() == "投影仪");
                DataGridViewRow printer = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Fam_Name"].Value.ToString() == "打印机");
                grid.CurrentCell = projector.Cells["Fam_Name"];
                // Control.OnClick is protected, so reflection raises the grid's Click as a mouse
                // click would, making the form load the projector row into its fields.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
                Application.DoEvents();
                Find<Control>(form, "txtFam_Name").Text = "投影仪（会议室）";
                // Mono's date picker refuses the stored date text, so the click stops loading before the price and the date.
                Find<Control>(form, "txtFam_PurchasePrice").Text = "800";
                ((DateTimePicker)Find<Control>(form, "txtUser_EntryTime")).Checked = true;

                shown = WhileAnswering<FrmMessageBox>(() =>
                {
                    // Moving the current cell to the printer row, as keyboard navigation would,
                    // must not redirect the save: the projector record stays the one updated.
                    grid.CurrentCell = printer.Cells["Fam_Name"];
                    Find<Button>(form, "btnSave").PerformClick();
                }, box => { });
                form.Close();
            }

            // The single box must carry the update-success text, not an add message.
            Assert.Contains("更新成功！", Assert.Single(shown));
            DataTable stored = assets.GetList("1=1", "ID desc").Tables[0];
            // Both lists are sorted before comparing, so only the stored names count: the
            // projector renamed, the printer unchanged, and no extra row.
            Assert.Equal(new[] { "投影仪（会议室）", "打印机" }.OrderBy(n => n), stored.Rows.Cast<DataRow>().Select(r => r["Fam_Name"].ToString()).OrderBy(n => n));
        }
    }
}
