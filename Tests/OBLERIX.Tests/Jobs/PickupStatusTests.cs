/*
 * Drives the order-product forms of the running WinForms app against the test database and checks
 * what they list, print and save. The constructor logs in as admin and seeds two wedding orders,
 * Taken and Waiting, each with one sub-order suffixed _001 that holds one 精美相册 product; each test
 * then adds to or updates this seed. Most tests put the order and sub-order keys into
 * HairPieceSingleSmallForm's DictDataArray before Show, then work the form through Screen's Find,
 * Click and Driving helpers. Driving takes a map from dialog type name to handler and returns a
 * list of text that tests search for messages. Results are read back from grids or queried
 * straight from tb_ErpOrderProductList.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// 取件: once an order's products are completed and taken, 已完成 lists the order and the order reads taken.
    /// </summary>
    [Collection("WinForms")]
    public class PickupStatusTests
    {
        /// <summary>
        /// Order numbers of the two seeded orders: tests complete, take or rework Taken's product,
        /// while Waiting is left as it was seeded and serves as the contrast in lists.
        /// </summary>
        private const string Taken = "26050100001";
        private const string Waiting = "26050100002";

        /// <summary>
        /// xUnit creates one instance per test, so this login and seed run before every fact.
        /// </summary>
        public PickupStatusTests()
        {
            // Logs in under the 旗舰版 business type; the month-list test logs in again under 写真版
            // before it opens its forms.
            LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)BusinessType.旗舰版 });
            foreach (string number in new[] { Taken, Waiting })
            {
                // A wedding order as 婚纱开单 writes it: the order, its sub-order and its product's pickup row, sent to the maker.
                SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_SeriesPrice, Ord_DividedShop, Ord_CreateDatetime) values (@n, '0', '1', 0, @s, GETDATE())",
                    new SqlParameter("@n", number), new SqlParameter("@s", SuccessfulLogin.GetCompanyInfoID()));
                // The sub-order number is the order number plus "_001"; the forms and the
                // assertion queries all key on this ViceNumber.
                SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values (@n, @v, 0)",
                    new SqlParameter("@n", number), new SqlParameter("@v", number + "_001"));
                // Both orders start with their product in the same state, so any later difference
                // between them in a list comes from what a test saved.
                SQLHelper.ExecuteSql("insert into tb_ErpOrderProductList (OPlist_OrderNumber, OPlist_ViceNumber, OPlist_ProdName, OPlist_Type, OPlist_SendStatus, OPlist_PickupStatus) values (@n, @v, @p, '2', '1', '0')",
                    new SqlParameter("@n", number), new SqlParameter("@v", number + "_001"), new SqlParameter("@p", "精美相册"));
            }
        }

        [Fact]
        public void AnOrderWhoseProductsAreTakenIsListedAsCompletedAndReadsTaken()
        {
            using (var piece = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.HairPieceSingleSmallForm())
            {
                // Both keys must be set before Show, since the grids are loaded for the order and
                // sub-order the form finds here.
                piece.DictDataArray["OrdNumber"] = Taken;
                piece.DictDataArray["ViceNumber"] = Taken + "_001";
                piece.Show();
                // 完成, then 取走: all the products, saved.
                foreach (string[] tab in new[] { new[] { "2", "dgvDataComplete" }, new[] { "3", "dgvDataPickup" } })
                {
                    // Tab 2 holds the completion grid and tab 3 the pickup grid; each pass selects
                    // every row, moves them with btnSendAll and saves, so completion is saved
                    // before pickup.
                    Find<TabControl>(piece, "tabpanel").SelectedIndex = int.Parse(tab[0]);
                    Find<DataGridView>(piece, tab[1]).SelectAll();
                    Click(piece, "btnSendAll");
                    // The empty handler map means no dialog is expected to need an answer, and the
                    // returned text is not checked here.
                    Driving(() => Click(piece, "btnSave"), new Dictionary<string, Action<Form>>());
                }
            }
            using (var pickup = new OBLERIX.Software.MainBusiness.DoorCityProcess.TotakePieceFormMain())
            {
                pickup.Show();
                // Distinct collapses the grid to order numbers in case an order fills several
                // rows; only Taken may appear, so the never-completed Waiting must be left out.
                Click(pickup, "btnQueryCompleted");
                DataGridView grid = Find<DataGridView>(pickup, "dgvData");
                Assert.Equal(new[] { Taken }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Ord_Number"].Value.ToString()).Distinct());
            }
            using (var receivables = new OBLERIX.Software.MainBusiness.FinancialManagement.FrmFrmOrdersReceivables())
            {
                receivables.Show();
                // Maps order number to its take-piece status; ToDictionary throws if the grid
                // lists an order twice.
                Dictionary<string, string> status = Find<DataGridView>(receivables, "dgv").Rows.Cast<DataGridViewRow>()
                    .ToDictionary(r => r.Cells["Ord_Number"].Value.ToString(), r => r.Cells["Ord_TakePiecesStatus"].Value.ToString());
                // Taken, whose only product was completed and taken, must read OK; Waiting, never
                // touched, must still read 未取.
                Assert.Equal("OK", status[Taken]);
                Assert.Equal("未取", status[Waiting]);
            }
        }

        [Fact]
        public void AMakerChosenFromTheMenuForSeveralProductsGoesOnlyToTheUncompletedOnes()
        {
            // Only one vendor exists, so the picker's first row is 彩印坊.
            SQLHelper.ExecuteSql("insert into tb_ErpVendor (Vd_Number, Vd_Name) values ('V001', @m)", new SqlParameter("@m", "彩印坊"));
            // Adds a second, already completed product to Taken's sub-order, so the sub-order
            // holds one uncompleted and one completed product.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderProductList (OPlist_OrderNumber, OPlist_ViceNumber, OPlist_ProdName, OPlist_Type, OPlist_CompletedStatus) values (@n, @v, '放大相框', '2', '1')",
                new SqlParameter("@n", Taken), new SqlParameter("@v", Taken + "_001"));
            using (var piece = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.HairPieceSingleSmallForm())
            {
                piece.DictDataArray["OrdNumber"] = Taken;
                piece.DictDataArray["ViceNumber"] = Taken + "_001";
                piece.Show();
                // Both products selected, the uncompleted one current; 选择供应商 of the grid's right-click menu.
                DataGridView send = Find<DataGridView>(piece, "dgvDataSend");
                // The current cell is set before SelectAll so that all rows end up selected while
                // the first row stays current.
                send.CurrentCell = send.Rows[0].Cells["商品名称"];
                send.SelectAll();
                // The menu handler is private, so reflection calls it with a null sender and a
                // synthetic item whose Text and Tag match the menu entry; the handler map answers
                // the vendor picker by making its first row current and pressing OK.
                Driving(() => piece.GetType().GetMethod("contextMenuStrip1_ItemClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(piece, new object[] { null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Text = "选择供应商", Tag = "S" }) }),
                    new Dictionary<string, Action<Form>> { { "VendorSelectionSuperSmallForm", f => { DataGridView v = Find<DataGridView>(f, "dgvVendor"); v.CurrentCell = v.Rows[0].Cells[1]; Click(f, "btnOK"); } } });
                Driving(() => Click(piece, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            // isnull turns an unset vendor into an empty string; products are keyed by name, which
            // must be unique within the sub-order.
            Dictionary<string, string> vendor = SQLHelper.Query("select OPlist_ProdName, isnull(OPlist_SendVendor, '') as v from tb_ErpOrderProductList where OPlist_ViceNumber = @v", new SqlParameter("@v", Taken + "_001"))
                .Tables[0].Rows.Cast<System.Data.DataRow>().ToDictionary(r => r["OPlist_ProdName"].ToString(), r => r["v"].ToString());
            // The uncompleted product gets the maker, while the completed 放大相框 keeps no vendor
            // even though it was selected too.
            Assert.Equal("彩印坊", vendor["精美相册"]);
            Assert.Equal("", vendor["放大相框"]);
        }

        [Fact]
        public void LeavingTheReworkChoiceOfAReworkedProductUnchangedKeepsItsRework()
        {
            // Marks the seeded product as already reworked, with remark 工厂 and a fixed time, so
            // the test can check that none of these three values change.
            SQLHelper.ExecuteSql("update tb_ErpOrderProductList set OPlist_SendVendor = '彩印坊', OPlist_ReworkStatus = '1', OPlist_ReworkRemark = '工厂', OPlist_ReworkTime = '2026-05-02' where OPlist_ViceNumber = @v",
                new SqlParameter("@v", Taken + "_001"));
            List<string> shown;
            using (var piece = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.HairPieceSingleSmallForm())
            {
                piece.DictDataArray["OrdNumber"] = Taken;
                piece.DictDataArray["ViceNumber"] = Taken + "_001";
                piece.Show();
                // Tab 1 holds the rework grid.
                Find<TabControl>(piece, "tabpanel").SelectedIndex = 1;
                // The rework cell double-clicked, its choice left as it reads.
                DataGridView rework = Find<DataGridView>(piece, "dgvDataRework");
                rework.CurrentCell = rework.Rows[0].Cells["返工"];
                // OnCellDoubleClick is protected, so reflection raises the double-click on row 0's
                // 返工 cell; the combo cmbdgv_R is then looked up on the form.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(rework, new object[] { new DataGridViewCellEventArgs(rework.Columns["返工"].Index, 0) });
                Control choice = Find<Control>(piece, "cmbdgv_R");
                // The combo shows the product's current status with its remark in brackets, built
                // from the seeded row.
                Assert.Equal("返工[工厂]", choice.Text);
                // Leave is raised with the text unchanged, so the choice is committed as it stands
                // and nothing should differ from the stored row.
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(choice, new object[] { EventArgs.Empty });
                // The save's text is captured here so that the no-changes message can be asserted
                // after the form is disposed.
                shown = Driving(() => Click(piece, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            System.Data.DataRow product = SQLHelper.Query("select * from tb_ErpOrderProductList where OPlist_ViceNumber = @v", new SqlParameter("@v", Taken + "_001")).Tables[0].Rows[0];
            Assert.Equal("1", product["OPlist_ReworkStatus"].ToString());
            Assert.Equal("工厂", product["OPlist_ReworkRemark"].ToString());
            // The stored time must still equal the seeded one, so leaving the choice unchanged did
            // not restamp it with today.
            Assert.Equal(new DateTime(2026, 5, 2), Convert.ToDateTime(product["OPlist_ReworkTime"]));
            Assert.Contains(shown, s => s.Contains("未做任何修改操作"));
        }

        [Fact]
        public void AProductReworkedWithTheReworkButtonIsSavedWithItsReworkDate()
        {
            using (var piece = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.HairPieceSingleSmallForm())
            {
                piece.DictDataArray["OrdNumber"] = Taken;
                piece.DictDataArray["ViceNumber"] = Taken + "_001";
                piece.Show();
                Find<TabControl>(piece, "tabpanel").SelectedIndex = 1;
                // With every rework row selected, btnSendAll opens ReworkReasonSuperSmallForm,
                // which the handler answers with rdoFactory and OK.
                Find<DataGridView>(piece, "dgvDataRework").SelectAll();
                // 返工, the factory's fault.
                Driving(() => Click(piece, "btnSendAll"), new Dictionary<string, Action<Form>> { { "ReworkReasonSuperSmallForm", f => { Click(f, "rdoFactory"); Click(f, "btnOK"); } } });
                Driving(() => Click(piece, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            System.Data.DataRow product = SQLHelper.Query("select * from tb_ErpOrderProductList where OPlist_ViceNumber = @v", new SqlParameter("@v", Taken + "_001")).Tables[0].Rows[0];
            Assert.Equal("1", product["OPlist_ReworkStatus"].ToString());
            Assert.Equal("工厂", product["OPlist_ReworkRemark"].ToString());
            // Compared as a DateTime against DateTime.Today, so the stored rework time must carry
            // no time of day.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(product["OPlist_ReworkTime"]));
        }

        [Fact]
        public void ReworkWhoseReasonWindowIsClosedUnchosenChangesNoProduct()
        {
            // Adds a second product already sent to 彩印坊 and reworked with remark and time, while
            // the first product stays unreworked.
            SQLHelper.ExecuteSql("insert into tb_ErpOrderProductList (OPlist_OrderNumber, OPlist_ViceNumber, OPlist_ProdName, OPlist_Type, OPlist_SendStatus, OPlist_SendVendor, OPlist_ReworkStatus, OPlist_ReworkRemark, OPlist_ReworkTime) values (@n, @v, '放大相框', '2', '1', '彩印坊', '1', '工厂', '2026-05-02')",
                new SqlParameter("@n", Taken), new SqlParameter("@v", Taken + "_001"));
            List<string> shown;
            using (var piece = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.HairPieceSingleSmallForm())
            {
                piece.DictDataArray["OrdNumber"] = Taken;
                piece.DictDataArray["ViceNumber"] = Taken + "_001";
                piece.Show();
                Find<TabControl>(piece, "tabpanel").SelectedIndex = 1;
                // Both products selected; 返工 of the grid's right-click menu, its reason window closed with no choice.
                DataGridView rework = Find<DataGridView>(piece, "dgvDataRework");
                // Both rows are selected before the menu's 返工 (Tag "R") is invoked, and its reason
                // window is closed without a choice.
                rework.SelectAll();
                Driving(() => piece.GetType().GetMethod("contextMenuStrip1_ItemClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(piece, new object[] { null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Text = "返工", Tag = "R" }) }),
                    new Dictionary<string, Action<Form>> { { "ReworkReasonSuperSmallForm", f => f.Close() } });
                // The reworked product's rework cell double-clicked, 返工 chosen, its reason window closed with no choice.
                rework.CurrentCell = rework.Rows[1].Cells["返工"];
                // Row 1 is the product inserted by this test, and its rework cell is
                // double-clicked to bring up the combo.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(rework, new object[] { new DataGridViewCellEventArgs(rework.Columns["返工"].Index, 1) });
                Control choice = Find<Control>(piece, "cmbdgv_R");
                // Plain "返工" differs from the shown "返工[工厂]", so Leave treats it as a change and
                // opens the reason window, again closed unanswered.
                choice.Text = "返工";
                Driving(() => typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(choice, new object[] { EventArgs.Empty }),
                    new Dictionary<string, Action<Form>> { { "ReworkReasonSuperSmallForm", f => f.Close() } });
                shown = Driving(() => Click(piece, "btnSave"), new Dictionary<string, Action<Form>>());
            }
            // Both reason windows were closed unanswered, so the save must report that nothing was
            // changed.
            Assert.Contains(shown, s => s.Contains("未做任何修改操作"));
            // Each row is flattened to name, status, remark and date with nulls mapped to "0" or
            // empty, which leaves trailing spaces for the unreworked product; order by ID keeps
            // insertion order, and the second product must keep its seeded rework.
            Assert.Equal(new[] { "精美相册 0  ", "放大相框 1 工厂 2026-05-02" }, SQLHelper.Query("select OPlist_ProdName, isnull(OPlist_ReworkStatus, '0'), isnull(OPlist_ReworkRemark, ''), isnull(convert(varchar(10), OPlist_ReworkTime, 120), '') from tb_ErpOrderProductList where OPlist_ViceNumber = @v order by ID",
                new SqlParameter("@v", Taken + "_001")).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + r[3]));
        }

        [Fact]
        public void TheMonthsProductsListedByMakerAreThoseSentToTheChosenMaker()
        {
            // A portrait studio, whose month lists take no order-type clause; both orders are portrait orders.
            LogIn("admin", new Model_SoftwareInfo { BusinessType = (int)BusinessType.写真版 });
            // Every order becomes type '2' to match the Ord_Type the month forms are given.
            SQLHelper.ExecuteSql("update tb_ErpOrder set Ord_Type = '2'");
            // Two vendors, so choosing 金像 has to exclude the order sent to 彩印坊.
            SQLHelper.ExecuteSql("insert into tb_ErpVendor (Vd_Number, Vd_Name) values ('V001', @a), ('V002', @b)", new SqlParameter("@a", "彩印坊"), new SqlParameter("@b", "金像"));
            // Both products sent and completed this month, each to its maker.
            SQLHelper.ExecuteSql("update tb_ErpOrderProductList set OPlist_SendVendor = case OPlist_OrderNumber when @t then @a else @b end, OPlist_SendTime = GETDATE(), OPlist_CompletedStatus = '1', OPlist_CompletedTime = GETDATE()",
                new SqlParameter("@t", Taken), new SqlParameter("@a", "彩印坊"), new SqlParameter("@b", "金像"));
            // The all-products and not-back month lists get the same check; each form is disposed
            // by the using inside the loop.
            foreach (Form month in new Form[] { new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.MonthPiecesSmallForm { Ord_Type = "2" }, new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.MonthPiecesNotBackSmallForm { Ord_Type = "2" } })
            {
                using (month)
                {
                    // Show, DoEvents and the maker choice all run inside Driving, so any message
                    // raised while loading or filtering is captured, and Assert.Empty requires
                    // none.
                    List<string> shown = Driving(() =>
                    {
                        month.Show();
                        Application.DoEvents();
                        Click(month, "rdoMakerBy");
                        ComboBox maker = Find<ComboBox>(month, "cmbMaker");
                        // FindIndex returns -1 when 金像 is missing, which clears the selection
                        // rather than failing at this line.
                        maker.SelectedIndex = maker.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "金像");
                        Application.DoEvents();
                    }, new Dictionary<string, Action<Form>>());
                    Assert.Empty(shown);
                    // Reads the form's first DataGridView; only Waiting, whose product went to 金像,
                    // may be listed.
                    DataGridView grid = All(month).OfType<DataGridView>().First();
                    Assert.Equal(new[] { Waiting }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["订单号"].Value.ToString()));
                }
            }
        }

        [Fact]
        public void TheDesignerPickerOfTheMonthsProductsListsTheStaffOfEachDepartment()
        {
            using (var month = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.MonthPiecesSmallForm { Ord_Type = "2" })
            {
                Driving(() => { month.Show(); Application.DoEvents(); }, new Dictionary<string, Action<Form>>());
                // The designer picker's tree holds department nodes with staff nodes beneath them;
                // 管理部 must list 管理员 alone.
                TreeNode department = Find<OBLERIX.ComponentLibrary.ComboBoxTreeViewEx>(month, "cmbtreevDesigner").TreeView.Nodes.Cast<TreeNode>().First(n => n.Text == "管理部");
                Assert.Equal(new[] { "管理员" }, department.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void ThePickupDetailPrintReadsOKOnlyForASubOrderWhoseProductsAreAllCompleted()
        {
            // Marks Taken's single product complete; Waiting then gets a second, completed product
            // while its first stays uncompleted.
            SQLHelper.ExecuteSql("update tb_ErpOrderProductList set OPlist_CompletedStatus = '1' where OPlist_ViceNumber = '" + Taken + "_001'");
            SQLHelper.ExecuteSql("insert into tb_ErpOrderProductList (OPlist_OrderNumber, OPlist_ViceNumber, OPlist_ProdName, OPlist_Type, OPlist_CompletedStatus) values (@n, @v, '放大相框', '2', '1')",
                new SqlParameter("@n", Waiting), new SqlParameter("@v", Waiting + "_001"));
            // Reads the detail print's rows keyed by sub-order number, each with its 完成状态 column.
            Dictionary<string, string> status = OBLERIX.BLL.BLL_ErpOrderView.GetData_CameraControlBookTotakePiece_DetailPrint("where Ordv_Number in ('" + Taken + "', '" + Waiting + "')").Rows
                .Cast<System.Data.DataRow>().ToDictionary(r => r["Ordv_ViceNumber"].ToString(), r => r["完成状态"].ToString());
            Assert.Equal("OK", status[Taken + "_001"]);
            Assert.Equal("未完成", status[Waiting + "_001"]); // one of its two products completed
        }
    }
}
