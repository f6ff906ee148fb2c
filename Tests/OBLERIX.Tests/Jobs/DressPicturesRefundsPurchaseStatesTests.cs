/*
 * Drives the dress, rental and purchase screens after an admin login, using child categories added
 * in the constructor. The picture test saves a dress twice, first without a picture and then after
 * uploading one. It then checks that the management list and the picture window show the image.
 * The view test rents one dress and sells another from the management list. It then checks the
 * list as of a later date and the counts GetErpDressFromList reports. The rental-management test
 * pays for a seeded order, then presses refund twice. The purchase test saves a request line, buys
 * it, and reads its status before and after.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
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
    /// Dresses and purchases behind the software check: a dress needs its picture, which 礼服管理 and 礼服图片
    /// show; 礼服管理's view counts rentals and sales from their records and drops a sold dress; 出租管理 prints a
    /// payment's receipt and refunds the deposit once; 采购's 全部 list names purchase states after the enum.
    /// </summary>
    [Collection("WinForms")]
    public class DressPicturesRefundsPurchaseStatesTests
    {
        public DressPicturesRefundsPurchaseStatesTests()
        {
            LogInAsAdmin();
            // Each root category is looked up by its class code and given a child whose code is
            // the root code prefixed with T18D. Later tests refer to these child codes, such as
            // T18DBEAJBGADDCBAHFFA for the dress type and T18DAAAAAAA for the product class.
            BLL_ErpSystemCategory categories = new BLL_ErpSystemCategory();
            foreach (string[] c in new[] { new[] { "BEAJBGADDCBAHFFA", "婚纱" }, new[] { "BEAJBGADBHCCHEFEI", "A区" }, new[] { "AAAAAAA", "相框" } })
            {
                // Rows[0] throws if a root code is absent, so these root categories must already
                // exist before any test here runs.
                int root = Convert.ToInt32(categories.GetList("Sc_ClassCode='" + c[0] + "'", "ID desc").Tables[0].Rows[0]["ID"]);
                categories.Add(new Model_ErpSystemCategory { Sc_ClassName = c[1], Sc_ClassCode = "T18D" + c[0], Sc_ClassParentID = root, Sc_CreateDatetime = DateTime.Now });
            }
        }

        [Fact]
        public void ADressNeedsItsPictureWhich礼服管理And礼服图片Show()
        {
            string picture = Path.Combine(Path.GetTempPath(), "t18d.png");
            // A blank 30 by 40 bitmap written to the temp folder is the picture the entry form
            // uploads.
            using (Bitmap bmp = new Bitmap(30, 40)) bmp.Save(picture);
            List<string> shown;
            using (var entry = new OBLERIX.Software.MainBusiness.Dresses.DressEntry.FrmEntry())
            {
                entry.Show();
                Application.DoEvents();
                Find<ComboBoxTreeViewEx>(entry, "CtvDsfm_DressType").TextFindTag("婚纱");
                Find<ComboBox>(entry, "cmbDsfm_PlacedRegion").SelectedIndex = 1;
                Find<Control>(entry, "txtDsfm_DressName").Text = "白色拖尾婚纱";
                Find<Control>(entry, "txtDsfm_DressQuantity").Text = "1";
                foreach (string price in new[] { "txtDsfm_CostPrice", "txtDsfm_RentPrice", "txtDsfm_SalePrice" }) Find<Control>(entry, price).Text = "300";
                // The first save runs before any upload and is expected to be refused with the
                // picture-required message.
                shown = Driving(() => Click(entry, "btnSave"), new Dictionary<string, Action<Form>>());
                Upload(entry, picture);
                // After Upload, the same form is saved again, and its messages are appended to the
                // same list.
                shown.AddRange(Driving(() => Click(entry, "btnSave"), new Dictionary<string, Action<Form>>()));
            }
            // Each box is split into its control texts and reduced to the first one containing a
            // full-width exclamation mark, giving one message per box in order.
            Assert.Equal(new[] { "礼服图片不能为空！", "保存成功！" }, shown.Select(s => s.Split('\n').First(t => t.Contains("！"))));

            using (var list = new OBLERIX.Software.MainBusiness.Dresses.FrmDressManagement())
            {
                list.Show();
                Application.DoEvents();
                ListView dresses = Find<ListView>(list, "lstPic");
                ListViewItem dress = Assert.Single(dresses.Items.Cast<ListViewItem>());
                // The item's ImageKey must resolve to an image in the list view's large image
                // list.
                Assert.NotNull(dresses.LargeImageList.Images[dress.ImageKey]);
                dress.Checked = dress.Selected = true;
                bool showsPicture = false;
                // The handler records whether the picture window shows a main image and exactly
                // one thumbnail.
                Driving(() => dresses.ContextMenuStrip.Items["toolpic"].PerformClick(), new Dictionary<string, Action<Form>>
                {
                    { "FrmPictureEditing", pictures => showsPicture = Find<PictureBox>(pictures, "picMain").Image != null && Find<ListView>(pictures, "lstPic").Items.Count == 1 }
                });
                Assert.True(showsPicture);
                list.Close();
            }
        }

        [Fact]
        public void The礼服管理ViewCountsRentalsAndSalesAndASoldDressLeavesTheList()
        {
            BLL_ErpDressFrom dressFrom = new BLL_ErpDressFrom();
            foreach (string name in new[] { "租的婚纱", "卖的婚纱" })
            {
                // Both dresses are stored directly under the T18D child of the dress-type root.
                dressFrom.AddOrUpdateDressFrom(new Model_ErpDressFrom { Dsfm_DressType = "T18DBEAJBGADDCBAHFFA", Dsfm_DressName = name, Dsfm_DressQuantity = 1, Dsfm_IsEnabled = "1", Dsfm_DressBuyDate = DateTime.Now }, "admin");
            }
            using (var list = new OBLERIX.Software.MainBusiness.Dresses.FrmDressManagement())
            {
                list.Show();
                Application.DoEvents();
                ListView dresses = Find<ListView>(list, "lstPic");
                foreach (string name in new[] { "租的婚纱", "卖的婚纱" })
                {
                    // Only the item whose text starts with the current name is checked, so each
                    // pass rents or sells one dress.
                    foreach (ListViewItem item in dresses.Items) item.Checked = item.Text.StartsWith(name);
                    Driving(() => Click(list, "btnRental"), new Dictionary<string, Action<Form>>
                    {
                        { "FrmDressRental", rental =>
                            {
                                // The first name is rented and the second is sold, both taken
                                // today with a return tomorrow.
                                Click(rental, name == "租的婚纱" ? "radRent" : "radSell");
                                Find<Control>(rental, "txtDsro_Amount").Text = "300";
                                Find<Control>(rental, "txtDsro_MortgageAmount").Text = "1000";
                                Find<Control>(rental, "txtCus_Name").Text = name;
                                Find<Control>(rental, "txtCus_Telephone").Text = name == "租的婚纱" ? "13700001111" : "13700002222";
                                Find<Control>(rental, "txtDsro_TakeDressTime").Text = DateTime.Today.ToString("yyyy-MM-dd");
                                Find<Control>(rental, "txtDsro_ReservationBackTime").Text = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
                                Click(rental, "btnSave");
                            } },
                        { "FrmPayment", payment => { } }
                    });
                }
                // As of the day after the return: the rented dress is back, the sold one stays gone.
                Find<DateTimePicker>(list, "txtDsro_TakeDressTime").Value = DateTime.Today.AddDays(5);
                // Five days ahead is after tomorrow's return, so Single fails if the sold dress is
                // still listed.
                Click(list, "btnSlect");
                Assert.StartsWith("租的婚纱", Assert.Single(dresses.Items.Cast<ListViewItem>()).Text);
                list.Close();
            }
            DataTable view = dressFrom.GetErpDressFromList("", "", true, 1, 10);
            // Each row is flattened to name, rent count, send-wash count and sale status. The
            // rented dress is expected to be rented once, and the sold one to have sale status 1;
            // neither has been sent to wash.
            Assert.Equal(new[] { "租的婚纱 1 0 0", "卖的婚纱 0 0 1" }, view.Rows.Cast<DataRow>()
                .Select(r => r["Dsfm_DressName"] + " " + r["Dsfm_RentCount"] + " " + r["Dsfm_SendWashCount"] + " " + r["Dsfm_SaleStatus"]));
        }

        [Fact]
        public void 出租管理PrintsAPaymentsReceiptAndRefundsTheDepositOnce()
        {
            new BLL_ErpCustomer().Add(new Model_ErpCustomer { Cus_CustomerNumber = "C18D", Cus_Name = "陈晓", Cus_Telephone = "13700003333", Cus_CreateDateTime = DateTime.Now });
            // The order is seeded directly as type "0" with a 1000 deposit, for the customer
            // created just above.
            new BLL_ErpDressSaleRentalOrder().Add(new Model_ErpDressSaleRentalOrder { Dsro_Number = "LFDH0018", Dsro_Type = "0", Dsro_CustomerNumber = "C18D",
                Dsro_Amount = 300, Dsro_MortgageAmount = 1000, Dsro_TakeDressTime = DateTime.Today, Dsro_ReservationBackTime = DateTime.Today.AddDays(2), Dsro_CreateDateTime = DateTime.Now, Dsro_CreateName = "admin" });
            List<string> shown = new List<string>();
            using (var rentals = new OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental.FrmRentalManagement())
            {
                rentals.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(rentals, "dgv");
                // Row 0 is reselected, as both current cell and selection, before each button, so
                // every action targets the seeded order.
                Action select = () => { grid.CurrentCell = grid.Rows[0].Cells["Dsro_Number"]; grid.Rows[0].Selected = true; };
                var preview = new Dictionary<string, Action<Form>> { { "PrintPreviewSmallForm", p => { } } };
                select();
                // The payment window takes 300 in cash and saves; the print preview that follows
                // is given a handler that does nothing.
                shown.AddRange(Driving(() => Click(rentals, "btnReceivables"), new Dictionary<string, Action<Form>>
                {
                    { "FrmReceivablesPrint", pay =>
                        {
                            Find<Control>(pay, "txtPay_AmountOf").Text = "300";
                            Find<ComboBoxTreeViewEx>(pay, "cmbPay_PaymentMethod").TextFindTag("现金");
                            Click(pay, "btnSave");
                        } },
                    { "PrintPreviewSmallForm", p => { } }
                }));
                select();
                // The first refund asks to confirm the 1000.00 deposit and then succeeds. The
                // second press must report that the deposit was already refunded.
                shown.AddRange(Driving(() => Click(rentals, "btnRefund"), preview));
                select();
                shown.AddRange(Driving(() => Click(rentals, "btnRefund"), preview));
                rentals.Close();
            }
            // Each message is reduced to its first line ending in a full-width ! or ?, and a
            // window name is kept whole through the ?? fallback. The expected order shows which
            // button produced each entry.
            Assert.Equal(new[] { "FrmReceivablesPrint", "保存成功！", "PrintPreviewSmallForm", "确定退押金 1000.00 元吗？", "退押金成功！", "PrintPreviewSmallForm", "押金已退！" },
                shown.Select(s => s.Split('\n').FirstOrDefault(t => t.EndsWith("！") || t.EndsWith("？")) ?? s));
            // Single proves that two refund presses stored exactly one refund record, for the full
            // deposit.
            Assert.Equal(1000M, new BLL_ErpDressRefundRecord().GetModelList("DRR_Number='LFDH0018'").Single().DRR_Money);
        }

        [Fact]
        public void 采购sAllListNamesARequestedLine申请中AndABoughtOne采购中()
        {
            // The product's class is the T18D child of the frame root, and the vendor gives the
            // purchase window a factory to pick.
            new BLL_ErpProduct().Add(new Model_ErpProduct { Prod_Number = "SP18D", Prod_Name = "A4相框", Prod_Class = "T18DAAAAAAA", Prod_AlarmQuantity = 5, Prod_IsEnabled = true, Prod_CreateDatetime = DateTime.Now });
            new BLL_ErpVendor().Add(new Model_ErpVendor { Vd_Number = "GYS18D", Vd_Name = "广州相册厂", Vd_Category = "1" });
            using (var request = new OBLERIX.Software.MainBusiness.InventoryManagement.FrmPurchaseOrder())
            {
                request.Show();
                Application.DoEvents();
                // Row 0 of the request grid is the seeded product, given a quantity of 10 before
                // saving.
                Find<DataGridView>(request, "dgv1").Rows[0].Cells["Prod_Quantity"].Value = "10";
                Driving(() => Click(request, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            // A new instance of the same form is opened to read back what the first one saved.
            using (var purchases = new OBLERIX.Software.MainBusiness.InventoryManagement.FrmPurchaseOrder())
            {
                purchases.Show();
                Application.DoEvents();
                // radAll lists lines in every state, so the saved request must show as 申请中.
                Click(purchases, "radAll");
                DataGridView lines = Find<DataGridView>(purchases, "dgv1");
                Assert.Equal("申请中", lines.Rows[0].Cells["Status"].Value);
                lines.Rows[0].Selected = true;
                // The purchase window selects the line, picks the first factory and confirms. The
                // existing grid's row must then read 采购中 without reopening the form.
                Driving(() => Click(purchases, "btnPurchase"), new Dictionary<string, Action<Form>>
                {
                    { "FrmPurchase", buy => { Find<DataGridView>(buy, "dgv1").Rows[0].Selected = true; Find<ComboBox>(buy, "cmbFactory").SelectedIndex = 0; Click(buy, "btnPurchase"); } }
                });
                Assert.Equal("采购中", lines.Rows[0].Cells["Status"].Value);
                purchases.Close();
            }
        }
    }
}
