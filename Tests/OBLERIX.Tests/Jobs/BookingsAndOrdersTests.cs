/*
 * Drives the order and booking screens as a clerk would and checks the rows their saves leave in
 * the database. Each test first seeds the tables it needs with StudioSettings, Setting or direct
 * inserts. It then opens a form, fills its controls by name and presses its buttons. Modal dialogs
 * that a click opens are answered by AnsweringDialogs or by Driving, and protected input handlers
 * are raised by reflection through Raise. The assertions read back the saved rows or the grids the
 * screens fill, and the constructor logs in as admin before every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// The order workflow (婚纱开单: OnSingleWeddingFormMain and its save) and the bookings (摄控本: a reservation through
    /// the booking screens), driven through the screens behind the studio server's check.
    /// </summary>
    [Collection("WinForms")]
    public class BookingsAndOrdersTests
    {
        /// <summary>
        /// The package, category and sight that StudioSettings seeds are the same values the tests
        /// pick in the screens and look for in the saved rows, so changing one changes both sides.
        /// </summary>
        private const string PackageID = "TX0001";
        private const string PackageName = "浪漫婚纱套系";
        private const string CategoryName = "婚纱套系";
        private const string SightName = "海景外景";

        public BookingsAndOrdersTests()
        {
            // xUnit builds a new instance for every test method, so this login runs before each
            // test. The screens take the clerk, shop and staff from SuccessfulLogin.
            LogInAsAdmin();
        }

        private static void Sql(string sql, params SqlParameter[] parameters)
        {
            SQLHelper.ExecuteSql(sql, parameters);
        }

        private static DataTable Read(string sql, params SqlParameter[] parameters)
        {
            // Only the first table of the result set is returned, so the query must produce at
            // least one.
            return SQLHelper.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// Runs act while a timer answers every modal dialog it opens; returns what the dialogs showed.
        /// </summary>
        private static List<string> AnsweringDialogs(Action act, Action<Form> answer)
        {
            // shown keeps one entry per dialog in the order the dialogs appeared. answered stops a
            // dialog that stays open across several ticks from being recorded or answered twice.
            List<string> shown = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            // This is the System.Windows.Forms timer, so it ticks on the UI thread. Its ticks
            // still arrive while act is blocked in a modal dialog's message loop, which is how the
            // dialogs that act opens get answered.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // (FrmLoadHandling is the busy window of a long load; it closes by itself.)
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !answered.Contains(f) && !(f is FrmLoadHandling));
                if (dialog == null) return;
                answered.Add(dialog);
                // A message box is recorded as the text of all its controls joined by newlines,
                // which lets the tests match it with Contains. Any other dialog is recorded by its
                // class name, which is why the first test can assert
                // "OpenSinglePaymentSuperSmallForm".
                shown.Add(dialog is FrmMessageBox ? string.Join("\n", All(dialog).Select(c => c.Text)) : dialog.GetType().Name);
                answer(dialog);
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing the timer in finally keeps it from answering dialogs in later code
                // when act throws.
                timer.Dispose();
            }
            return shown;
        }

        private static void Raise(Control control, string method, EventArgs args)
        {
            // The user's own input on the control (a key press, a double click), raised as the control raises it.
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        private static void AnswerYesOrOk(Form dialog)
        {
            // A yes/no box is confirmed with btnYes, and a plain box falls back to btnOK. First
            // throws if the dialog has neither button.
            Button yes = All(dialog).OfType<Button>().FirstOrDefault(b => b.Name == "btnYes")
                         ?? All(dialog).OfType<Button>().First(b => b.Name == "btnOK");
            yes.PerformClick();
        }

        /// <summary>
        /// A system setting (tb_ErpSystemConfigure) the screens read, where the fresh database has none.
        /// </summary>
        private static void Setting(string code, string name, string value)
        {
            // Because of "where not exists", an existing code keeps its value. Calling Setting
            // again with a different value therefore changes nothing.
            Sql("insert into tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type) select @c, @n, @v, 1, 'System' where not exists (select 1 from tb_ErpSystemConfigure where Sconfig_Code = @c)",
                new SqlParameter("@c", code), new SqlParameter("@n", name), new SqlParameter("@v", value));
        }

        /// <summary>
        /// The studio's settings a wedding order rests on: a package category, a package with one sight, the sight,
        /// the clerk's order discount and the goods cost ratio.
        /// </summary>
        private static void StudioSettings()
        {
            // The root category is inserted only if its code is not there yet. The next statement
            // reads this row's ID, so this insert must come first.
            Sql("insert into tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete) select @n, 'AAAAAAB', 0, 0, 1, 0 where not exists (select 1 from tb_ErpSystemCategory where Sc_ClassCode = 'AAAAAAB')",
                new SqlParameter("@n", "套系类别"));
            // The child category takes its parent ID from the root row, and one child is inserted
            // for each row carrying the root's code. Its code 'TXLBHS' is the link that the
            // package row below uses as its class.
            Sql("insert into tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete) select @n, 'TXLBHS', ID, 0, 0, 0 from tb_ErpSystemCategory where Sc_ClassCode = 'AAAAAAB'",
                new SqlParameter("@n", CategoryName));
            Sql("insert into tb_ErpTheScenery (Tsc_Name, Tsc_Rating, Tcs_Category, Tsc_IsDisable) values (@n, 'BEBBBCADDEBFJDFFC', 1, '0')",
                new SqlParameter("@n", SightName));
            // The unit price of 3999 is the value the first test expects to find in
            // Ord_SeriesPrice after the order is saved.
            Sql("insert into tb_ErpPackages (Pak_PackagesID, Pak_Name, Pak_PackagesClass, Pak_UnitPrice, Pak_IntoTheArchive, Pak_IntoTheBook, Pak_IsDisable) values (@id, @n, 'TXLBHS', 3999, '30', '20', 0)",
                new SqlParameter("@id", PackageID), new SqlParameter("@n", PackageName));
            // The package's single gift row has give type 2 and uses the sight's ID as text for
            // its product number and the sight's name for its product name. It is read from
            // tb_ErpTheScenery, so it must come after the sight insert. The first test checks that
            // this sight reaches the order's photography row.
            Sql("insert into tb_ErpPackagesGiftMerchandise (Pgm_PackagesCode, Pgm_GiveType, Pgm_ProductNumber, Pgm_ProductName, Pgm_Quantity) select @id, 2, CAST(ID as nvarchar(20)), Tsc_Name, 1 from tb_ErpTheScenery where Tsc_Name = @n",
                new SqlParameter("@id", PackageID), new SqlParameter("@n", SightName));
            // The admin clerk's own order discount is set to 0.8 on the account that the tests log
            // in with.
            Sql("update tb_ErpUser set User_OrderDiscount = 0.8 where User_Account = 'admin'");
            Setting("GoodsCostDiscount", "商品成本折扣", "1");
        }

        /// <summary>
        /// Fills the wedding order screen as the clerk does and saves it (declining the deposit); returns the dialogs shown.
        /// </summary>
        private static List<string> OpenWeddingOrder(Form form, string name, string telephone)
        {
            form.Show();
            // DoEvents lets the form's load work run, so the category tree and combo boxes are
            // filled before they are searched.
            Application.DoEvents();

            ComboBoxTreeViewEx category = Find<ComboBoxTreeViewEx>(form, "cmbTaoXiCategory");
            // First throws if the category seeded by StudioSettings has not been loaded into the
            // tree.
            TreeNode node = category.TreeView.Nodes.Cast<TreeNode>().First(n => n.Text == CategoryName);
            // The clerk clicks the category node in the drop-down tree.
            typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(category, new object[] { node, TreeViewAction.ByMouse });
            ComboBox series = Find<ComboBox>(form, "cmbSeriesName");
            // The package list is searched after the category has been chosen. FindIndex gives -1
            // when the name is missing, and SelectedIndex = -1 only clears the selection, so a
            // missing package shows up only in the later assertions.
            series.SelectedIndex = series.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == PackageName);
            ComboBox source = Find<ComboBox>(form, "cmbCustomerSource");
            source.SelectedIndex = source.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "门店进店");

            // What the receptionist picker writes back: the name, and "employee number|type" as the tag.
            Control person = Find<Control>(form, "txtOrdersPerson");
            person.Text = SuccessfulLogin.LoginUserModel.User_Name;
            // The tag carries the logged-in clerk's employee number and the type, separated by
            // "|".
            person.Tag = SuccessfulLogin.LoginUserModel.User_EmployeeID + "|门市";

            Find<Control>(form, "txtCus_Name1").Text = name;
            Find<MaskedTextBox>(form, "txtCus_Telephone1").Text = telephone;
            Find<DateTimePicker>(form, "txtCus_DayForMarriage").Value = new DateTime(2027, 5, 20);

            // Every message box is confirmed, and any other modal dialog is taken to be the
            // deposit dialog and cancelled.
            return AnsweringDialogs(() => Find<Button>(form, "btnOrdersSave").PerformClick(), dialog =>
            {
                if (dialog is FrmMessageBox)
                {
                    AnswerYesOrOk(dialog);
                }
                else
                {
                    // The deposit dialog: no deposit now.
                    Find<Button>(dialog, "btnCancel").PerformClick();
                }
            });
        }

        [Fact]
        public void AWeddingOrderOpenedOnTheOrderScreenIsSavedWithItsCustomerAndSight()
        {
            StudioSettings();
            using (var form = new OBLERIX.Software.MainBusiness.DoorCityProcess.OnSingleWeddingFormMain())
            {
                // The returned list holds the save confirmation, the payment dialog's class name
                // and the success message.
                List<string> shown = OpenWeddingOrder(form, "张伟", "13800138000");

                Assert.Contains(shown, s => s.Contains("确定要保存订单吗"));
                Assert.Contains("OpenSinglePaymentSuperSmallForm", shown);
                Assert.Contains(shown, s => s.Contains("保存成功"));
                // The save fills txtOrderNumber with the new order number, and the queries below
                // are keyed on it.
                string number = Find<Control>(form, "txtOrderNumber").Text.Trim();
                Assert.NotEqual("", number);

                // Exactly one order row is expected, holding the package, its price, the category
                // and the source the clerk chose.
                DataTable order = Read("select Ord_SeriesName, Ord_SeriesPrice, Ord_PhotographyCategory, Ord_CustomerSource, Ord_MainContact from tb_ErpOrder where Ord_Number = @n",
                    new SqlParameter("@n", number));
                Assert.Single(order.Rows);
                Assert.Equal(PackageName, order.Rows[0]["Ord_SeriesName"].ToString());
                Assert.Equal(3999m, Convert.ToDecimal(order.Rows[0]["Ord_SeriesPrice"]));
                Assert.Equal(CategoryName, order.Rows[0]["Ord_PhotographyCategory"].ToString());
                Assert.Equal("门店进店", order.Rows[0]["Ord_CustomerSource"].ToString());

                // Ord_MainContact holds the customer number, and that is how the saved customer
                // row is reached.
                DataTable customer = Read("select Cus_Name, Cus_Telephone from tb_ErpCustomer where Cus_CustomerNumber = @c",
                    new SqlParameter("@c", order.Rows[0]["Ord_MainContact"].ToString()));
                Assert.Single(customer.Rows);
                Assert.Equal("张伟", customer.Rows[0]["Cus_Name"].ToString());
                Assert.Equal("13800138000", customer.Rows[0]["Cus_Telephone"].ToString());

                // The first session's vice number is the order number followed by "_001". Its
                // photography rows must list exactly the one sight of the package.
                DataTable sights = Read("select OrdPg_Sights from tb_ErpOrdersPhotography where Ordpg_ViceNumber = @v",
                    new SqlParameter("@v", number + "_001"));
                Assert.Equal(new[] { SightName }, sights.Rows.Cast<DataRow>().Select(r => r["OrdPg_Sights"].ToString()).ToArray());
                form.Close();
            }
        }

        [Fact]
        public void APhotographyReservationMadeInTheCameraControlBookIsStoredOnTheOrdersSight()
        {
            // DayRemind gives the booking screens a daily reminder count, because the fresh
            // database has none.
            StudioSettings();
            Setting("DayRemind", "每日预约提醒人数", "10");
            string number;
            // The order is saved through the order screen first, so the reservation screen has an
            // order and a sight to find.
            using (var order = new OBLERIX.Software.MainBusiness.DoorCityProcess.OnSingleWeddingFormMain())
            {
                Assert.Contains(OpenWeddingOrder(order, "李娜", "13900139000"), s => s.Contains("保存成功"));
                number = Find<Control>(order, "txtOrderNumber").Text.Trim();
                order.Close();
            }

            DateTime day = DateTime.Today.AddDays(7);
            using (var book = new OBLERIX.Software.MainBusiness.CameraControlBook.MainFrameFormMain())
            {
                book.Show();
                Application.DoEvents();
                // The guest mode is chosen before btnGuestsReservation is clicked.
                Find<RadioButton>(book, "rdoTakeGuests").PerformClick();

                // The reservation screen opens modally, so it is filled inside the answer
                // callback, on a timer tick.
                List<string> shown = AnsweringDialogs(() => Find<Button>(book, "btnGuestsReservation").PerformClick(), dialog =>
                {
                    if (dialog is FrmMessageBox)
                    {
                        AnswerYesOrOk(dialog);
                        return;
                    }
                    // The reservation screen: find the customer, pick the order, set the shooting day of its sight, save.
                    Find<Control>(dialog, "txtTextQuery").Text = "李娜";
                    ListBox found = Find<ListBox>(dialog, "lstTextQuery");
                    // Pressing Enter on the first match loads that customer's order and its sights
                    // into dgvDate.
                    found.SelectedIndex = 0;
                    Raise(found, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    DataGridView sights = Find<DataGridView>(dialog, "dgvDate");
                    sights.CurrentCell = sights.Rows[0].Cells["拍摄日期"];
                    // Double-clicking the shooting-date cell is what shows the dtpcdgv date editor
                    // that is set next.
                    Raise(sights, "OnCellDoubleClick", new DataGridViewCellEventArgs(sights.Columns["拍摄日期"].Index, 0));
                    Find<DateTimePicker>(dialog, "dtpcdgv").Value = day;
                    // BeginInvoke runs the save after this tick handler returns. The confirmation
                    // that btnSave opens is then answered by a later tick, and Close ends the
                    // modal reservation screen.
                    dialog.BeginInvoke(new MethodInvoker(delegate
                    {
                        Find<Button>(dialog, "btnSave").PerformClick();
                        dialog.Close();
                    }));
                });

                Assert.Contains(shown, s => s.Contains("您确定要保存此操作吗"));
                Assert.Contains(shown, s => s.Contains("保存成功"));
                book.Close();
            }

            // The single photography row of the order must carry its sight and the booked day.
            // Only the date part is compared.
            DataTable booked = Read("select OrdPg_Sights, Ordpg_ReservationPhotographyTime from tb_ErpOrdersPhotography where Ordpg_Number = @n",
                new SqlParameter("@n", number));
            Assert.Single(booked.Rows);
            Assert.Equal(SightName, booked.Rows[0]["OrdPg_Sights"].ToString());
            Assert.Equal(day, Convert.ToDateTime(booked.Rows[0]["Ordpg_ReservationPhotographyTime"]).Date);
        }

        /// <summary>
        /// 婚庆服务 (WeddingReservationSmallForm) on order 26120200002 of the given type: 添加服务 takes 婚礼主持, dated day
        /// and served by 管理员, and 保存 charges it; returns what the dialogs of the save showed.
        /// </summary>
        private static List<string> BookWeddingService(string orderType, DateTime day)
        {
            // The customer and the order are inserted directly under a fixed order number. The
            // order belongs to the logged-in shop through Ord_DividedShop, and the caller supplies
            // its type ("0" or "3" in the tests).
            Sql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Sex, Cus_Telephone, Cus_ServiceType) values ('WC0001', @m, 0, '13700000000', 'Dress')", new SqlParameter("@m", "赵大伟"));
            Sql("insert into tb_ErpOrder (Ord_Number, Ord_SinceOrderNumber, Ord_Type, Ord_CustomerListID, Ord_MainContact, Ord_SeriesName, Ord_DividedShop, Ord_CreateDatetime) values ('26120200002', '', @t, 'WC0001', 'WC0001', @s, @d, GETDATE())",
                new SqlParameter("@t", orderType), new SqlParameter("@s", PackageName), new SqlParameter("@d", SuccessfulLogin.GetCompanyInfoID()));
            // The service product's sale price of 1500 and cost price of 600 are the values the
            // first service test expects in Ws_ProdSoldPrice and Ws_ProdCostPrice.
            Sql("insert into tb_ErpProduct (Prod_Number, Prod_Name, Prod_Class, Prod_SalesPrice, Prod_CostPrice, Prod_SpecialPrice, Prod_IsEnabled, Prod_IsRetail) values ('FW0002', @n, 'BEBADABBEEEGAEGFG', 1500, 600, 0, 1, 0)",
                new SqlParameter("@n", "婚礼主持"));
            // The order number is set in the initializer, before Show, so the form loads that
            // order's services.
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.WeddingReservationSmallForm { OrdNumber = "26120200002" })
            {
                form.Show();
                Application.DoEvents();
                // 添加服务 takes 婚礼主持 from the toolbox; its day and first staff member are set in the grid's editors.
                Driving(() => Click(form, "btnAddService"), new Dictionary<string, Action<Form>>
                {
                    ["ToolboxSamllForm"] = TakingFromToolbox("婚礼主持"),
                });
                DataGridView grid = Find<DataGridView>(form, "dgvData");
                // Each cell is double-clicked to show its editor, and the editor is found among
                // all visible controls of the form by name. A date picker receives the day, and
                // the staff tree has its node picked.
                foreach (string column in new[] { "服务日期", "服务人员1" })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[column];
                    Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, 0));
                    Control editor = All(form).First(c => c.Visible && (c.Name == "dtpcdgv" || c.Name == "cmbtreevdgv"));
                    if (editor is DateTimePicker)
                    {
                        ((DateTimePicker)editor).Value = day;
                    }
                    else
                    {
                        ComboBoxTreeViewEx staff = (ComboBoxTreeViewEx)editor;
                        typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(staff, new object[] { staff.TreeView.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "管理员"), TreeViewAction.ByMouse });
                    }
                    // Raising Leave stands in for focus leaving the editor when the clerk moves
                    // on.
                    Raise(editor, "OnLeave", EventArgs.Empty);
                }
                // 保存 asks for the charge of the added service.
                List<string> shown = Driving(() => Click(form, "btnSave"), new Dictionary<string, Action<Form>>
                {
                    ["ServicePaymentSuperSmallForm"] = pay =>
                    {
                        // The payment dialog asks for the charge, here the service's name and its
                        // sale price.
                        Find<Control>(pay, "txtName").Text = "婚礼主持";
                        Find<Control>(pay, "txtAmount").Text = "1500";
                        Click(pay, "btnOK");
                    },
                });
                return shown;
            }
        }

        [Fact]
        public void AWeddingServiceAddedInTheCameraControlBookIsStoredWithItsDayAndStaffAndTheStaffIsSentItsNotice()
        {
            // Order type "0" is used here.
            Assert.Contains(BookWeddingService("0", new DateTime(2027, 5, 20)), s => s.Contains("保存成功"));

            DataTable service = Read("select Ws_ProdName, Ws_ProdCostPrice, Ws_ProdSoldPrice, Ws_WeddingDate, Ws_Serviceman1 from tb_ErpWeddingService where Ws_Number = '26120200002'");
            Assert.Single(service.Rows);
            Assert.Equal("婚礼主持", service.Rows[0]["Ws_ProdName"].ToString());
            Assert.Equal(600m, Convert.ToDecimal(service.Rows[0]["Ws_ProdCostPrice"]));
            Assert.Equal(1500m, Convert.ToDecimal(service.Rows[0]["Ws_ProdSoldPrice"]));
            Assert.Equal(new DateTime(2027, 5, 20), Convert.ToDateTime(service.Rows[0]["Ws_WeddingDate"]).Date);
            // The staff column stores the employee number of the staff member picked in the tree,
            // here the logged-in admin.
            Assert.Equal(SuccessfulLogin.LoginUserModel.User_EmployeeID, service.Rows[0]["Ws_Serviceman1"].ToString());
            // The save is expected to queue exactly one message, with some content and a status of
            // not yet sent.
            DataTable notice = Read("select Smsr_Content, Smsr_Status from tb_ErpSMSRecord");
            Assert.Single(notice.Rows);
            Assert.NotEqual("", notice.Rows[0]["Smsr_Content"].ToString());
            Assert.Equal("暂未发送", notice.Rows[0]["Smsr_Status"].ToString());
        }

        [Fact]
        public void TheNewStaffMemberOfASavedWeddingServiceIsSentItsNotice()
        {
            Assert.Contains(BookWeddingService("0", new DateTime(2027, 5, 20)), s => s.Contains("保存成功"));
            // The new user is placed in the logged-in shop, so the staff tree can offer them when
            // the service form is reopened.
            Sql("insert into tb_ErpUser (User_Account, User_Name, User_EmployeeID, User_Telephone, User_Department, User_Status, User_IsDisable, User_DividedShop) values ('lisi', @n, 'E002', '13600000002', '1', @s, 0, @d)",
                new SqlParameter("@n", "李四"), new SqlParameter("@s", "在职"), new SqlParameter("@d", SuccessfulLogin.GetCompanyInfoID()));

            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.WeddingReservationSmallForm { OrdNumber = "26120200002" })
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(form, "dgvData");
                grid.CurrentCell = grid.Rows[0].Cells["服务人员1"];
                Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns["服务人员1"].Index, 0));
                ComboBoxTreeViewEx staff = Find<ComboBoxTreeViewEx>(form, "cmbtreevdgv");
                typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(staff, new object[] { staff.TreeView.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "李四"), TreeViewAction.ByMouse });
                Raise(staff, "OnLeave", EventArgs.Empty);
                Assert.Contains(Driving(() => Click(form, "btnSave"), new Dictionary<string, Action<Form>>()), s => s.Contains("保存成功"));
            }

            // After the change, the first staff column holds the new user's employee number.
            Assert.Equal("E002", Read("select Ws_Serviceman1 from tb_ErpWeddingService where Ws_Number = '26120200002'").Rows[0][0].ToString());
            // Exactly one message must be addressed to the new user's telephone.
            Assert.Single(Read("select ID from tb_ErpSMSRecord where Smsr_RecipientNumber = '13600000002'").Rows);
        }

        [Fact]
        public void AWeddingServiceDeletedAsTheOrdersOnlyServiceIsRemovedWhenSaved()
        {
            Assert.Contains(BookWeddingService("0", new DateTime(2027, 5, 20)), s => s.Contains("保存成功"));

            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.WeddingReservationSmallForm { OrdNumber = "26120200002" })
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = Find<DataGridView>(form, "dgvData");
                // Deleting acts on the selected row. The grid must be empty before the save is
                // pressed.
                grid.Rows[0].Selected = true;
                Driving(() => Click(form, "btnDelete"), new Dictionary<string, Action<Form>>());
                Assert.Equal(0, grid.Rows.Count);
                // Removing the only service still asks for a charge, answered here with a refund
                // line of 0.
                List<string> shown = Driving(() => Click(form, "btnSave"), new Dictionary<string, Action<Form>>
                {
                    ["ServicePaymentSuperSmallForm"] = pay =>
                    {
                        Find<Control>(pay, "txtName").Text = "退婚礼主持";
                        Find<Control>(pay, "txtAmount").Text = "0";
                        Click(pay, "btnOK");
                    },
                });
                Assert.Contains(shown, s => s.Contains("保存成功"));
            }

            // Once saved, no service row is left for the order.
            Assert.Empty(Read("select ID from tb_ErpWeddingService where Ws_Number = '26120200002'").Rows);
        }

        [Fact]
        public void AWeddingServiceBookedForAServiceOrderIsListedUnderTheCameraControlBooksServiceGuestsOnItsDay()
        {
            // Order type "3" is used, dated today, because the book opens on today's day.
            Assert.Contains(BookWeddingService("3", DateTime.Today), s => s.Contains("保存成功"));

            using (var book = new OBLERIX.Software.MainBusiness.CameraControlBook.MainFrameFormMain())
            {
                book.Show();
                Application.DoEvents();
                // 服务客人 lists the services of the chosen day, today when the book opens.
                Find<RadioButton>(book, "rdoWeddingGuests").PerformClick();
                DataGridView list = Find<DataGridView>(book, "dgvData");
                // Assert.Single also fails when the list shows the service more than once.
                DataGridViewRow row = Assert.Single(list.Rows.Cast<DataGridViewRow>());
                Assert.Equal("26120200002", row.Cells["订单号"].Value.ToString());
                Assert.Equal("婚礼主持", row.Cells["服务内容"].Value.ToString());
                Assert.Equal(DateTime.Today, Convert.ToDateTime(row.Cells["服务日期"].Value).Date);
                Assert.Equal("管理员", row.Cells["服务人员1"].Value.ToString());
                book.Close();
            }
        }

        [Fact]
        public void AFilmSelectionBookedForAWeddingOrderPickedAfterAChildrensOrderIsStoredOnTheWeddingOrder()
        {
            // Two orders are seeded: a children's order of type "1" and a wedding order of type
            // "0", each with its own customer and service type.
            foreach (string[] order in new[] { new[] { "26120200001", "1", "KC0001", "王小宝", "Baby" }, new[] { "26120200002", "0", "WC0001", "赵大伟", "Dress" } })
            {
                Sql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Telephone, Cus_ServiceType) values (@c, @m, '13700000000', @t)",
                    new SqlParameter("@c", order[2]), new SqlParameter("@m", order[3]), new SqlParameter("@t", order[4]));
                Sql("insert into tb_ErpOrder (Ord_Number, Ord_SinceOrderNumber, Ord_Type, Ord_CustomerListID, Ord_SeriesName, Ord_DividedShop, Ord_CreateDatetime) values (@n, '', @t, @c, @s, @d, GETDATE())",
                    new SqlParameter("@n", order[0]), new SqlParameter("@t", order[1]), new SqlParameter("@c", order[2]), new SqlParameter("@s", PackageName), new SqlParameter("@d", SuccessfulLogin.GetCompanyInfoID()));
            }
            // The children's order has two sessions, the wedding order one.
            foreach (string vice in new[] { "26120200001_001", "26120200001_002", "26120200002_001" })
            {
                // The order numbers are 11 characters long, so Substring(0, 11) recovers the order
                // number from each vice number.
                Sql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values (@n, @v, 0)", new SqlParameter("@n", vice.Substring(0, 11)), new SqlParameter("@v", vice));
                Sql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, OrdPg_Sights) values (@n, @v, @s)", new SqlParameter("@n", vice.Substring(0, 11)), new SqlParameter("@v", vice), new SqlParameter("@s", SightName));
            }
            DateTime day = DateTime.Today.AddDays(5);
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.FilmsSelectionReservationSmallForm())
            {
                form.Show();
                Application.DoEvents();
                // The children's customer is searched first and the wedding customer last. The
                // form should end on the wedding order, as the next assertion checks.
                foreach (string name in new[] { "王小宝", "赵大伟" })
                {
                    Find<Control>(form, "txtTextQuery").Text = name;
                    ListBox found = Find<ListBox>(form, "lstTextQuery");
                    found.SelectedIndex = 0;
                    Raise(found, "OnKeyDown", new KeyEventArgs(Keys.Return));
                }
                Assert.Equal("26120200002", Find<Control>(form, "txtOrderNumber").Text);
                Find<DateTimePicker>(form, "dtpcdgv").Value = day;
                List<string> shown = AnsweringDialogs(() => Find<Button>(form, "btnSave").PerformClick(), AnswerYesOrOk);
                Assert.Contains(shown, s => s.Contains("保存成功"));
                form.Close();
            }

            // Only the wedding order's single session may receive a film selection time. Both
            // sessions of the children's order must stay unset.
            DataTable booked = Read("select Ordv_ViceNumber from tb_ErpOrderDigital where Ordv_ReservationFilmSelectionTime is not null");
            Assert.Equal(new[] { "26120200002_001" }, booked.Rows.Cast<DataRow>().Select(r => r["Ordv_ViceNumber"].ToString()).ToArray());
        }
    }
}
