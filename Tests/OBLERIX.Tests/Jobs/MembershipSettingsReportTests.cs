/*
 * Drives the membership-card, department and report screens and checks the rows they leave behind.
 * Answer starts a timer that clicks away each visible message box, records its text, and lets a
 * test pick a button by the message. Tests keep it in a using block around the clicks that raise
 * boxes, because a modal box blocks the click until a tick answers it. OpenGoldCard opens the card
 * several tests start from. Other setup rows go in through the BLL classes or plain SQL in the
 * shape the settings screens store. Protected or private members are reached by reflection to
 * raise events or read the printed page.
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
    /// Jobs behind the studio server's check: membership cards, initial settings and report printing.
    /// </summary>
    [Collection("WinForms")]
    public class MembershipSettingsReportTests
    {
        public MembershipSettingsReportTests()
        {
            // Runs before each test, as xUnit builds a new instance per test.
            LogInAsAdmin();
        }

        /// <summary>
        /// Answers each modal MessageBoxCustom that appears: the button whose text <paramref name="choose"/> gives for
        /// the message (the first button when it gives none), recording what the message said.
        /// </summary>
        private static Timer Answer(List<string> shown, Func<string, string> choose = null)
        {
            // Returned started and not disposed; the caller owns it and ends it by disposing,
            // usually in a using block.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // One box per tick: a box raised while another is open is handled on a later tick.
                FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                string text = string.Join("\n", All(box).Select(c => c.Text));
                shown.Add(text);
                List<Button> buttons = All(box).OfType<Button>().ToList();
                // Example: with the recharge chooser, a message containing 确定要充值吗 yields 是, so
                // that button is clicked. A message that matches nothing yields null, and the
                // first button is clicked.
                string answer = choose == null ? null : choose(text);
                (buttons.FirstOrDefault(b => answer != null && b.Text == answer) ?? buttons.First()).PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void AddingADepartmentStoresItAndShowsItInTheTree()
        {
            List<string> shown = new List<string>();
            using (var form = new OBLERIX.Software.MainBusiness.InitialSet.FrmDepartmentSet())
            using (Timer timer = Answer(shown))
            {
                form.Show();
                Find<Control>(form, "txtDt_Name").Text = "后期制作部";
                // The timer runs before the click, so the success box is recorded and closed while
                // the click is still inside it.
                Find<Button>(form, "btnSave").PerformClick();

                Assert.Contains(shown, s => s.Contains("增加成功！"));
                DataTable rows = new BLL_ErpDepartment().GetList("Dt_Name='后期制作部'", "ID desc").Tables[0];
                Assert.Equal(1, rows.Rows.Count);
                // Parent ID 0 marks a top-level department, so its node is expected directly under
                // the tree's first root node.
                Assert.Equal(0, Convert.ToInt32(rows.Rows[0]["Dt_ClassParentID"]));
                TreeView tree = Find<TreeView>(form, "trvdep");
                // The node's Tag holds the new row's ID as text.
                Assert.Contains(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "后期制作部" && (string)n.Tag == rows.Rows[0]["ID"].ToString());
            }
        }

        [Fact]
        public void OpeningAGoldCardAndRechargingItPutsTheAmountOnTheCard()
        {
            List<string> shown = new List<string>();
            // The recharge is confirmed with 是 and the receipt print declined with 否; every other
            // box gets its first button.
            using (Timer timer = Answer(shown, text => text.Contains("确定要充值吗") ? "是" : text.Contains("是否打印收款单据") ? "否" : null))
            {
                // 开卡
                var open = new OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.AddGoldCardMemberSmallForm();
                open.Show();
                Find<Control>(open, "txtCradNO").Text = "VIP0001";
                Find<Control>(open, "txtCradName").Text = "林小雨";
                Find<Control>(open, "txtTelephone").Text = "13800138000";
                Find<CheckBox>(open, "chkStoredValue").Checked = true;
                Find<Button>(open, "btnSave").PerformClick();

                Assert.Contains(shown, s => s.Contains("保存成功"));
                // A successful save closes and disposes the open-card dialog.
                Assert.True(open.IsDisposed);
                DataTable cards = new BLL_ErpMemberCard().GetList("Mc_CradNumber='VIP0001' and Mc_Status='1'", "ID desc").Tables[0];
                Assert.Equal(1, cards.Rows.Count);
                string number = cards.Rows[0]["Mc_Number"].ToString().Trim();
                // The first card opened is expected to be numbered M0000000001.
                Assert.Equal("M0000000001", number);
                Assert.Equal("林小雨", new BLL_ErpCustomer().GetModel("Cus_CustomerNumber", cards.Rows[0]["Mc_CustomerNumber"].ToString().Trim()).Cus_Name);

                // 充值：a recharge plan as the recharge-type screen saves it
                DateTime now = DateTime.Now;
                // The plan runs for one year from today with status 1. Its number is stamped to
                // the millisecond from now, and the same expression names it as the gift's plan
                // below.
                Assert.True(new BLL_ErpMemberCardRechargeTypeSet().Add(new Model_ErpMemberCardRechargeTypeSet
                {
                    Mcrts_Number = "RT_" + now.ToString("yyyyMMddHHmmssfff"),
                    Mcrts_RechargeName = "普通充值",
                    Mcrts_DateStart = now.Date,
                    Mcrts_DateEnd = now.Date.AddYears(1),
                    Mcrts_Status = 1,
                    Mcrts_StatusChange = "",
                    Mcrts_ParentNumber = "0",
                    Mcrts_Remark = "",
                    Mcrts_CreateDatetime = now,
                    Mcrts_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID
                }));

                // and its gift: 50 given for a recharge of 500 to 999 (as the recharge-gift screen saves it)
                Assert.True(new BLL_ErpMemberCardRechargeDonateSet().Add(new Model_ErpMemberCardRechargeDonateSet
                {
                    Mcrds_DividedShop = SuccessfulLogin.GetCompanyInfoID(),
                    Mcrds_Number = "MCRDS" + now.ToString("yyyyMMddHHmmssfff"),
                    Mcrds_RechargeTypeNumber = "RT_" + now.ToString("yyyyMMddHHmmssfff"),
                    Mcrds_DonateName = "充500送50",
                    Mcrds_NeedAmount = 500m,
                    Mcrds_NeedAmountEnd = 999m,
                    Mcrds_DonateAmount = 50m,
                    Mcrds_Status = 1,
                    Mcrds_CreateDatetime = now,
                    Mcrds_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID
                }));

                // What GoldManagementSmallForm's 充值 button opens for this card (the screen itself cannot load the card:
                // NewView_MemberMain_GoldMember has no 套系金额 column yet).
                using (var recharge = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardRechargeSuperSmallForm
                {
                    StrNumber = number,
                    CardNumber = "VIP0001",
                    CardName = "林小雨",
                    CardType = cards.Rows[0]["Mc_CardType"].ToString().Trim()
                })
                {
                    recharge.Show();
                    var category = Find<OBLERIX.ComponentLibrary.ComboBoxEx>(recharge, "cmbRechargeCategory");
                    // Picks the item whose text contains the plan name; FindIndex gives -1,
                    // clearing the choice, when none does.
                    category.SelectedIndex = category.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("普通充值"));
                    Find<OBLERIX.ComponentLibrary.ComboBoxTreeViewEx>(recharge, "cmbPaymentMethod").TextFindTag("现金");
                    // 500 lies within the gift's 500 to 999 range.
                    Find<Control>(recharge, "cmbRechargeAmount").Text = "500";
                    Find<Button>(recharge, "btnRecharge").PerformClick();

                    Assert.Contains(shown, s => s.Contains("充值成功"));
                    Assert.True(recharge.IsDisposed);
                    Model_ErpMemberCard card = new BLL_ErpMemberCard().GetModel("Mc_Number", number);
                    // Worked case: 500 paid plus the 50 gift gives 550, as both balance and total.
                    Assert.Equal(550m, card.Mc_Money);
                    Assert.Equal(550m, card.Mc_TotalMoney);
                    DataTable records = new BLL_ErpMemberCardRechargeRecord().GetList("Mcrr_Number='" + number + "'", "ID desc").Tables[0];
                    Assert.Equal(1, records.Rows.Count);
                    // Cash, picked by its text 现金, is stored under the code ZFFSXJ.
                    Assert.Equal("ZFFSXJ", records.Rows[0]["Mcrr_PaymentMethod"].ToString().Trim());
                    // The record keeps the 500 paid and the 50 given apart.
                    Assert.Equal(500m, Convert.ToDecimal(records.Rows[0]["Mcrr_RechargeAmount"]));
                    Assert.Equal(50m, Convert.ToDecimal(records.Rows[0]["Mcrr_DonateAmount"]));
                }
            }
        }

        [Fact]
        public void AnOrdersReportDataFillsTheSavedTemplateWithoutAPrinter()
        {
            string user = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // An order with two product lines, quantities 1 and 2, which the stages label must
            // list.
            Assert.True(new BLL_ErpOrder().Add(new Model_ErpOrder
            {
                Ord_Number = "WD20260001",
                Ord_SinceOrderNumber = "",
                Ord_SeriesName = "婚纱套系A",
                Ord_SeriesPrice = 3999m,
                Ord_Price = 3999m,
                Ord_Type = "婚纱",
                Ord_CreateName = user
            }));
            foreach (var product in new[] { Tuple.Create("相册", 1), Tuple.Create("摆台", 2) })
            {
                Assert.True(new BLL_ErpOrderProductList().Add(new Model_ErpOrderProductList
                {
                    OPlist_OrderNumber = "WD20260001",
                    OPlist_ProdName = product.Item1,
                    OPlist_ProdQuantity = product.Item2,
                    OPlist_Type = "1"
                }));
            }

            // The layout as OrdersReportPrintFormMain's 保存 writes it for the 订单报表 of the wedding edition.
            string label = "{{Name:\"{0}\",Value:\"{0}\",Column:\"{1}\",Type:\"{2}\",LocationWidth:\"10\",LocationHigh:\"{3}\",Align:\"Left\",WordPitch:\"0\","
                + "SizeWidth:\"300\",SizeHigh:\"40\",FontSize:\"9\",DateFormat:\"{4}\",MoneyFormat:\"{5}\",ToUpper:\"False\"}}";
            // label formats one entry. {0} is the name and value, {1} the data column, {2} the
            // type, {3} the top position, {4} the date format and {5} the money format. Doubled
            // braces give literal braces. The five entries are joined into the list the report
            // fills, one label per column.
            string strJion = ":[" + string.Join(",",
                string.Format(label, "lblOrd_Number", "Ord_Number", "NvarChar", 10, "", ""),
                string.Format(label, "lblOrd_SeriesName", "Ord_SeriesName", "NvarChar", 60, "", ""),
                string.Format(label, "lblOrd_SeriesPrice", "Ord_SeriesPrice", "Decimal", 110, "", "#.00"),
                string.Format(label, "lblOrd_TakenStages", "Ord_TakenStages", "NvarChar", 160, "", ""),
                string.Format(label, "lblOrd_NowDatetime", "Ord_NowDatetime", "DateTime", 210, "yyyy-MM-dd", "")) + "]";
            System.Collections.Hashtable values = new System.Collections.Hashtable();
            values["PhotoPath"] = "";
            // This 800 by 600 size is the one the page panel must take.
            values["ModelJion"] = ":[{Name:\"panlModel\",IsPrint:\"False\",SizeWidth:\"800\",SizeHigh:\"600\"}]";
            values["StrJion"] = strJion;
            values["UpdateDateTime"] = System.DateTime.Now.ToString();
            values["UpdateName"] = "20141125111443713";
            System.Collections.Hashtable where = new System.Collections.Hashtable();
            where["EnglishName"] = "OrderReport_Wedding";
            System.Collections.Hashtable update = new System.Collections.Hashtable();
            update["htdata"] = values;
            update["htwhere"] = where;
            // htdata carries the new values and htwhere the EnglishName that picks the template
            // row; ReturnFlag must be true.
            Assert.True((bool)new BLL_ErpReportModel().EditToReportModel(update)["ReturnFlag"]);

            // The preview is closed as soon as it shows; nothing is sent to a printer.
            bool previewed = false;
            // The timer stops at the first preview so that only one is closed. previewed proves
            // the report got as far as the preview.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form preview = Application.OpenForms.OfType<OBLERIX.Software.MainBusiness.ReportPrint.SetSmallForm.PrintPreviewSmallForm>().FirstOrDefault(f => f.Visible);
                if (preview == null) return;
                timer.Stop();
                previewed = true;
                preview.Close();
            };
            var report = new OBLERIX.Software.MainBusiness.ReportPrint.ReportPrintDataClass();
            timer.Start();
            // The timer is started first because the preview appears before this call returns.
            string result = report.GetOrderReportData("WD20260001", "OrderReport_Wedding");
            timer.Dispose();

            // An empty result means no error was reported.
            Assert.Equal("", result);
            Assert.True(previewed);
            // Nowpanel is private, so it is read by reflection to inspect the page built for
            // printing.
            Panel page = (Panel)typeof(OBLERIX.Software.MainBusiness.ReportPrint.ReportPrintDataClass)
                .GetField("Nowpanel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(report);
            Assert.Equal(new System.Drawing.Size(800, 600), page.Size);
            Dictionary<string, string> printed = page.Controls.Cast<Control>().ToDictionary(c => c.Name, c => c.Text);
            Assert.Equal("WD20260001", printed["lblOrd_Number"]);
            Assert.Equal("婚纱套系A", printed["lblOrd_SeriesName"]);
            // Worked case: 3999 with money format #.00 prints as 3999.00.
            Assert.Equal("3999.00", printed["lblOrd_SeriesPrice"]);
            // The date label uses yyyy-MM-dd and shows today's date.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), printed["lblOrd_NowDatetime"]);
            // Each product line shows its name, three spaces, then 数量： and its quantity.
            Assert.Contains("相册   数量：1", printed["lblOrd_TakenStages"]);
            Assert.Contains("摆台   数量：2", printed["lblOrd_TakenStages"]);
        }

        /// <summary>Opens card VIP0001 for 林小雨 as the 开卡 screen does and returns its member number.</summary>
        private static string OpenGoldCard(List<string> shown)
        {
            // Needs the caller's Answer timer running, or the save's message box blocks btnSave's
            // click; shown must collect that box's text.
            var open = new OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.AddGoldCardMemberSmallForm();
            open.Show();
            Find<Control>(open, "txtCradNO").Text = "VIP0001";
            Find<Control>(open, "txtCradName").Text = "林小雨";
            Find<Control>(open, "txtTelephone").Text = "13800138000";
            Find<CheckBox>(open, "chkStoredValue").Checked = true;
            Find<Button>(open, "btnSave").PerformClick();
            Assert.Contains(shown, s => s.Contains("保存成功"));
            // The newest active card (Mc_Status 1) with card number VIP0001 gives the member
            // number, trimmed of padding.
            return new BLL_ErpMemberCard().GetList("Mc_CradNumber='VIP0001' and Mc_Status='1'", "ID desc").Tables[0].Rows[0]["Mc_Number"].ToString().Trim();
        }

        [Fact]
        public void ARechargeUnderTheMaximumAmountSchemeRaisesTheCardToTheGradeItReaches()
        {
            List<string> shown = new List<string>();
            using (Timer timer = Answer(shown, text => text.Contains("确定要充值吗") ? "是" : text.Contains("是否打印收款单据") ? "否" : null))
            {
                // Opening the card leaves a success message in shown before the recharge starts.
                string number = OpenGoldCard(shown);
                DateTime now = DateTime.Now;
                string user = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // Two grades as 会员等级设置 saves them, and the upgrade scheme as 积分设置 saves it
                foreach (var grade in new[] { Tuple.Create("GS_1", "普通卡", 0m), Tuple.Create("GS_2", "金卡", 1000m) })
                {
                    // Grades start at 0 for 普通卡 and 1000 for 金卡, both with discount 10.
                    Assert.True(new BLL_ErpMemberCardGradeSet().Add(new Model_ErpMemberCardGradeSet
                    {
                        Mcgs_Number = grade.Item1, Mcgs_GradeName = grade.Item2, Mcgs_AmountStart = grade.Item3, Mcgs_PointsStart = 0,
                        Mcgs_Discount = 10m, Mcgs_Remark = "", Mcgs_CreateDatetime = now, Mcgs_CreateName = user
                    }));
                }
                // MemberUpgradeScheme set to MaximumAmount picks the upgrade rule this test
                // checks.
                Assert.True(new BLL_ErpSystemConfigure().Add(new Model_ErpSystemConfigure
                {
                    Sconfig_Code = "MemberUpgradeScheme", Sconfig_Name = "会员升级方案", Sconfig_Value = "MaximumAmount", Sconfig_IsEnabled = true,
                    Sconfig_Remark = "", Sconfig_Type = "", Sconfig_Order = 1, Sconfig_CreateDatetime = now, Sconfig_CreateName = user
                }));
                Assert.True(new BLL_ErpMemberCardRechargeTypeSet().Add(new Model_ErpMemberCardRechargeTypeSet
                {
                    Mcrts_Number = "RT_1", Mcrts_RechargeName = "普通充值", Mcrts_DateStart = now.Date, Mcrts_DateEnd = now.Date.AddYears(1),
                    Mcrts_Status = 1, Mcrts_StatusChange = "", Mcrts_ParentNumber = "0", Mcrts_Remark = "", Mcrts_CreateDatetime = now, Mcrts_CreateName = user
                }));
                // Gift rule: 100 given for recharges from 1000 to 1999, under plan RT_1.
                Assert.True(new BLL_ErpMemberCardRechargeDonateSet().Add(new Model_ErpMemberCardRechargeDonateSet
                {
                    Mcrds_DividedShop = SuccessfulLogin.GetCompanyInfoID(), Mcrds_Number = "MCRDS1", Mcrds_RechargeTypeNumber = "RT_1", Mcrds_DonateName = "充1000送100",
                    Mcrds_NeedAmount = 1000m, Mcrds_NeedAmountEnd = 1999m, Mcrds_DonateAmount = 100m, Mcrds_Status = 1, Mcrds_CreateDatetime = now, Mcrds_CreateName = user
                }));

                using (var recharge = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardRechargeSuperSmallForm
                {
                    StrNumber = number, CardNumber = "VIP0001", CardName = "林小雨", CardType = "普通卡"
                })
                {
                    recharge.Show();
                    var category = Find<OBLERIX.ComponentLibrary.ComboBoxEx>(recharge, "cmbRechargeCategory");
                    // Index 0 takes the first plan listed; RT_1 is the one this test adds.
                    category.SelectedIndex = 0;
                    Find<OBLERIX.ComponentLibrary.ComboBoxTreeViewEx>(recharge, "cmbPaymentMethod").TextFindTag("现金");
                    Find<Control>(recharge, "cmbRechargeAmount").Text = "1200";
                    Find<Button>(recharge, "btnRecharge").PerformClick();

                    Assert.Contains(shown, s => s.Contains("充值成功"));
                    Model_ErpMemberCard card = new BLL_ErpMemberCard().GetModel("Mc_Number", number);
                    Assert.Equal("金卡", card.Mc_CardType.Trim());
                    // Worked case: 1200 lies in 1000 to 1999, so 100 is added, giving 1300. Either
                    // figure reaches 金卡's start of 1000, so the card becomes 金卡.
                    Assert.Equal(1300m, card.Mc_Money);
                }
            }
        }

        [Fact]
        public void CashbackCardsIssuedAfterARoundEndedStoreTheNewPackageAndKeepWhatWasPaidBack()
        {
            List<string> shown = new List<string>();
            // Only the vice-card confirmation gets 是; every other box gets its first button.
            using (Timer timer = Answer(shown, text => text.Contains("确定要发放副卡吗") ? "是" : null))
            {
                string number = OpenGoldCard(shown);
                DateTime now = DateTime.Now;
                string user = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // With Proportion 2|40,60, the issued record is expected to hold the count before
                // the bar, 2, and the shares after it, 40,60.
                Assert.True(new BLL_ErpSystemConfigure().Add(new Model_ErpSystemConfigure
                {
                    Sconfig_Code = "Proportion", Sconfig_Name = "返现比例", Sconfig_Value = "2|40,60", Sconfig_IsEnabled = true,
                    Sconfig_Remark = "", Sconfig_Type = "", Sconfig_Order = 1, Sconfig_CreateDatetime = now, Sconfig_CreateName = user
                }));
                // The record as the last payout of a round leaves it: package cleared, 300 paid back, 100 of it withdrawn
                Assert.True(new BLL_ErpMemberCardBackCash().Add(new Model_ErpMemberCardBackCash
                {
                    Mcbc_Number = number, Mcbc_PackagesMoney = 0m, Mcbc_CashBackNumber = 0, Mcbc_CashBackProportion = "",
                    Mcbc_AlreadyCashBack = 300m, Mcbc_AlreadyWithdrawCash = 100m, Mcbc_UpdateDateTime = now, Mcbc_UpdateName = user
                }));

                using (var issue = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.OpenBackCashViceCardSuperSmallForm
                {
                    StrNumber = number, CardNumber = "VIP0001", CardName = "林小雨"
                })
                {
                    issue.Show();
                    Application.DoEvents();
                    // A package of 5000 and one vice card number.
                    Find<Control>(issue, "txtPackagesAmount").Text = "5000";
                    Find<Control>(issue, "txtviceCardNumber1").Text = "F0001";
                    Find<Button>(issue, "btnOK").PerformClick();
                }

                // One success from opening the card and one from issuing the vice card.
                Assert.Equal(2, shown.Count(s => s.Contains("保存成功")));
                Model_ErpMemberCardBackCash stored = new BLL_ErpMemberCardBackCash().GetModel("Mcbc_Number", number);
                Assert.Equal(5000m, stored.Mcbc_PackagesMoney);
                // The new package, count and shares replace the cleared ones, while the 300 paid
                // back and 100 withdrawn carry over.
                Assert.Equal(2, stored.Mcbc_CashBackNumber);
                Assert.Equal("40,60", stored.Mcbc_CashBackProportion.Trim());
                Assert.Equal(300m, stored.Mcbc_AlreadyCashBack);
                Assert.Equal(100m, stored.Mcbc_AlreadyWithdrawCash);
                // Two cashback schedule rows for the card, matching the count of 2.
                Assert.Equal(2, new BLL_ErpMemberCardBackCashSet().GetModelList("Mcb_Number = '" + number + "'").Count);
            }
        }

        [Fact]
        public void ServiceUsesAboveWhatIsLeftAreRefusedAndTheCountStays()
        {
            // Two services as 服务充值 leaves them on card M0000000001: 2 uses of 精修 left, 5 of 化妆
            BLL_ErpMemberCardServiceContent contents = new BLL_ErpMemberCardServiceContent();
            foreach (var service in new[] { Tuple.Create("MS1", "精修", 2), Tuple.Create("MS2", "化妆", 5) })
            {
                Assert.True(contents.Add(new Model_ErpMemberCardServiceContent
                {
                    Mcse_Number = "M0000000001", Mcse_MemberServiceNumber = service.Item1, Mcse_ServiceContent = service.Item2,
                    Mcse_ServiceTotalCount = service.Item3, Mcse_ServiceCount = service.Item3, Mcse_UpdateDateTime = DateTime.Now, Mcse_UpdateName = "admin"
                }));
            }
            // Read back so the dialog gets each row's database ID.
            List<Model_ErpMemberCardServiceContent> stored = contents.GetModelList("Mcse_Number = 'M0000000001'");

            // What 服务消费 hands the deduction dialog for the two ticked services
            var form = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.ServiceKoufeiSuperSmallForm();
            // Servicelist is filled before the dialog is shown. Each entry names the card, the
            // service row's ID and the service.
            foreach (Model_ErpMemberCardServiceContent content in stored)
            {
                form.Servicelist.Add(new System.Collections.Hashtable
                {
                    ["MemberNumber"] = "M0000000001", ["MemberCardNumber"] = "VIP0001", ["ServiceID"] = content.ID.ToString(),
                    ["ServiceNumber"] = content.Mcse_MemberServiceNumber, ["ServiceName"] = content.Mcse_ServiceContent, ["strTelephone"] = "13800138000"
                });
            }
            List<string> shown = new List<string>();
            // Consuming and closing are confirmed with 是. The dialog built above joins the using,
            // so it is disposed before the timer.
            using (Timer timer = Answer(shown, text => text.Contains("确定要消费吗") || text.Contains("确定要关闭吗") ? "是" : null))
            using (form)
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(form, "dgvData");
                // Worked case: 3 uses asked of 精修 while 2 remain, so the deduction must be
                // refused.
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Column2"].Value.ToString() == "精修").Cells["Column3"].Value = "3";
                Find<Button>(form, "btnOK").PerformClick();

                Assert.Contains(shown, s => s.Contains("精修剩余可使用次数不足"));
                // The refusal leaves both counts as stored: 2 and 5.
                Assert.Equal(2, contents.GetModel("Mcse_MemberServiceNumber", "MS1").Mcse_ServiceCount);
                Assert.Equal(5, contents.GetModel("Mcse_MemberServiceNumber", "MS2").Mcse_ServiceCount);
            }
        }

        [Fact]
        public void AWithdrawalWhoseWriteOffTakesItPastTheCashAccountIsRefused()
        {
            List<string> shown = new List<string>();
            using (Timer timer = Answer(shown))
            {
                string number = OpenGoldCard(shown);
                BLL_ErpMemberCard cards = new BLL_ErpMemberCard();
                Model_ErpMemberCard card = cards.GetModel("Mc_Number", number);
                // The balance is set to 500 straight through the BLL update keyed on ID.
                card.Mc_Money = 500m;
                Assert.True(cards.Update(card, "ID", "=", "ID"));

                // 提现 on the card's management screen: all 500 in cash plus a write-off (摸帐) of 50.
                using (var manage = new OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.GoldManagementSmallForm { StrNumber = number })
                {
                    manage.Show();
                    Find<Button>(manage, "btnCash").PerformClick();
                    // The cash dialog does not block the click, so it is filled after the click
                    // returns.
                    var cash = Application.OpenForms.OfType<OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardCashSuperSmallForm>().Single(f => f.Visible);
                    Find<Control>(cash, "txtCashAmount").Text = "500";
                    Find<Control>(cash, "txtTouchAccount").Text = "50";
                    // Earlier messages, such as the open-card success, are cleared so the check
                    // sees only this save's.
                    shown.Clear();
                    Find<Button>(cash, "btnSave").PerformClick();

                    // Worked case: 500 cash plus a 50 write-off needs 550 against a balance of
                    // 500. The save is refused and the balance stays 500.
                    Assert.Contains(shown, s => s.Contains("可取现金额不足"));
                    Assert.Equal(500m, cards.GetModel("Mc_Number", number).Mc_Money);
                    cash.Close();
                }
            }
        }

        [Fact]
        public void ConsumingOneOfFiveServiceUsesLogsOneUse()
        {
            List<string> shown = new List<string>();
            using (Timer timer = Answer(shown, text => text.Contains("确定要消费吗") ? "是" : null))
            {
                string number = OpenGoldCard(shown);
                // The service definition F_20260001, then the card's 5 uses of it.
                Assert.True(new BLL_ErpMemberCardServiceContentSet().Add(new Model_ErpMemberCardServiceContentSet
                {
                    Msc_MemberServiceNumber = "F_20260001",
                    Msc_MemberServiceContent = "儿童写真",
                    Msc_Type = "",
                    Msc_CostPrice = 50m,
                    Msc_SalePrice = 100m,
                    Msc_Status = "上架",
                    Msc_ServiceRemark = "",
                    Msc_CreateDatetime = DateTime.Now,
                    Msc_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID
                }));
                Assert.True(new BLL_ErpMemberCardServiceContent().Add(new Model_ErpMemberCardServiceContent
                {
                    Mcse_Number = number,
                    Mcse_MemberServiceNumber = "F_20260001",
                    Mcse_ServiceContent = "儿童写真",
                    Mcse_ServiceTotalCount = 5,
                    Mcse_ServiceCount = 5,
                    Mcse_UpdateDateTime = DateTime.Now,
                    Mcse_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID
                }));

                // 会员服务消费: the card number and Enter, the service ticked, 扣费 and one use typed in.
                using (var consume = new OBLERIX.Software.MainBusiness.MembershipManage.ServiceConsumeHomeSmallForm())
                {
                    consume.Show();
                    Control cardNumber = Find<Control>(consume, "txtMemberCardNumber");
                    cardNumber.Text = "VIP0001";
                    // OnKeyDown is protected; invoking it with Enter runs the card lookup as a
                    // typed Enter would.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cardNumber, new object[] { new KeyEventArgs(Keys.Enter) });
                    DataGridView grid = Find<DataGridView>(consume, "dgvData");
                    // The grid shows the 5 remaining uses as text.
                    Assert.Equal("5", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Column4"].Value);
                    // Ticking Column6 chooses the service for deduction.
                    grid.Rows[0].Cells["Column6"].Value = true;

                    // A second timer types 1 into the count prompt 扣费 opens and stops after that
                    // prompt; the Answer timer confirms 确定要消费吗.
                    Timer count = new Timer { Interval = 50 };
                    count.Tick += delegate
                    {
                        Form text = Application.OpenForms.OfType<OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm.GetTextSuperSmallForm>().FirstOrDefault(f => f.Visible);
                        if (text == null) return;
                        count.Stop();
                        Find<Control>(text, "txtText").Text = "1";
                        Find<Button>(text, "btnOK").PerformClick();
                    };
                    count.Start();
                    Find<Button>(consume, "btnKoufei").PerformClick();
                    count.Dispose();
                }

                Assert.Contains(shown, s => s.Contains("扣除成功"));
                // Worked case: 5 uses less 1 leaves 4, and one log row records a use of 1.
                Assert.Equal(4, new BLL_ErpMemberCardServiceContent().GetModel("Mcse_MemberServiceNumber", "F_20260001").Mcse_ServiceCount);
                DataTable log = new BLL_ErpMemberCardServiceContentUseLog().GetList("Mcsl_Number='" + number + "'", "ID desc").Tables[0];
                Assert.Equal(1, Convert.ToInt32(log.Rows.Cast<DataRow>().Single()["Mcsl_ServiceUesNumber"]));
            }
        }

        [Fact]
        public void AGoldCardsArrearsCountItsPaymentOrdersBeforeAnyPayment()
        {
            // A card with zero balance, its customer, and one payment order of 300 with nothing
            // paid.
            OBLERIX.Helper.SQLHelper.ExecuteSql("insert into tb_ErpMemberCard (Mc_Number, Mc_CradNumber, Mc_CustomerNumber, Mc_Status, Mc_Money, Mc_TotalMoney, Mc_CreateDatetime) values ('MC20260001', 'VIP0009', 'C20260009', '1', 0, 0, GETDATE())");
            OBLERIX.Helper.SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name) values ('C20260009', '欧阳')");
            OBLERIX.Helper.SQLHelper.ExecuteSql("insert into tb_ErpMemberCardPaymentOrder (Mcpo_Number, Mcpo_OrderNumber, Mcpo_OrderAmount) values ('MC20260001', 'MP20260001', 300)");
            DataTable dt = BLL_ErpOrderView.GetData_MemberMainGoldMember(" And Mc_CradNumber = 'VIP0009'", 1);
            // The arrears equal the order's 300, both in the gold member view and in the customer
            // lookup.
            Assert.Equal(300m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single()["欠款"]));
            dt = new BLL_ErpCustomer().GetCustomerDataByCustomerNumber(new List<string> { "C20260009" });
            Assert.Equal(300m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single()["欠款"]));
        }

        [Fact]
        public void AViceCardPasswordCanBeChangedTwice()
        {
            List<string> shown = new List<string>();
            using (Timer timer = Answer(shown))
            {
                string number = OpenGoldCard(shown);
                // A cash vice card as 开副卡 stores it when no password is typed: the MD5 of 123456.
                Assert.True(new BLL_ErpMemberCardViceCard().Add(new Model_ErpMemberCardViceCard
                {
                    Mvc_ViceNumber = "V20260001",
                    Mvc_Number = number,
                    Mvc_ViceCardNumber = "VIP0001-1",
                    Mvc_ViceCardType = "现金副卡",
                    Mvc_ViceMoney = 0m,
                    Mvc_ViceTraderPassword = OBLERIX.Command.Command_MD5.md5("123456"),
                    Mvc_Status = "1",
                    Mvc_CreateDatetime = DateTime.Now,
                    Mvc_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID
                }));

                // 副卡密码设置 twice: the old password, then the new one typed twice.
                Queue<string> typed = new Queue<string>(new[] { "123456", "111111", "111111", "111111", "222222", "222222" });
                // The six entries serve two changes in order: old 123456 then 111111 twice, then
                // old 111111 then 222222 twice.
                using (var vice = new OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.GoldCardViceManagementSmallForm { StrNumber = number })
                using (Timer passwords = new Timer { Interval = 50 })
                {
                    passwords.Tick += delegate
                    {
                        Form entry = Application.OpenForms.OfType<OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.EnterPasswordSuperSmallForm>().FirstOrDefault(f => f.Visible);
                        // The password dialog waits while a message box is open, so the Answer
                        // timer clears the box first.
                        if (entry == null || Application.OpenForms.OfType<FrmMessageBox>().Any(f => f.Visible)) return;
                        // Once the old password is refused, the dialog asks for it again: it is cancelled.
                        if (typed.Count == 0 || shown.Any(m => m.Contains("原密码输入错误"))) { Find<Button>(entry, "btnCancel").PerformClick(); return; }
                        // Each prompt takes the next queued entry, so the prompts must come in the
                        // queue's order.
                        Find<Control>(entry, "txtPassWord").Text = typed.Dequeue();
                        Find<Button>(entry, "btnOK").PerformClick();
                    };
                    passwords.Start();
                    // The password timer starts before the form shows, so prompts from both clicks
                    // are answered.
                    vice.Show();
                    DataGridView grid = Find<DataGridView>(vice, "dgvData");
                    // The current cell picks the vice card whose password changes.
                    grid.CurrentCell = grid.Rows[0].Cells["副卡号"];
                    Find<Button>(vice, "btnViceCardPasswordSet").PerformClick();
                    // The second change passes only if the first stored 111111 as the new
                    // password.
                    Find<Button>(vice, "btnViceCardPasswordSet").PerformClick();
                }

                Assert.DoesNotContain(shown, m => m.Contains("原密码输入错误"));
                // Two successes, and no old password was refused.
                Assert.Equal(2, shown.Count(m => m.Contains("密码设置成功")));
            }
        }
    }
}
