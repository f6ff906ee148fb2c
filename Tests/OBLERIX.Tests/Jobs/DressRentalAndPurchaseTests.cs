/*
 * Walks dresses and stock through their screens. A dress of quantity 2 is entered, one piece is
 * rented and returned, and a product and supplier are set up, then requested, bought and accepted.
 * A two-dress rental is printed, and preselection and laundry orders are saved straight through
 * BLL_ErpDressFrom. Controls are driven by the statically imported Screen helpers, with Driving
 * handed a map from a dialog's class name to the action that fills it. Results are checked on
 * screen and in the tables afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// Behind the software check: dresses entered on 礼服资料 are rented from 礼服管理 and
    /// returned from 出租管理; a product entered on 商品设置 is requested, bought from a supplier and accepted, and its
    /// stock rises.
    /// </summary>
    [Collection("WinForms")]
    public class DressRentalAndPurchaseTests
    {
        public DressRentalAndPurchaseTests()
        {
            // Runs before each test, as xUnit builds a new instance per test.
            LogInAsAdmin();
        }

        [Fact]
        public void DressesEnteredAreRentedFromTheDressListAndReturnedFromTheRentals()
        {
            // The dress type and the placement region the entry form picks from, added under the
            // parents named by the first argument.
            AddCategory("BEAJBGADDCBAHFFA", "婚纱", "T18A1");
            AddCategory("BEAJBGADBHCCHEFEI", "A区", "T18A2");
            List<string> shown;
            using (var entry = new OBLERIX.Software.MainBusiness.Dresses.DressEntry.FrmEntry())
            {
                entry.Show();
                Application.DoEvents();
                Find<ComboBoxTreeViewEx>(entry, "CtvDsfm_DressType").TextFindTag("婚纱");
                // The region is chosen by position, so this depends on the order the list is
                // filled in.
                Find<ComboBox>(entry, "cmbDsfm_PlacedRegion").SelectedIndex = 1;
                Find<Control>(entry, "txtDsfm_DressName").Text = "白色拖尾婚纱";
                // Quantity 2 is why the dress list further down shows two items.
                Find<Control>(entry, "txtDsfm_DressQuantity").Text = "2";
                Find<Control>(entry, "txtDsfm_CostPrice").Text = "1500";
                Find<Control>(entry, "txtDsfm_RentPrice").Text = "300";
                Find<Control>(entry, "txtDsfm_SalePrice").Text = "2800";
                // The picture is required: the file 上传 picks (Mono's own file dialog is left out).
                string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t18a.png");
                // A blank 20 by 20 bitmap is enough to give the entry a picture file.
                using (var bmp = new System.Drawing.Bitmap(20, 20)) bmp.Save(picture);
                Upload(entry, picture);
                shown = Driving(() => Click(entry, "btnSave"), new Dictionary<string, Action<Form>>());
                entry.Close();
            }
            // Exactly one message box is expected during the save, and it must report success.
            Assert.Contains("保存成功", Assert.Single(shown));

            using (var list = new OBLERIX.Software.MainBusiness.Dresses.FrmDressManagement())
            {
                list.Show();
                Application.DoEvents();
                ListView dresses = Find<ListView>(list, "lstPic");
                // One item for each piece of the quantity-2 dress.
                Assert.Equal(2, dresses.Items.Count);
                dresses.Items[0].Checked = true;
                // The rented item's Tag is kept to find its rental detail later and to tell it
                // from the item still offered.
                string rented = dresses.Items[0].Tag.ToString();
                // The rental is a rent of 300 with a 1000 deposit, taken today and due back in two
                // days. FrmPayment is listed with an action that does nothing.
                shown = Driving(() => Click(list, "btnRental"), new Dictionary<string, Action<Form>>
                {
                    { "FrmDressRental", rental =>
                        {
                            Find<RadioButton>(rental, "radRent").Checked = true;
                            Find<Control>(rental, "txtDsro_Amount").Text = "300";
                            Find<Control>(rental, "txtDsro_MortgageAmount").Text = "1000";
                            Find<Control>(rental, "txtCus_Name").Text = "陈晓";
                            Find<Control>(rental, "txtCus_Telephone").Text = "13700003333";
                            Find<Control>(rental, "txtDsro_TakeDressTime").Text = DateTime.Today.ToString("yyyy-MM-dd");
                            Find<Control>(rental, "txtDsro_ReservationBackTime").Text = DateTime.Today.AddDays(2).ToString("yyyy-MM-dd");
                            Click(rental, "btnSave");
                        } },
                    { "FrmPayment", payment => { } }
                });
                Assert.Contains(shown, s => s.Contains("保存成功"));
                // Out on rent today: no longer offered.
                Assert.Equal(1, dresses.Items.Count);
                // The item left is the other piece, not the one rented.
                Assert.NotEqual(rented, dresses.Items[0].Tag.ToString());

                using (var rentals = new OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental.FrmRentalManagement())
                {
                    rentals.Show();
                    Application.DoEvents();
                    DataGridView grid = Find<DataGridView>(rentals, "dgv");
                    Assert.Equal("陈晓", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Cus_Name"].Value);
                    // The current cell and the selected row both point the return at this one
                    // rental.
                    grid.CurrentCell = grid.Rows[0].Cells["Dsro_Number"];
                    grid.Rows[0].Selected = true;
                    shown = Driving(() => Click(rentals, "btnAlsoback"), new Dictionary<string, Action<Form>>
                    {
                        { "FrmAlsoBack", back =>
                            {
                                Find<DataGridView>(back, "dgv").Rows[0].Selected = true;
                                // 已还 marks the line returned; afterwards the newest detail row for
                                // the rented piece must have Dsrd_BackStatus 1.
                                Find<ComboBox>(back, "cmbFactory").SelectedItem = "已还";
                                Click(back, "btnSave");
                            } }
                    });
                    rentals.Close();
                }
                Assert.Contains(shown, s => s.Contains("保存成功"));
                Assert.Equal("1", new BLL_ErpDressSaleRentalDetail().GetList("Dsrd_DressNumber='" + rented + "'", "ID desc").Tables[0].Rows[0]["Dsrd_BackStatus"].ToString());
                // Querying again must offer the returned piece once more, giving two items.
                Click(list, "btnSlect");
                Assert.Equal(2, dresses.Items.Count);
                list.Close();
            }
        }

        [Fact]
        public void AProductRequestedBoughtAndAcceptedHasItsStockRaised()
        {
            AddCategory("AAAAAAA", "相框", "T18A3");
            using (var products = new OBLERIX.Software.MainBusiness.InitialSet.FrmProductSet())
            using (var suppliers = new OBLERIX.Software.MainBusiness.InitialSet.FrmSupplierSet())
            {
                products.Show();
                suppliers.Show();
                Application.DoEvents();
                Find<ComboBoxTreeViewEx>(products, "CtvProd_Class").TextFindTag("相框");
                Find<Control>(products, "txtProd_Name").Text = "A4相框";
                Find<Control>(products, "txtProd_CostPrice").Text = "20";
                Find<Control>(products, "txtProd_SalesPrice").Text = "50";
                Find<Control>(products, "txtProd_AlarmQuantity").Text = "5";
                Find<ComboBox>(products, "cmbProd_IsEnabled").SelectedItem = "上架";
                Find<Control>(suppliers, "txtVd_Name").Text = "广州相册厂";
                Find<Control>(suppliers, "txtVd_Address").Text = "广州";
                Find<Control>(suppliers, "txtVd_Telephone").Text = "020-88886666";
                // Both screens are saved inside one Driving call, so message boxes from either are
                // answered. The product is expected to get number SP000001 with stock 0.
                Driving(() => { Click(products, "btnSave"); Click(suppliers, "btnSave"); }, new Dictionary<string, Action<Form>>());
            }
            Model_ErpProduct product = new BLL_ErpProduct().GetModel("Prod_Number", "SP000001");
            Assert.Equal(0, product.Prod_Quantity);

            using (var request = new OBLERIX.Software.MainBusiness.InventoryManagement.FrmPurchaseOrder())
            {
                request.Show();
                Application.DoEvents();
                // The first request line gets quantity 10, the amount the stock must rise by once
                // accepted.
                Find<DataGridView>(request, "dgv1").Rows[0].Cells["Prod_Quantity"].Value = "10";
                Driving(() => Click(request, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            List<string> shown;
            // A new order screen is opened so the saved request is read back from the database.
            using (var purchases = new OBLERIX.Software.MainBusiness.InventoryManagement.FrmPurchaseOrder())
            {
                purchases.Show();
                Application.DoEvents();
                // radAll is clicked so the list is not limited to one state.
                Click(purchases, "radAll");
                DataGridView lines = Find<DataGridView>(purchases, "dgv1");
                // Selects every line in a dialog's dgv1 grid, so the purchase and the acceptance
                // each cover the whole request.
                Action<Form> all = form =>
                {
                    foreach (DataGridViewRow row in Find<DataGridView>(form, "dgv1").Rows) row.Selected = true;
                };
                shown = Driving(() =>
                {
                    // The first row is selected before each of the two steps, which run in order:
                    // purchase, then acceptance.
                    lines.Rows[0].Selected = true;
                    Click(purchases, "btnPurchase");
                    lines.Rows[0].Selected = true;
                    Click(purchases, "btnAcceptance");
                }, new Dictionary<string, Action<Form>>
                {
                    { "FrmPurchase", buy => { all(buy); Find<ComboBox>(buy, "cmbFactory").SelectedIndex = 0; Click(buy, "btnPurchase"); } },
                    { "FrmAcceptanceManagement", accept => { all(accept); Click(accept, "btnPurchase"); } }
                });
                purchases.Close();
            }
            // One success for the purchase and one for the acceptance.
            Assert.Equal(2, shown.Count(s => s.Contains("保存成功")));
            // The newest purchase line for SP000001 (ID desc, first row) must carry the supplier
            // and status 1. The product's stock must go from 0 to the 10 requested.
            DataRowView line = new BLL_ErpPurchaseProduct().GetList("Ppt_ProductNumber='SP000001'", "ID desc").Tables[0].DefaultView[0];
            Assert.Equal("广州相册厂", line["Ppt_PurchaseVendor"]);
            Assert.Equal("1", line["Ppt_PurchaseStatus"]);
            Assert.Equal(10, new BLL_ErpProduct().GetModel(product.ID).Prod_Quantity);
        }

        [Fact]
        public void ARentalOfTwoDressesPrintsBothOnItsList()
        {
            // A rental of two dresses to a customer, as 礼服管理's 出租 stores it.
            OBLERIX.Helper.SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Telephone) values ('KH7300', @n, '13700007300')", new System.Data.SqlClient.SqlParameter("@n", "陈晓"));
            // A rental of 600 with a 1000 deposit, type '0'; all three times are the database's
            // current time.
            OBLERIX.Helper.SQLHelper.ExecuteSql("insert into tb_ErpDressSaleRentalOrder (Dsro_Number, Dsro_CustomerNumber, Dsro_Type, Dsro_Amount, Dsro_MortgageAmount, Dsro_TakeDressTime, Dsro_ReservationBackTime, Dsro_CreateDateTime) values ('CZ7300', 'KH7300', '0', 600, 1000, GETDATE(), GETDATE(), GETDATE())");
            // Two detail lines under CZ7300, one per dress number; both must appear in the printed
            // text.
            foreach (string dress in new[] { "LF7301", "LF7302" })
                OBLERIX.Helper.SQLHelper.ExecuteSql("insert into tb_ErpDressSaleRentalDetail (Dsrd_Number, Dsrd_DressNumber, Dsrd_DressName, Dsrd_SaleRentalQuantity) values ('CZ7300', @d, @n, 1)",
                    new System.Data.SqlClient.SqlParameter("@d", dress), new System.Data.SqlClient.SqlParameter("@n", "白色拖尾婚纱"));
            // One second before now, so output printed within the current second still falls after
            // start.
            DateTime start = DateTime.Now.AddSeconds(-1);

            using (var rentals = new OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental.FrmRentalManagement())
            {
                rentals.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(rentals, "dgv");
                grid.CurrentCell = grid.Rows[0].Cells["Dsro_Number"];
                grid.Rows[0].Selected = true;
                // The preview's 打印 sends the list to the default printer.
                Driving(() => Click(rentals, "btnPrint"), new Dictionary<string, Action<Form>> { { "PrintPreviewSmallForm", preview => Click(preview, "btnPrint") } });
                rentals.Close();
            }

            // The text PrintedText returns for start and CZ7300 must name both dresses.
            string text = ReportPrintingTests.PrintedText(start, "CZ7300");
            Assert.Contains("LF7301", text);
            Assert.Contains("LF7302", text);
        }

        /// <summary>
        /// A new preselection and a new laundry order come without a number: each is stored under a fresh number,
        /// which its line carries too. Saved again with only a new line, each order's stored line gives way to it.
        /// </summary>
        [Fact]
        public void NewPreselectionAndLaundryOrdersAreStoredUnderAFreshNumber()
        {
            // The admin logged in by the constructor is passed as the saving user.
            Model_ErpUser user = SuccessfulLogin.LoginUserModel;
            BLL_ErpDressFrom bll = new BLL_ErpDressFrom();
            // The same customer model, with an empty number, is used for both saves.
            Model_ErpCustomer customer = new Model_ErpCustomer { Cus_CustomerNumber = "", Cus_Name = "陈晓" };
            Assert.True(bll.SavePreselectionOrder(1, customer, new Model_ErpDressSaleRentalOrder(),
                new List<Model_ErpDressSaleRentalDetail> { new Model_ErpDressSaleRentalDetail { Dsrd_DressNumber = "LF7401" } }, user).Status);
            Assert.True(bll.SaveSendWashOrder(new Model_ErpDressSendWashOrder(), new List<Model_ErpDressSendWashDetail> { new Model_ErpDressSendWashDetail() }, user).Status);

            // Only this order exists, so GetSingle's first value is its number. The
            // null-conditional turns a missing row into null, which the next check rejects.
            string rental = OBLERIX.Helper.SQLHelper.GetSingle("select Dsro_Number from tb_ErpDressSaleRentalOrder")?.ToString();
            Assert.False(string.IsNullOrEmpty(rental));
            Assert.Equal(rental, OBLERIX.Helper.SQLHelper.GetSingle("select Dsrd_Number from tb_ErpDressSaleRentalDetail where Dsrd_DressNumber = 'LF7401'")?.ToString());
            string wash = OBLERIX.Helper.SQLHelper.GetSingle("select Dswo_Number from tb_ErpDressSendWashOrder")?.ToString();
            Assert.False(string.IsNullOrEmpty(wash));
            Assert.Equal(wash, OBLERIX.Helper.SQLHelper.GetSingle("select Dswd_Number from tb_ErpDressSendWashDetail")?.ToString());

            // The second saves pass the stored numbers back, each with one new line.
            Assert.True(bll.SavePreselectionOrder(1, customer, new Model_ErpDressSaleRentalOrder { Dsro_Number = rental },
                new List<Model_ErpDressSaleRentalDetail> { new Model_ErpDressSaleRentalDetail { Dsrd_DressNumber = "LF7402" } }, user).Status);
            Assert.True(bll.SaveSendWashOrder(new Model_ErpDressSendWashOrder { Dswo_Number = wash }, new List<Model_ErpDressSendWashDetail> { new Model_ErpDressSendWashDetail() }, user).Status);
            // GetSingle reads the first detail row, which must now be the LF7402 line.
            Assert.Equal("LF7402", OBLERIX.Helper.SQLHelper.GetSingle("select Dsrd_DressNumber from tb_ErpDressSaleRentalDetail")?.ToString());
            // A count of 1 shows the laundry order's line was replaced, not added to.
            Assert.Equal(1, Convert.ToInt32(OBLERIX.Helper.SQLHelper.GetSingle("select count(1) from tb_ErpDressSendWashDetail")));
        }
    }
}
