/*
 * Checks that a wedding studio's order appears in the camera book's photography query, in its
 * overview lists and in the film selection stage list, and that the dress reservation's daily
 * count persists. The constructor logs in with the wedding business type and seeds one order taken
 * now, with one session that has a digital row and a photography row. Each test adds the rows its
 * screen needs, opens the screen and reads its grid, mostly through Listed.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// A wedding studio's order in 摄控本's photography query, its customer in 摄控本 总览's birthday and anniversary lists,
    /// and the order in the film selection's 已修未选 list.
    /// </summary>
    [Collection("WinForms")]
    public class CameraBookAndStagePresetsTests
    {
        private const string Number = "26010100001";

        public CameraBookAndStagePresetsTests()
        {
            // The business type is set to the wedding edition before the screens are built.
            LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)BusinessType.婚纱版 });
            AddOrder(Number, System.DateTime.Now);
        }

        private static void AddOrder(string number, System.DateTime taken)
        {
            // Every seeded order is type '0', uses the same series name and belongs to the fixed
            // shop 'SSN001'.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_SeriesName, Ord_DividedShop, Ord_CreateDatetime) values (@n, '0', @s, 'SSN001', @t)",
                new SqlParameter("@n", number), new SqlParameter("@s", "浪漫套系"), new SqlParameter("@t", taken));
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values (@n, @v, 0)", new SqlParameter("@n", number), new SqlParameter("@v", number + "_001"));
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, OrdPg_Sights) values (@n, @v, '海景')", new SqlParameter("@n", number), new SqlParameter("@v", number + "_001"));
        }

        private static List<string> Listed(Form form, string button)
        {
            form.Show();
            Application.DoEvents();
            // Find searches all child controls. Single throws unless exactly one button has that
            // name.
            if (button != null) form.Controls.Find(button, true).OfType<Button>().Single().PerformClick();
            DataGridView grid = form.Controls.Find("dgvData", true).OfType<DataGridView>().Single();
            // An empty cell becomes "", so a blank row does not throw.
            List<string> numbers = grid.Rows.Cast<DataGridViewRow>().Select(r => (r.Cells["订单号"].Value ?? "").ToString()).ToList();
            form.Close();
            return numbers;
        }

        [Fact]
        public void TheCameraBookPhotographyQueryOfAWeddingStudioListsItsWeddingOrder()
        {
            using (Form query = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.CameraControlQuerySmallForm())
                Assert.Contains(Number, Listed(query, null));
        }

        [Fact]
        public void TheCameraBookPhotographyQueryKeepsTheConditionDialogsOrderDatesOnItsSecondPage()
        {
            // Two more orders, taken a year ago and today; the list shows one order a page.
            AddOrder("26010100002", System.DateTime.Today.AddYears(-1));
            AddOrder("26010100003", System.DateTime.Now);
            // With a page size of 1, the second page holds exactly one order of those the
            // condition matches.
            BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReportFormPageSize = 1;
            using (Form query = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.CameraControlQuerySmallForm())
            {
                query.Show();
                Application.DoEvents();
                // 条件查询: orders taken in the last week.
                Driving(() => Click(query, "btnConditionQuery"), new Dictionary<string, System.Action<Form>>
                {
                    ["ConditionQuerySuperSmallForm"] = dialog =>
                    {
                        // Ticking chkData1 enables the first date range, from a week ago to today.
                        Find<CheckBox>(dialog, "chkData1").Checked = true;
                        Find<DateTimePicker>(dialog, "dtpDate1_1").Value = System.DateTime.Today.AddDays(-7);
                        Find<DateTimePicker>(dialog, "dtpDate1_2").Value = System.DateTime.Today;
                        Click(dialog, "btnOK");
                    },
                });
                Click(query, "btnNext");
                DataGridView grid = Find<DataGridView>(query, "dgvData");
                // The second page must show one of the two orders in range, never the year-old
                // one, and the total must read two.
                Assert.NotEqual("26010100002", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["订单号"].Value.ToString());
                Assert.StartsWith("共 2 条", Find<Label>(query, "lblInfo").Text);
            }
        }

        [Fact]
        public void TheFilmSelectionsRetouchedNotSelectedListTakesAnOrderWhoseEarlyRetouchIsInProgress()
        {
            // 初修 has imported some retouched photos, not all: the retouch is in progress.
            SQLHelper.ExecuteSql("update tb_ErpOrdersPhotography set Ordpg_PhotographyStatus = '1'");
            SQLHelper.ExecuteSql("update tb_ErpOrderDigital set Ordv_EarlyRepairStatus = '1'");
            using (Form stage = new OBLERIX.Software.MainBusiness.DoorCityProcess.FilmSelectionFormMain())
                Assert.Contains(Number, Listed(stage, "btnHasRepairNoSelection"));
        }

        [Fact]
        public void TheCameraBookOverviewListsTheOrdersCustomerWhoseBirthdayAndWeddingAnniversaryAreToday()
        {
            // The order's customer, born and married on today's day (36 and 4 years ago).
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Sex, Cus_Telephone, Cus_Birthday, Cus_BirthdayLunar, Cus_DayForMarriage, Cus_DayForMarriageLunar, Cus_Type) values ('KH0001', @n, 0, '13800138000', @b, '0', @w, '0', @t)",
                new SqlParameter("@n", "张伟"), new SqlParameter("@b", System.DateTime.Today.AddYears(-36)), new SqlParameter("@w", System.DateTime.Today.AddYears(-4)), new SqlParameter("@t", "订单客户"));
            // The order is linked to the customer through both its customer list and its main
            // contact.
            SQLHelper.ExecuteSql("update tb_ErpOrder set Ord_CustomerListID = 'KH0001', Ord_MainContact = 'KH0001' where Ord_Number = @n", new SqlParameter("@n", Number));
            using (Form overview = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.CameraControlBookOverviewSmallForm())
            {
                overview.Show();
                Application.DoEvents();
                DataGridViewRow birthday = Find<DataGridView>(overview, "dgvRaw").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new[] { "张伟", "今天" }, new[] { birthday.Cells["姓名"].Value.ToString(), birthday.Cells["天数(含今天)"].Value.ToString() });
                DataGridViewRow anniversary = Find<DataGridView>(overview, "dgvAnniversary").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new[] { "张伟", "4周年", "今天" }, new[] { anniversary.Cells["姓名"].Value.ToString(), anniversary.Cells["周年"].Value.ToString(), anniversary.Cells["天数(含今天)"].Value.ToString() });
                overview.Close();
            }
        }

        [Fact]
        public void TheCameraBookOverviewListsTodaysPickupWithItsProducts()
        {
            // A type '2' product line is added, due for pickup at 10:00 today.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderProductList (OPlist_OrderNumber, OPlist_ViceNumber, OPlist_Type, OPlist_ProdName, OPlist_ReservationTakeTime) values (@n, @v, '2', @p, @t)",
                new SqlParameter("@n", Number), new SqlParameter("@v", Number + "_001"), new SqlParameter("@p", "水晶相册"), new SqlParameter("@t", System.DateTime.Today.AddHours(10)));
            using (Form overview = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.CameraControlBookOverviewSmallForm())
            {
                overview.Show();
                Application.DoEvents();
                DataGridView take = Find<DataGridView>(overview, "dgvTake");
                Assert.Contains("商品名称", take.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                DataGridViewRow pickup = Assert.Single(take.Rows.Cast<DataGridViewRow>());
                Assert.Equal(new[] { Number, "水晶相册" }, new[] { pickup.Cells["订单号"].Value.ToString(), pickup.Cells["商品名称"].Value.ToString() });
                overview.Close();
            }
        }

        [Fact]
        public void TheDressReservationsDailyCountIsKeptForTheNextOpening()
        {
            using (Form dress = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.SelectDressReservationSmallForm())
            {
                dress.Show();
                Application.DoEvents();
                NumericUpDown few = Find<NumericUpDown>(dress, "nudFew");
                few.Value = 12;
                // Focus leaves the box.
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(few, new object[] { System.EventArgs.Empty });
                dress.Close();
            }
            using (Form dress = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.SelectDressReservationSmallForm())
            {
                dress.Show();
                Application.DoEvents();
                // A fresh instance must show 12, so the value outlives the first form.
                Assert.Equal(12m, Find<NumericUpDown>(dress, "nudFew").Value);
                dress.Close();
            }
        }
    }
}
