/*
 * Drives 订单收款 through its WinForms windows and the business layer, against rows seeded straight
 * into the database with SQL. The first test seeds a customer and a wedding order, then opens the
 * pre-payment window. It saves a 500 cash payment and prints the selected payment row. A 50 ms
 * timer answers each message box or print preview that appears and records what it saw, so modal
 * windows cannot stall the test. The second test seeds two orders with different pickup states and
 * reads them back through the payment search.
 */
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
using OBLERIX.Software.MainBusiness.ReportPrint.SetSmallForm;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// 订单收款's payment windows: 打单 prints the order's payment receipt (订单收款), found by the order's number, on the
    /// receipt paper (a third of an A4 page), to the printer's stand-in.
    /// </summary>
    [Collection("WinForms")]
    public class OrderPaymentReceiptTests
    {
        public OrderPaymentReceiptTests()
        {
            // xUnit builds a new instance for each test, so this login runs before every test in
            // the class.
            LogInAsAdmin();
        }

        [Fact]
        public void PrintingAPaymentOfAWeddingOrderPrintsTheOrdersReceipt()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Telephone) values ('KH0001', @n, '13800138000')", new SqlParameter("@n", "张伟"));
            // The order points at the customer by its number KH0001 and is filed under the shop id
            // of the current login.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_SeriesPrice, Ord_CustomerListID, Ord_DividedShop) values ('26121300001', '0', 3999, 'KH0001', @s)",
                new SqlParameter("@s", SuccessfulLogin.GetCompanyInfoID()));
            List<string> shown = new List<string>();
            // This value is passed with the order number to PrintedText below. Taking one second
            // off means a print made in the same second as this line is not dated before it.
            System.DateTime start = System.DateTime.Now.AddSeconds(-1);
            // What 订单收款's 前期收款 opens for the chosen wedding order.
            using (var form = new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmPrePayment { Ord_Number = "26121300001", Cope = 3999m, Paid = 1000m, Arrears = 2999m })
            using (Timer timer = new Timer { Interval = 50 })
            {
                // A modal dialog runs its own message loop, so this tick keeps firing while Save
                // or Print is blocked inside one, and that is what lets it close the dialog.
                timer.Tick += delegate
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && (x is FrmMessageBox || x is PrintPreviewSmallForm));
                    if (f == null) return;
                    // A preview is recorded as "preview" plus its image count, and a message box
                    // as the text of all its controls. The assertion below therefore fails on any
                    // message box at all.
                    shown.Add(f is PrintPreviewSmallForm ? "preview " + ((PrintPreviewSmallForm)f).Imglist.Count : string.Join("\n", All(f).Select(c => c.Text)));
                    // Printing from the preview and then closing it ends the preview's modal loop,
                    // so the main btnPrint click can return.
                    if (f is FrmMessageBox) All(f).OfType<Button>().First().PerformClick();
                    else { Find<Button>(f, "btnPrint").PerformClick(); f.Close(); }
                };
                timer.Start();
                form.Show();
                // Pumps the messages queued by Show so the window is fully up before its controls
                // are filled in.
                Application.DoEvents();
                Find<Control>(form, "txtPay_AmountOf").Text = "500";
                ComboBox method = Find<ComboBox>(form, "cmbPay_PaymentMethod");
                // The method is found by its Sc_ClassName in the bound rows rather than by
                // position. FindIndex gives -1 when 现金 is missing, which leaves no method chosen.
                method.SelectedIndex = method.Items.Cast<DataRowView>().ToList().FindIndex(r => r["Sc_ClassName"].ToString() == "现金");
                Find<Button>(form, "btnSave").PerformClick();
                // The first grid row is taken as the payment just saved; it is the one that gets
                // printed.
                Find<DataGridView>(form, "dgv").Rows[0].Selected = true;
                Find<Button>(form, "btnPrint").PerformClick();
            }

            // Exactly one preview with one page is expected, and nothing else.
            Assert.Equal(new[] { "preview 1" }, shown);
            string text = ReportPrintingTests.PrintedText(start, "26121300001");
            // The printed text must carry the order number after NO., the series price 3999 and
            // the 500 payment, each with two decimals.
            Assert.Contains("NO.26121300001", text);
            Assert.Contains("3999.00", text);
            Assert.Contains("500.00", text);
        }

        [Fact]
        public void TheOrderPaymentSearchListsEachOrderWithItsOwnPickupStatus()
        {
            // Two wedding orders: 26121300002 picked up, 26121300003 not.
            foreach (string[] order in new[] { new[] { "26121300002", "OK" }, new[] { "26121300003", "未取" } })
            {
                SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_SeriesPrice) values (@n, '0', '1', 3999)", new SqlParameter("@n", order[0]));
                // Each status row uses the order number as both its main and its vice number.
                SQLHelper.ExecuteSql("insert into tb_ErpOrderDigitalStatus (Ords_OrdNumber, Ords_ViceNumber, Ords_ProductPickupStatus) values (@n, @n, @s)", new SqlParameter("@n", order[0]), new SqlParameter("@s", order[1]));
            }
            // The search runs with no filters, asking for page 1 at 10 rows per page. Its Data is
            // a dictionary whose "List" entry holds one dictionary per row.
            var found = (OBLERIX.Command.Result<object>)new BLL_ErpPayment().SearchOrderPaymentData(new Dictionary<string, string>(), 1, 10);
            var list = ((List<object>)((IDictionary<string, object>)found.Data)["List"]).Cast<IDictionary<string, object>>();
            // The results are sorted because the search's own order is not under test. Each order
            // must show its own pickup status once, so swapped or repeated statuses would fail.
            Assert.Equal(new[] { "26121300002 OK", "26121300003 未取" }, list.Select(o => o["Ord_Number"] + " " + o["PickupStatus"]).OrderBy(o => o));
        }
    }
}
