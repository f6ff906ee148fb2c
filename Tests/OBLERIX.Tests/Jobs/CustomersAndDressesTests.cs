/*
 * Drives the customer and dress-rental screens end to end after an admin login. The
 * intention-customer test adds a customer through the add dialog and checks the stored row. It
 * then seeds a second customer and checks that a keyword search lists only the first. Another test
 * checks that both customer screens open on their first tab. The dress tests share two helpers.
 * EnterDress stores a dress and returns its generated number, and RentOnTheScreen fills and saves
 * the rental form. The dress tests then check the stored order and detail rows, or the clash
 * message shown for overlapping days.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// The customer and dress jobs, behind the studio server's software check: an intention customer is added and
    /// found again on the customer screen; a dress is entered and rented out on the rental screen.
    /// </summary>
    [Collection("WinForms")]
    public class CustomersAndDressesTests
    {
        public CustomersAndDressesTests()
        {
            // xUnit creates a new instance for each test, so each test starts after a fresh admin
            // login.
            LogInAsAdmin();
        }

        /// <summary>
        /// Searches every descendant that All returns; First throws InvalidOperationException when
        /// no control has the name, which fails the test.
        /// </summary>
        private static Control Find(Control parent, string name)
        {
            return All(parent).First(c => c.Name == name);
        }

        [Fact]
        public void AnIntentionCustomerAddedOnTheCustomerScreenIsStoredAndFoundByTheQuery()
        {
            var shown = new List<string>();
            // The answering lambda fills name, sex and phone on the add dialog and saves. It then
            // closes the dialog so that the click on btnAdd can return.
            using (var screen = new OBLERIX.Software.MainBusiness.Customers.IntentionCustomer.FrmIntentionCustomer())
            using (Timer timer = Answering<OBLERIX.Software.MainBusiness.Customers.IntentionCustomer.FrmIntentionCustomerAddOther>(shown, add =>
            {
                Find(add, "txtCus_Name").Text = "林小雨";
                Find(add, "cmbCus_Sex").Text = "女";
                Find(add, "txtCus_Telephone").Text = "13900001111";
                ((Button)Find(add, "btnSave")).PerformClick();
                add.Close();
            }))
            {
                screen.Show();
                TabControl tab = (TabControl)Find(screen, "tab");
                // tabPage5 is selected before Add; its grid, dgv4, is the one the keyword search
                // is checked against.
                tab.SelectedTab = tab.TabPages.Cast<TabPage>().First(p => p.Name == "tabPage5");
                // The timer runs only around the Add click, so no window opened later is answered.
                timer.Start();
                ((Button)Find(screen, "btnAdd")).PerformClick();
                timer.Stop();

                Assert.Contains(shown, s => s.Contains("保存成功"));
                // The phone number is the lookup key: exactly one stored row must match, with the
                // typed name and the intention-customer type.
                DataTable stored = new BLL_ErpCustomer().View_tb_ErpCustomer(" and Cus_Telephone='13900001111'").Tables[0];
                Assert.Equal(1, stored.Rows.Count);
                Assert.Equal("林小雨", stored.Rows[0]["Cus_Name"].ToString());
                Assert.Equal("意向客户", stored.Rows[0]["Cus_Type"].ToString());

                // A second intention customer whose name does not contain the keyword. A one-row
                // result therefore proves the search filters rather than listing everything.
                new BLL_ErpCustomer().Add(new Model_ErpCustomer
                {
                    Cus_CustomerNumber = "X1", Cus_Name = "王大山", Cus_Telephone = "13900002222",
                    Cus_Type = "意向客户", Cus_ServiceType = "Other", Cus_CreateDateTime = DateTime.Now
                });
                Find(screen, "txtkeyword").Text = "小雨";
                ((Button)Find(screen, "btnSlect")).PerformClick();
                DataGridView grid = (DataGridView)Find(screen, "dgv4");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("林小雨", grid.Rows[0].Cells["Cus_Name4"].Value);
                Assert.Equal("13900001111", grid.Rows[0].Cells["Cus_Telephone4"].Value);
                screen.Close();
            }
        }

        [Fact]
        public void TheCustomerScreensShowTheirFirstPageAsTheyOpen()
        {
            // Both screens are built up front; the using inside the loop disposes each one after
            // its check.
            foreach (Form screen in new Form[] { new OBLERIX.Software.MainBusiness.Customers.IntentionCustomer.FrmIntentionCustomer(), new OBLERIX.Software.MainBusiness.Customers.FrmOldCustomer() })
            {
                using (screen)
                {
                    screen.Show();
                    // DoEvents runs the queued messages, so Load and Shown have run before the
                    // selected tab is read.
                    Application.DoEvents();
                    TabPage first = ((TabControl)Find(screen, "tab")).SelectedTab;
                    Assert.Equal("tabPage1", first.Name);
                    // The screen name is the assertion message, showing which of the two screens
                    // failed.
                    Assert.True(first.Visible, screen.Name);
                }
            }
        }

        /// <summary>Enters one dress into the catalogue the rental screens read; returns its number.</summary>
        private static string EnterDress(string name)
        {
            // AddOrUpdateDressFrom answers with a message string rather than a bool, so the exact
            // success text is asserted.
            string entered = new BLL_ErpDressFrom().AddOrUpdateDressFrom(new Model_ErpDressFrom
            {
                Dsfm_DressName = name, Dsfm_DressType = "婚纱", Dsfm_DressQuantity = 1,
                Dsfm_CostPrice = 1500m, Dsfm_RentPrice = 300m, Dsfm_SalePrice = 2800m, Dsfm_IsEnabled = "1",
                Dsfm_DressBuyDate = DateTime.Today, Dsfm_DressRemark = ""
            }, SuccessfulLogin.LoginUserModel.User_EmployeeID);
            Assert.Equal("保存成功！", entered);
            // The dress number is assigned on save, so it is read back by name; each test uses a
            // different dress name so the single-row check holds.
            DataTable dresses = new BLL_ErpDressFrom().View_tb_ErpDressFrom(" and Dsfm_DressName='" + name + "'").Tables[0];
            Assert.Equal(1, dresses.Rows.Count);
            return dresses.Rows[0]["Dsfm_DressNumber"].ToString();
        }

        /// <summary>
        /// Rents the dress on the rental screen (opened with the dress handed over, as a preselection does) to a new
        /// customer; returns the order number the screen gave and the messages it showed.
        /// </summary>
        private static string RentOnTheScreen(string dressNumber, string customer, string phone, int takeInDays, int backInDays, List<string> shown)
        {
            // The dress number is set in the initializer, before Show. The screen therefore loads
            // with that dress already in its grid, which is checked as one row below.
            using (var rental = new OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental.FrmDressRental { Dsfm_DressNumber = dressNumber })
            using (Timer timer = Answering<OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental.FrmPayment>(shown, payment => payment.Close()))
            {
                rental.Show();
                Application.DoEvents();
                Assert.Equal(1, ((DataGridView)Find(rental, "dgv")).Rows.Count);
                // The order number is read before the save, from the value the screen shows on
                // load.
                string orderNumber = Find(rental, "txtDsro_Number").Text;
                ((RadioButton)Find(rental, "radRent")).Checked = true;
                Find(rental, "txtDsro_Amount").Text = "300";
                Find(rental, "txtDsro_MortgageAmount").Text = "1000";
                Find(rental, "txtCus_Name").Text = customer;
                Find(rental, "txtCus_Telephone").Text = phone;
                // Dates are typed as yyyy-MM-dd text offset from today; for example, 5 and 7 give
                // a pickup in five days and a return two days later.
                Find(rental, "txtDsro_TakeDressTime").Text = DateTime.Today.AddDays(takeInDays).ToString("yyyy-MM-dd");
                Find(rental, "txtDsro_ReservationBackTime").Text = DateTime.Today.AddDays(backInDays).ToString("yyyy-MM-dd");
                timer.Start();
                ((Button)Find(rental, "btnSave")).PerformClick();
                timer.Stop();
                rental.Close();
                return orderNumber;
            }
        }

        [Fact]
        public void AnEnteredDressIsRentedOnTheRentalScreenAndItsOrderStored()
        {
            string dressNumber = EnterDress("白色拖尾婚纱");

            var shown = new List<string>();
            string orderNumber = RentOnTheScreen(dressNumber, "陈晓", "13700003333", 5, 7, shown);

            // With no earlier orders, the first generated number is expected to be LFDH001.
            Assert.Equal("LFDH001", orderNumber);
            Assert.Contains(shown, s => s.Contains("保存成功"));
            DataTable order = new BLL_ErpDressSaleRentalOrder().GetList(" Dsro_Number='" + orderNumber + "'", "ID desc").Tables[0];
            Assert.Equal(1, order.Rows.Count);
            // Type "0" is what choosing the rent option stores, and the detail row's back status
            // is expected to be "3".
            Assert.Equal("0", order.Rows[0]["Dsro_Type"].ToString());
            Assert.Equal(1000m, Convert.ToDecimal(order.Rows[0]["Dsro_MortgageAmount"]));
            DataTable lines = new BLL_ErpDressSaleRentalDetail().GetList(" Dsrd_Number='" + orderNumber + "'", "ID desc").Tables[0];
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(dressNumber, lines.Rows[0]["Dsrd_DressNumber"].ToString());
            Assert.Equal("3", lines.Rows[0]["Dsrd_BackStatus"].ToString());
            // The customer typed on the rental screen is created by the save and linked through
            // the order's customer number.
            DataTable customer = new BLL_ErpCustomer().View_tb_ErpCustomer(" and Cus_CustomerNumber='" + order.Rows[0]["Dsro_CustomerNumber"] + "'").Tables[0];
            Assert.Equal("陈晓", customer.Rows[0]["Cus_Name"].ToString());
        }

        [Fact]
        public void ADressOutOnRentCannotBeRentedAgainForOverlappingDays()
        {
            string dressNumber = EnterDress("香槟色鱼尾婚纱");
            // The first rental holds the dress for days 5 to 7. The second asks for days 6 to 9,
            // overlapping on days 6 and 7.
            RentOnTheScreen(dressNumber, "陈晓", "13700003333", 5, 7, new List<string>());

            var shown = new List<string>();
            string second = RentOnTheScreen(dressNumber, "赵敏", "13700004444", 6, 9, shown);

            Assert.Contains(shown, s => s.Contains("已经撞期"));
            // After the refusal, no order may exist under the second number, and the dress must
            // still have only its first detail row.
            Assert.Equal(0, new BLL_ErpDressSaleRentalOrder().GetList(" Dsro_Number='" + second + "'", "ID desc").Tables[0].Rows.Count);
            Assert.Equal(1, new BLL_ErpDressSaleRentalDetail().GetList(" Dsrd_DressNumber='" + dressNumber + "'", "ID desc").Tables[0].Rows.Count);
        }

        [Fact]
        public void ADressIsRentedWhenNoReturnDaysSettingIsStored()
        {
            // Deleting the return-days setting first means the save must succeed without that
            // configuration row.
            OBLERIX.Helper.SQLHelper.ExecuteSql("delete from tb_ErpSystemConfigure where Sconfig_Code='AlsoClothesDay'");
            string dressNumber = EnterDress("象牙白齐地婚纱");

            var shown = new List<string>();
            string orderNumber = RentOnTheScreen(dressNumber, "陈晓", "13700003333", 5, 7, shown);

            Assert.Contains(shown, s => s.Contains("保存成功"));
            Assert.Equal(1, new BLL_ErpDressSaleRentalOrder().GetList(" Dsro_Number='" + orderNumber + "'", "ID desc").Tables[0].Rows.Count);
        }
    }
}
