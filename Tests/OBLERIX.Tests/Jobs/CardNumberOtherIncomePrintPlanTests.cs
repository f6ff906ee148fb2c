/*
 * Tests two jobs on live forms after an admin login. The first seeds an income record through the
 * business layer, selects it in the other-income grid, and expects the print button to open a
 * print preview window and no message box. The second saves a recharge plan with only a name and a
 * status. The plan must then show in the recharge screen's category list and be stored with a null
 * end date and status 1. Both tests press their buttons inside Closing. Closing's 50 ms timer
 * records and dismisses the windows those clicks open modally, so each click returns and the test
 * can compare what was shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// 其他收支's 打印 finds its grid's columns, and a recharge plan saved without an end date stays valid (the
    /// card number the card screen shows is checked in CardsExpendituresSmsTests).
    /// </summary>
    [Collection("WinForms")]
    public class CardNumberOtherIncomePrintPlanTests
    {
        public CardNumberOtherIncomePrintPlanTests()
        {
            // xUnit builds a new class instance for every test, so every test runs after a fresh
            // admin login; the seeded income takes its handler and shop from SuccessfulLogin.
            LogInAsAdmin();
        }

        /// <summary>Runs action while a timer records and closes every message box and other new window.</summary>
        private static List<string> Closing(Action action)
        {
            List<string> shown = new List<string>();
            // This snapshot makes the timer react only to windows that open after it is taken;
            // each handled window is appended as well, so it is reported once.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            using (Timer timer = new Timer { Interval = 50 })
            {
                // The tick fires from whatever message loop is running, including a modal
                // dialog's, so the action can block in a dialog and still be answered.
                timer.Tick += delegate
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !before.Contains(x));
                    if (f == null) return;
                    before.Add(f);
                    // A message box is recorded as the texts of all its controls joined by
                    // newlines; any other window is recorded by its type name, such as
                    // "PrintPreviewSmallForm".
                    shown.Add(f is FrmMessageBox ? string.Join("\n", All(f).Select(c => c.Text)) : f.GetType().Name);
                    // Closing the window, or pressing the box's first button, ends the modal loop,
                    // so the blocked click can return.
                    if (f is FrmMessageBox) All(f).OfType<Button>().First().PerformClick(); else f.Close();
                };
                timer.Start();
                // The action runs synchronously and the timer is disposed at the end of the using
                // block, so windows that open after the action returns are not handled.
                action();
            }
            return shown;
        }

        [Fact]
        public void PrintingAnOtherIncomeOpensItsReceipt()
        {
            Assert.True(new BLL_ErpOtherIncomeAndExpenses().Add(new Model_ErpOtherIncomeAndExpenses
            {
                Oiae_Type = "收入", Oiae_ProjectName = "场地租金", Oiae_Money = 300m, Oiae_ThePayer = "王先生", Oiae_PaymentMethod = "ZFFSXJ",
                Oiae_PersonHandling = SuccessfulLogin.LoginUserModel.User_EmployeeID, Oiae_IEDatetime = DateTime.Now,
                Oiae_DividedShop = SuccessfulLogin.GetCompanyInfoID(), Oiae_CreateDateTime = DateTime.Now, Oiae_UpdateDateTime = DateTime.Now
            }));
            using (var form = new OBLERIX.Software.MainBusiness.FinancialManagement.FrmOtherIncome())
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(form, "dgv");
                // Row 0 is the only seeded income; the expected list allows exactly one window,
                // the preview.
                grid.Rows[0].Selected = true;
                Assert.Equal(new[] { "PrintPreviewSmallForm" }, Closing(() => Find<Button>(form, "btnPrint").PerformClick()));
            }
        }

        [Fact]
        public void APlanSavedWithoutAnEndDateStaysValidWhenTheRechargeScreenLoads()
        {
            using (var plans = new MemberCardRechargeTypeSetSuperSmallForm())
            {
                plans.Show();
                Find<Control>(plans, "txtRechargeName").Text = "开业充值";
                Find<ComboBox>(plans, "cmbStatus").SelectedIndex = 0;
                // Single requires the save to show exactly one message box, and that box must
                // contain the success text.
                Assert.Contains("保存成功", Closing(() => Find<Button>(plans, "btnSaveed").PerformClick()).Single());
            }
            using (var recharge = new GoldCardRechargeSuperSmallForm())
            {
                recharge.Show();
                // The plan just saved must be the first item of the recharge category combo.
                Assert.Equal("开业充值", Find<ComboBox>(recharge, "cmbRechargeCategory").Items[0].ToString());
            }
            // Single also requires the table to hold this one plan and no other.
            DataRow plan = SQLHelper.Query("select Mcrts_DateEnd, Mcrts_Status from tb_ErpMemberCardRechargeTypeSet").Tables[0].Rows.Cast<DataRow>().Single();
            // The end date was never set, so it must be stored as database NULL; selecting status
            // index 0 is expected to store 1.
            Assert.Equal(DBNull.Value, plan["Mcrts_DateEnd"]);
            Assert.Equal(1, Convert.ToInt32(plan["Mcrts_Status"]));
        }
    }
}
