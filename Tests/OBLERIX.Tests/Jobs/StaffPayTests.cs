/*
 * Checks the pay screens and wage calculations against seeded database rows. Tests insert wage
 * settings, commission rates, orders, payments and piece records, then open a payroll form or call
 * a BLL method. They compare grid cells or computed figures with hand-worked totals. The
 * constructor logs in as admin under the 婚纱版 business type, and the admin field gives the employee
 * id most seeded rows point at. Forms whose constructors could raise messages are built inside
 * Driving, and an empty returned list confirms none appeared.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// Staff pay: 计件提成's records with their names and pay, 工资 counting them and its 查看明细 opening 工资明细, 提成比重设置 saving each weight typed beside its label, 奖罚 listing as it opens.
    /// </summary>
    [Collection("WinForms")]
    public class StaffPayTests
    {
        /// <summary>
        /// Assigned in the constructor, which xUnit runs again for each test because it builds a
        /// new class instance per test.
        /// </summary>
        private readonly Model_ErpUser admin;

        public StaffPayTests()
        {
            // The software info handed to LogInAsAdmin selects the 婚纱版 business type for the
            // screens under test.
            admin = LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.婚纱版 });
        }

        /// <summary>
        /// Seeds a 5-per-piece rate, a 3000 basic wage, and one 3-piece record. It checks the
        /// record grid's names, the summed piece pay, and the wage row's piece and total columns.
        /// </summary>
        [Fact]
        public void PieceRecordsShowTheirNamesAndPayAndTheWagesCountThem()
        {
            // 修片 pays 5 a piece (计件式提成设置); admin's basic wage is 3000 (工资设置).
            string retouch = AddCategory("BEBBBABBEBAIHGDCB", "修片", "PieceRetouch");
            // The rate row is keyed by the code AddCategory returned, and the piece record names
            // the same code as its content.
            SQLHelper.ExecuteSql("insert into tb_ErpWageCommissionSet (Wcs_TypeCode, Wcs_TypeName, Wcs_Percentage) values (@c, '修片', 5)", new SqlParameter("@c", retouch));
            SQLHelper.ExecuteSql("insert into tb_ErpWagesSet (Ws_StaffCode, Ws_BasicWage) values (@e, 3000)", new SqlParameter("@e", admin.User_EmployeeID));
            // The order row carries only the columns these tests read.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class) values ('26121400001', '0', '1')");
            // A deposit the employee took: 工资 reads its Pay_CustomNumber.
            SQLHelper.ExecuteSql("insert into tb_ErpPayment (Pay_OrdNumber, Pay_AmountOf, Pay_OpenSingle, Pay_CreateDatetime) values ('26121400001', 500, @e, @d)",
                new SqlParameter("@e", admin.User_EmployeeID), new SqlParameter("@d", DateTime.Now));
            // What 计件提成's entry stores: the codes of the worker, the content and the entering user.
            Assert.True(new BLL_ErpPieceCommissionRecords().Add(new Model_ErpPieceCommissionRecords
            {
                Pcr_OrderNumber = "26121400001", Pcr_DigitalDivision = admin.User_EmployeeID, Pcr_Date = DateTime.Today, Pcr_CompletionContents = retouch,
                Pcr_Quantity = 3, Pcr_CreateTime = DateTime.Now, Pcr_EntryPeople = admin.User_EmployeeID, Pcr_Type = 0
            }));

            using (var records = new OBLERIX.Software.MainBusiness.FinancialManagement.FrmPieceCommissionRecords())
            {
                records.Show();
                // Assert.Single fails on any row count but one and returns that single row.
                DataGridViewRow row = Assert.Single(Find<DataGridView>(records, "dgv").Rows.Cast<DataGridViewRow>());
                // The grid shows names in place of the stored employee and category codes.
                Assert.Equal(admin.User_Name, row.Cells["Pcr_DigitalDivisionName"].Value);
                Assert.Equal("修片", row.Cells["Pcr_CompletionContentsName"].Value);
                Assert.Equal(admin.User_Name, row.Cells["Pcr_EntryPeopleName"].Value);
            }
            // Three pieces at 5 each give the summed 15.
            Assert.Equal(15m, Convert.ToDecimal(new BLL_AllViewSet().GetErpPieceCommissionRecordsSum("").Tables[0].Rows[0]["收款金额"]));

            OBLERIX.Software.MainBusiness.FinancialManagement.Payroll.FrmAllWages wages = null;
            // The form is built inside Driving so any message its constructor raises is captured.
            // The empty list then confirms none was.
            List<string> shown = Driving(() => wages = new OBLERIX.Software.MainBusiness.FinancialManagement.Payroll.FrmAllWages(), new Dictionary<string, Action<Form>>());
            using (wages)
            {
                Assert.Empty(shown);
                DataGridViewRow row = Find<DataGridView>(wages, "dgv").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["User_EmployeeID"].Value == admin.User_EmployeeID);
                // The cells hold formatted strings: 15 shows as "15.00", and the 3000 basic plus
                // 15 shows as "3,015.00".
                Assert.Equal("15.00", row.Cells["PieceCommission"].Value);
                Assert.Equal("3,015.00", row.Cells["TotalWages"].Value);
            }
        }

        /// <summary>
        /// Adds a 1000 up-front payment on an order with two takers and no store weights. It checks
        /// that both wage screens still total the basic wage plus the piece pay.
        /// </summary>
        [Fact]
        public void AnUpFrontPaymentOfAnOrderWithAMainAndADeputyTakerIsCountedWhenNoStoreWeightsAreSet()
        {
            // Admin took 1000 up front on an order he shares with 李四 as deputy; no 门市 weights are set. He also did 3 pieces at 5.
            string retouch = AddCategory("BEBBBABBEBAIHGDCB", "修片", "PieceRetouch");
            SQLHelper.ExecuteSql("insert into tb_ErpWageCommissionSet (Wcs_TypeCode, Wcs_TypeName, Wcs_Percentage) values (@c, '修片', 5)", new SqlParameter("@c", retouch));
            SQLHelper.ExecuteSql("insert into tb_ErpWagesSet (Ws_StaffCode, Ws_BasicWage) values (@e, 3000)", new SqlParameter("@e", admin.User_EmployeeID));
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class) values ('26121400003', '0', '1')");
            // Two taker rows are stored for the order: the admin with OrdPe_Type '0' and the other
            // employee id with '1'.
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPerson (OrdPe_OrderNumber, OrdPe_OrdersPerson, OrdPe_Type) values ('26121400003', @e, '0'), ('26121400003', '20141125111449999', '1')", new SqlParameter("@e", admin.User_EmployeeID));
            SQLHelper.ExecuteSql("insert into tb_ErpPayment (Pay_OrdNumber, Pay_AmountOf, Pay_Category, Pay_OpenSingle, Pay_CreateDatetime) values ('26121400003', 1000, '前期收款', @e, @d)",
                new SqlParameter("@e", admin.User_EmployeeID), new SqlParameter("@d", DateTime.Now));
            Assert.True(new BLL_ErpPieceCommissionRecords().Add(new Model_ErpPieceCommissionRecords
            {
                Pcr_OrderNumber = "26121400003", Pcr_DigitalDivision = admin.User_EmployeeID, Pcr_Date = DateTime.Today, Pcr_CompletionContents = retouch, Pcr_Quantity = 3
            }));

            OBLERIX.Software.MainBusiness.FinancialManagement.Payroll.FrmAllWages wages = null;
            List<string> shown = Driving(() => wages = new OBLERIX.Software.MainBusiness.FinancialManagement.Payroll.FrmAllWages(), new Dictionary<string, Action<Form>>());
            using (wages)
            {
                Assert.Empty(shown);
                DataGridViewRow row = Find<DataGridView>(wages, "dgv").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["User_EmployeeID"].Value == admin.User_EmployeeID);
                // The total is still 3000 plus 3 × 5. The 1000 taken up front adds nothing to it
                // here, and no message was shown.
                Assert.Equal("3,015.00", row.Cells["TotalWages"].Value);
            }
            // 统计查询's 工资 counts them alike.
            OBLERIX.Software.MainBusiness.StatisticalInquiry.FrmStatisticalInquiryAllWages inquiry = null;
            // The statistics screen is built the same way and must show no message and the same
            // total.
            shown = Driving(() => inquiry = new OBLERIX.Software.MainBusiness.StatisticalInquiry.FrmStatisticalInquiryAllWages(), new Dictionary<string, Action<Form>>());
            using (inquiry)
            {
                Assert.Empty(shown);
                DataGridViewRow row = Find<DataGridView>(inquiry, "dgv").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["User_EmployeeID"].Value == admin.User_EmployeeID);
                Assert.Equal("3,015.00", row.Cells["TotalWages"].Value);
            }
        }

        /// <summary>
        /// Opens the details of the picked wage row and checks that the piece record appears there
        /// while the wage screen stays open.
        /// </summary>
        [Fact]
        public void ViewDetailsOpensThePickedEmployeesPieceRecordsAndWagesStaysOpen()
        {
            // Only a basic wage and one 4-piece record are seeded. The record's order number and
            // quantity are what the detail grid must show.
            SQLHelper.ExecuteSql("insert into tb_ErpWagesSet (Ws_StaffCode, Ws_BasicWage) values (@e, 3000)", new SqlParameter("@e", admin.User_EmployeeID));
            Assert.True(new BLL_ErpPieceCommissionRecords().Add(new Model_ErpPieceCommissionRecords
            {
                Pcr_OrderNumber = "26121400002", Pcr_DigitalDivision = admin.User_EmployeeID, Pcr_Date = DateTime.Today, Pcr_Quantity = 4
            }));
            using (var wages = new OBLERIX.Software.MainBusiness.FinancialManagement.Payroll.FrmAllWages())
            {
                wages.Show();
                DataGridView grid = Find<DataGridView>(wages, "dgv");
                DataGridViewRow picked = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["User_EmployeeID"].Value == admin.User_EmployeeID);
                // Picked as a click on the name and then on the row header picks it.
                grid.CurrentCell = picked.Cells["User_Name"];
                picked.Selected = true;
                DataGridViewRow detail = null;
                List<string> shown = Driving(() => Click(wages, "btnViewDetails"),
                    new Dictionary<string, Action<Form>> { { "FrmStatisticalInquiryPayroll", f => detail = All(f).OfType<DataGridView>().Single().Rows[0] } });
                // The list holds only that form's name, so no message box was shown.
                Assert.Equal(new[] { "FrmStatisticalInquiryPayroll" }, shown);
                Assert.Equal("26121400002", detail.Cells["订单号"].Value);
                Assert.Equal(4m, Convert.ToDecimal(detail.Cells["数量"].Value));
                // The details open without closing or disposing the wage screen.
                Assert.True(wages.Visible && !wages.IsDisposed);
            }
        }

        /// <summary>
        /// Types 60 and 30 into the boxes beside two labels and saves. It checks that the newest
        /// stored weights for the two codes are 60 and 30.
        /// </summary>
        [Fact]
        public void TheWeightsTypedBesideTheStoreAndPhotographyLabelsAreSavedAsThoseWeights()
        {
            using (var weights = new OBLERIX.Software.MainBusiness.InitialSet.FrmRatingsProportion())
            {
                weights.Show();
                Application.DoEvents();
                // What the user sees: the box on the label's row, right of it.
                Func<string, Control> beside = label =>
                {
                    Control l = All(weights).First(c => c.Text == label);
                    // Among the label's siblings, takes the nearest TextBox to its right whose top
                    // lies within 10 pixels of the label's top.
                    return l.Parent.Controls.Cast<Control>().Where(c => c is TextBox && Math.Abs(c.Top - l.Top) < 10 && c.Left > l.Left).OrderBy(c => c.Left).First();
                };
                beside("*主门市比重：").Text = "60";
                beside("*主摄影师比重：").Text = "30";
                Driving(() => Click(weights, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            // Ordering by ID desc makes the newest row for a code the one read. The filter is
            // built from the fixed codes passed below.
            Func<string, int> saved = code => Convert.ToInt32(new BLL_ErpCommissionPercentage().GetList("Cp_ProportionCode='" + code + "'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
            Assert.Equal(60, saved("MainStoreProportion"));
            Assert.Equal(30, saved("MainPhotography"));
        }

        [Fact]
        public void RewardsAndPunishmentsAreListedAsTheScreenOpens()
        {
            // One reward of 200 is seeded for the admin with the status 未执行.
            SQLHelper.ExecuteSql("insert into tb_ErpRewardPunishment (Rp_RelevantPeople, Rp_Type, Rp_Status, Rp_Money, Rp_RPDatetime) values (@p, '奖励', '未执行', 200, @d)",
                new SqlParameter("@p", admin.User_EmployeeID), new SqlParameter("@d", DateTime.Now));
            using (var awards = new OBLERIX.Software.MainBusiness.FinancialManagement.FrmStaffAwardPunish())
            {
                awards.Show();
                // The seeded row must already be listed once Show has run, with no search clicked.
                Assert.Single(Find<DataGridView>(awards, "dgv").Rows.Cast<DataGridViewRow>());
            }
        }

        /// <summary>
        /// Seeds one sales-commission tier and gives the admin and a second employee one 1000 later
        /// payment each. It checks that each total counts only that employee's own sale.
        /// </summary>
        [Fact]
        public void WageStatisticsCountEachEmployeesOwnLaterSalesCommissionOnly()
        {
            // 相册加修 later sales pay 10 % (a one-tier scheme); admin and 李四 each took one of 1000 this month.
            string album = AddCategory("BEBACDAJDFDDEACGJ", "相册加修", "TwoPinsAlbum");
            // A single tier from 0 to 100000 at 10 % means a 1000 sale earns 100.
            SQLHelper.ExecuteSql("insert into tb_ErpWageCommissionSet (Wcs_Type, Wcs_TypeCode, Wcs_TypeName, Wcs_Percentage, Wcs_PerformanceBeginValue, Wcs_PerformanceEndValue, Wcs_PerformanceHight) values ('提成点', @c, '相册加修', 10, 0, 100000, 0)", new SqlParameter("@c", album));
            // Adds a second active employee in the same shop to take the other sale.
            SQLHelper.ExecuteSql("insert into tb_ErpUser (User_Account, User_Name, User_EmployeeID, User_Department, User_Status, User_IsDisable, User_DividedShop) values ('lisi', '李四', '20141125111449999', '1', '在职', 0, 'SSN001')");
            foreach (string employee in new[] { admin.User_EmployeeID, "20141125111449999" })
            {
                SQLHelper.ExecuteSql("insert into tb_ErpWagesSet (Ws_StaffCode, Ws_BasicWage) values (@e, 3000)", new SqlParameter("@e", employee));
                // Each employee gets an order numbered "O" plus the employee's id, so the two
                // orders never clash.
                SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class) values (@n, '0', '1')", new SqlParameter("@n", "O" + employee));
                SQLHelper.ExecuteSql("insert into tb_ErpPayment (Pay_OrdNumber, Pay_AmountOf, Pay_Category, Pay_TwoPinsCategory, Pay_OpenSingle, Pay_CreateDatetime) values (@n, 1000, '后期收款', @c, @e, @d)",
                    new SqlParameter("@n", "O" + employee), new SqlParameter("@c", album), new SqlParameter("@e", employee), new SqlParameter("@d", DateTime.Now));
            }

            OBLERIX.Software.MainBusiness.StatisticalInquiry.FrmStatisticalInquiryAllWages wages = null;
            Driving(() => wages = new OBLERIX.Software.MainBusiness.StatisticalInquiry.FrmStatisticalInquiryAllWages(), new Dictionary<string, Action<Form>>());
            using (wages)
            {
                // Rows without an employee id are left out before counting.
                DataGridViewRow[] rows = Find<DataGridView>(wages, "dgv").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["User_EmployeeID"].Value != null).ToArray();
                Assert.Equal(2, rows.Length);
                // Each total is the 3000 basic plus 10 % of only the employee's own 1000, which is
                // 3,100.00. Counting both sales would make it 3,200.00.
                Assert.All(rows, r => Assert.Equal("3,100.00", r.Cells["TotalWages"].Value));
            }
        }

        /// <summary>
        /// Calls the wage BLL directly with a one-row table of other income shared by two takers.
        /// It checks the admin's performance figure.
        /// </summary>
        [Fact]
        public void AnOtherIncomeTakenByTwoIsSplitByTheLaterOtherAndUpsellWeights()
        {
            // 1000 of other income taken by admin and 李四; later/other/upsell weights 6:4, store weights 5:5.
            var data = new System.Data.DataTable();
            // These columns are untyped, so the amount goes in as the string "1000".
            foreach (string column in new[] { "Pay_Category", "Tsorder_Category", "Pay_OpenSingle", "PaidAmount", "Pay_PaymentMethod" }) data.Columns.Add(column);
            data.Columns.Add("Pay_CreateDatetime", typeof(DateTime));
            // Pay_OpenSingle names both takers comma-separated, with the admin first.
            data.Rows.Add("后期收款", "QT", admin.User_EmployeeID + ",20141125111449999", "1000", "ZFFSXJ", DateTime.Now);
            // The period is today alone, which covers the row's creation time.
            var wageModel = new OBLERIX.Model.API.WageSetDataModel { StartDateTime = DateTime.Today, EndDateTime = DateTime.Today, OtherConsumptionRecordTable = data,
                StoreProportionCPSet = new OBLERIX.Model.API.CommissionPercentageSetInfo { MainOneLevel = 5, SubTwoLevel = 5 },
                LaterOtherTwoSalesCPSet = new OBLERIX.Model.API.CommissionPercentageSetInfo { MainOneLevel = 6, SubTwoLevel = 4 } };
            // The scheme counts 其它绩效 for project QT, which matches the Tsorder_Category of the row
            // above.
            var scheme = new Model_WageQueryConfig { WQC_StatisticalItems = (int)WageStatisticsQueryItem.其它绩效, WQC_ProjectContent = "QT", WQC_QueryCondition = "", WQC_CommissionProgram = "" };
            // The expected 600 is the admin's part of 1000 split by the 6:4 later/other/upsell
            // weights, with the admin first. An even split by the 5:5 store weights would be 500.
            Assert.Equal(600m, new BLL_ErpWagesSet().GetPerformanceCommissionInfo(wageModel, scheme, admin.User_EmployeeID).Performance);
        }
    }
}
