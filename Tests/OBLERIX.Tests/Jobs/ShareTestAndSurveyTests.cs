/*
 * Drives two WinForms screens and two business-layer calls against rows seeded by raw SQL inserts.
 * The screens are the login settings form's share check against a locally started studio server,
 * and the satisfaction record and survey forms; the calls are the by-stage survey save and the
 * closing of service tasks. Each test seeds rows with SQLHelper.ExecuteSql, then opens a form or
 * calls a BLL method, and reads the outcome back from grid cells, the texts returned by Driving or
 * a fresh query. Tests in the "WinForms" xUnit collection do not run in parallel with one another,
 * and all but the first begin by logging in through the shared Screen helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// 登录设置's 共享测试 reaches the studio server's share where net use can't run; 客户满意度记录 shows its 婚纱 page as it opens.
    /// </summary>
    [Collection("WinForms")]
    public class ShareTestAndSurveyTests
    {
        /// <summary>
        /// Both hosts point at the same server port; only the share check's outcome may differ
        /// between them.
        /// </summary>
        [Fact]
        public void ShareTestPassesForTheStudioShareAndFailsForAHostWithout()
        {
            // The studio share as the start makes it (stubs/StudioShare): \\127.0.0.1\ShareDirectory$ is /127.0.0.1/ShareDirectory$ here.
            Directory.CreateDirectory(@"\\127.0.0.1\ShareDirectory$");
            // The port typed into the form is read from server.Port after Start, not taken from
            // the 0 given here.
            using (var server = new StudioServerStandIn.StudioServer(new StudioServerStandIn.StudioServerSettings { Port = 0 }))
            {
                server.Start();
                // localhost reaches the same studio server, but no share folder stands for it.
                foreach (string host in new[] { "localhost", "127.0.0.1" })
                {
                    // A fresh settings form for each host, so the first host's result cannot carry
                    // into the second run.
                    using (var settings = new OBLERIX.Software.PhotoStudio.frmLoginSettings())
                    {
                        settings.Show();
                        Find<Control>(settings, "TxtHostName").Text = host;
                        Find<Control>(settings, "TxtHostPort").Text = server.Port.ToString();
                        // With the share box ticked, entering is expected to report the failure
                        // message for localhost only.
                        Find<CheckBox>(settings, "CbxTestshareddirectory").Checked = true;
                        // No form is handled by name here; the returned list is searched for the
                        // failure text below.
                        List<string> shown = Driving(() => Click(settings, "BtnEnter"), new Dictionary<string, Action<Form>>());
                        // The studio server was reached (the window closes), so the share was tested.
                        Assert.False(settings.Visible);
                        Assert.Equal(host == "localhost", shown.Any(s => s.Contains("服务器共享连接测试失败")));
                    }
                }
            }
        }

        [Fact]
        public void SurveyRecordShowsTheWeddingSurveysAsItOpens()
        {
            // The 旗舰版 business type is passed to the admin login before the form is built.
            LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)BusinessType.旗舰版 });
            // A wedding order as 婚纱开单 writes it, with its 总体满意度 as 回访 saves it.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_SeriesPrice, Ord_CreateDatetime) values ('26050100001', '0', '1', 0, GETDATE())");
            // This sub-order shares the order number and the _001 vice number with the
            // satisfaction row below.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values ('26050100001', '26050100001_001', 0)");
            SQLHelper.ExecuteSql("insert into tb_ErpClientSatisfaction (Csf_OrdersNumber, Csf_OrdersViceNumber, Csf_OrderSatisfaction) values ('26050100001', '26050100001_001', '满意')");
            using (var record = new OBLERIX.Software.MainBusiness.CustomerSatisfactionRecord.FrmCustomerSatisfactionRecord())
            {
                record.Show();
                // DoEvents runs the messages queued by Show before the tab and grid are read.
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(record, "dgv");
                // The first tab must already be selected, and its grid visible, without any click.
                Assert.Equal("tabPage1", Find<TabControl>(record, "tab").SelectedTab.Name);
                Assert.True(grid.Visible);
                // Single() also fails if the grid lists more than the one seeded row.
                Assert.Equal("满意", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Csf_OrderSatisfaction"].Value);
            }
        }

        [Fact]
        public void ASubOrdersFirstSurveyKeepsNoRatingsOfTheOtherSubOrder()
        {
            LogInAsAdmin();
            // Two sub-orders; the first listed (_001) has its survey record with 总体满意度, the other has none yet.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_SeriesPrice, Ord_CreateDatetime) values ('26050100002', '0', '1', 0, GETDATE())");
            // _002 is inserted before _001, so insertion order alone does not put _001 first.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values ('26050100002', '26050100002_002', 0)");
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values ('26050100002', '26050100002_001', 0)");
            // Only _001 has a satisfaction row; any row for _002 can only come from the save
            // below.
            SQLHelper.ExecuteSql("insert into tb_ErpClientSatisfaction (Csf_OrdersNumber, Csf_OrdersViceNumber, Csf_OrderSatisfaction) values ('26050100002', '26050100002_001', '满意')");
            // type "0" matches the Ord_Type written for the order.
            using (var survey = new OBLERIX.Software.MainBusiness.CustomerSatisfactionRecord.FrmCustomerSatisfactionSurveycs { Ord_Number = "26050100002", type = "0" })
            {
                survey.Show();
                Application.DoEvents();
                DataGridView roles = Find<DataGridView>(survey, "dgv4");
                // Each dgv4 row gets one rating: a _001 row in the early-repair column, any other
                // row in the refinement column, so the two sub-orders are answered in different
                // columns.
                foreach (DataGridViewRow row in roles.Rows)
                    row.Cells[row.Cells["Csf_OrdersViceNumber"].Value.ToString().EndsWith("_001") ? "Csf_EarlyRepairSatisfaction" : "Csf_RefinementSatisfaction"].Value = "满意";
                Assert.Contains(Driving(() => Click(survey, "btnSave"), new Dictionary<string, Action<Form>>()), s => s.Contains("保存成功"));
            }
            // Read from the table, not the form; Single() requires exactly one _002 row after the
            // save.
            System.Data.DataRow second = SQLHelper.Query("select * from tb_ErpClientSatisfaction where Csf_OrdersViceNumber = '26050100002_002'").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("满意", second["Csf_RefinementSatisfaction"].ToString());
            // The _002 row keeps its own refinement rating, but its 回访人 and 总体满意度 must stay blank,
            // holding nothing from _001's fields.
            Assert.Equal("", second["Csf_EarlyRepairVisitPeople"].ToString());
            Assert.Equal("", second["Csf_OrderSatisfaction"].ToString());
        }

        [Fact]
        public void ASurveySavedByStageStoresItsAnswer()
        {
            LogInAsAdmin();
            SQLHelper.ExecuteSql("insert into tb_ErpSatisfactionReturningMattersSet (Sfrms_SurveySetID, Sfrms_Contents) values ('7', '服务态度')");
            // The matter's ID is what ties the answer to the set row whose Sfrms_SurveySetID is 7.
            string matter = SQLHelper.Query("select max(ID) from tb_ErpSatisfactionReturningMattersSet").Tables[0].Rows[0][0].ToString();
            var answer = new Model_ErpSatisfactionSurvey { Sfs_ReturningMattersSetID = matter, Sfs_RatingSetID = "1", Sfs_EmployeeID = "E0001" };
            // The arguments are order number, vice number, type "2" and stage "Photograph"; the
            // answer itself carries only matter, rating and employee IDs.
            Assert.Equal("保存成功", new OBLERIX.BLL.BLL_ErpOrderView().SaveControlTabInfo("26050100003", "26050100003_001", "2", "Photograph", new List<Model_ErpSatisfactionSurvey> { answer }, "admin"));
            System.Data.DataRow row = SQLHelper.Query("select * from tb_ErpSatisfactionSurvey").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("26050100003_001", row["Sfs_OrderNumberDeputy"].ToString());
            // The answer never set a survey set ID, and 7 appears only on the matter row, so the
            // save must take it from there.
            Assert.Equal("7", row["Sfs_SurveySetID"].ToString());
            Assert.Equal("2", row["Sfs_Type"].ToString());
        }

        [Fact]
        public void ACompletedSurveyClosesTheTaskOfItsOwnOrder()
        {
            LogInAsAdmin();
            // Pending 接单回访 (per order) and 拍照回访 (per sub-order) tasks; the first of each falls due sooner.
            foreach (string[] task in new[] { new[] { "26050100005", "_001", "接单回访", "1" }, new[] { "26050100006", "_001", "接单回访", "2" },
                                              new[] { "26050100007", "_001", "拍照回访", "1" }, new[] { "26050100007", "_002", "拍照回访", "2" } })
                SQLHelper.ExecuteSql(string.Format("insert into tb_ErpClientServiceTask (Cst_OrderNumber, Cst_ViceNumber, Cst_TaskModule, Cst_TaskItem, Cst_CompletionIntStatus, Cst_TaskTermTime) " +
                    "values ('{0}', '{0}{1}', '满意度回访', '{2}', 0, DATEADD(day, {3}, GETDATE()))", task));
            // taskDay is passed by ref; its value is not checked here.
            string taskDay = "";
            // The call names 26050100006_001; the 26050100005 task, due sooner under the same
            // item, must stay open.
            OBLERIX.BLL.BLL_ErpSatisfactionSurvey.GetIsSurveyComplete(EnumPublic.ClientServiceTaskItem.满意度回访_接单回访, "26050100006", "26050100006_001", "admin", "调查", ref taskDay);
            OBLERIX.BLL.BLL_ErpSatisfactionSurvey.GetIsSurveyComplete(EnumPublic.ClientServiceTaskItem.满意度回访_拍照回访, "26050100007", "26050100007_002", "admin", "调查", ref taskDay);
            // Ordered by vice number: status 1 only for the two named tasks, while 26050100007_001
            // stays 0 though it shares its order number with the closed 26050100007_002.
            Assert.Equal(new[] { "26050100005_001 0", "26050100006_001 1", "26050100007_001 0", "26050100007_002 1" },
                SQLHelper.Query("select Cst_ViceNumber, Cst_CompletionIntStatus from tb_ErpClientServiceTask order by Cst_ViceNumber").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1]));
        }
    }
}
