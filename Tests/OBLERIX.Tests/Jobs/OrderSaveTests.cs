using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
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
    /// The save of 婚纱开单 (OnSingleWeddingFormMain) through the screen: each new order keeps its own number, its
    /// sub-order and its customers, whose names the order lists show.
    /// </summary>
    [Collection("WinForms")]
    public class OrderSaveTests
    {
        public OrderSaveTests()
        {
            LogInAsAdmin();
            // A package category under the package root, a package of it with one sight.
            SQLHelper.ExecuteSql("insert into tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete) select @n, 'TXLBHS', ID, 0, 0, 0 from tb_ErpSystemCategory where Sc_ClassCode = 'AAAAAAB'",
                new SqlParameter("@n", "婚纱套系"));
            SQLHelper.ExecuteSql("insert into tb_ErpTheScenery (Tsc_Name, Tsc_Rating, Tcs_Category, Tsc_IsDisable) values (@n, 'BEBBBCADDEBFJDFFC', 1, '0')", new SqlParameter("@n", "海景"));
            SQLHelper.ExecuteSql("insert into tb_ErpPackages (Pak_PackagesID, Pak_Name, Pak_PackagesClass, Pak_UnitPrice, Pak_IntoTheArchive, Pak_IntoTheBook, Pak_IsDisable) values ('TX0001', @n, 'TXLBHS', 3999, '30', '20', 0)",
                new SqlParameter("@n", "浪漫套系"));
            SQLHelper.ExecuteSql("insert into tb_ErpPackagesGiftMerchandise (Pgm_PackagesCode, Pgm_GiveType, Pgm_ProductNumber, Pgm_ProductName, Pgm_Quantity) select 'TX0001', 2, CAST(ID as nvarchar(20)), Tsc_Name, 1 from tb_ErpTheScenery");
        }

        /// <summary>
        /// Fills a new wedding order as the clerk does, saves it (yes to the question, no deposit) and gives its number.
        /// </summary>
        private static string SaveWeddingOrder(string man, string manTelephone, string woman, string womanTelephone)
        {
            using (var form = new OBLERIX.Software.MainBusiness.DoorCityProcess.OnSingleWeddingFormMain())
            {
                form.Show();
                Application.DoEvents();
                ComboBoxTreeViewEx category = Find<ComboBoxTreeViewEx>(form, "cmbTaoXiCategory");
                typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(category, new object[] { category.TreeView.Nodes[0], TreeViewAction.ByMouse });
                foreach (string name in new[] { "cmbSeriesName", "cmbCustomerSource" })
                {
                    ComboBox box = Find<ComboBox>(form, name);
                    box.SelectedIndex = box.Items.Count - 1;
                }
                Control person = Find<Control>(form, "txtOrdersPerson");
                person.Text = SuccessfulLogin.LoginUserModel.User_Name;
                person.Tag = SuccessfulLogin.LoginUserModel.User_EmployeeID + "|门市";
                Find<Control>(form, "txtCus_Name1").Text = man;
                Find<MaskedTextBox>(form, "txtCus_Telephone1").Text = manTelephone;
                Find<Control>(form, "txtCus_Name2").Text = woman;
                Find<MaskedTextBox>(form, "txtCus_Telephone2").Text = womanTelephone;
                Find<DateTimePicker>(form, "txtCus_DayForMarriage").Value = new DateTime(2027, 5, 20);

                HashSet<Form> answered = new HashSet<Form>();
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !answered.Contains(f) && !(f is FrmLoadHandling));
                    if (dialog == null) return;
                    answered.Add(dialog);
                    string button = dialog is FrmMessageBox ? (All(dialog).Any(c => c.Name == "btnYes") ? "btnYes" : "btnOK") : "btnCancel";
                    Find<Button>(dialog, button).PerformClick();
                };
                timer.Start();
                Find<Button>(form, "btnOrdersSave").PerformClick();
                timer.Dispose();
                string number = Find<Control>(form, "txtOrderNumber").Text.Trim();
                form.Close();
                return number;
            }
        }

        [Fact]
        public void EachNewWeddingOrderKeepsItsNumberSubOrderAndCustomersShownInTheOrderLists()
        {
            string first = SaveWeddingOrder("张伟", "13800000001", "王芳", "13900000001");
            string second = SaveWeddingOrder("李强", "13800000002", "赵敏", "13900000002");

            Assert.NotEqual("", first);
            Assert.NotEqual(first, second);
            foreach (var order in new[] { new[] { first, "张伟", "王芳" }, new[] { second, "李强", "赵敏" } })
            {
                // The sub-order the workflow stages start from.
                Assert.Equal(1, Convert.ToInt32(SQLHelper.GetSingle("select count(1) from tb_ErpOrderDigital where Ordv_Number = @n and Ordv_ViceNumber = @v",
                    new SqlParameter("@n", order[0]), new SqlParameter("@v", order[0] + "_001"))));
                // The order report's view and the stage lists' customer view name the order's customers.
                DataRow report = SQLHelper.Query("select 男宾姓名, 女宾姓名 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", order[0])).Tables[0].Rows[0];
                Assert.Equal(order[1], report["男宾姓名"].ToString());
                Assert.Equal(order[2], report["女宾姓名"].ToString());
                Assert.Equal(order[1], SQLHelper.GetSingle("select Cus_Name from tempTB_AggregationCustomer where GP_OrderNumber = @n", new SqlParameter("@n", order[0])).ToString());
            }
        }

        /// <summary>
        /// A customer given without a telephone keeps its own row and number: it is not taken for an earlier customer
        /// who has none either. The order report's 婚期 is the wedding day the save stores with the main contact.
        /// </summary>
        [Fact]
        public void ASecondOrdersCustomerWithoutTelephoneGetsItsOwnRowAndNumber()
        {
            string first = SaveWeddingOrder("张伟", "13800138000", "王芳", "");
            string second = SaveWeddingOrder("李强", "13800138001", "赵敏", "");

            Assert.Equal(4, Convert.ToInt32(SQLHelper.GetSingle("select count(distinct Cus_CustomerNumber) from tb_ErpCustomer")));
            Assert.Equal("王芳", SQLHelper.GetSingle("select 女宾姓名 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", first)).ToString());
            Assert.Equal("赵敏", SQLHelper.GetSingle("select 女宾姓名 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", second)).ToString());
            Assert.Equal(new DateTime(2027, 5, 20), Convert.ToDateTime(SQLHelper.GetSingle("select 婚期 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", second))).Date);
        }

        /// <summary>
        /// A telephone that finds the groom or the bride fills that side and links the order to that customer, also where
        /// an earlier customer of the other side shares the number (a family's telephone): that one keeps its row.
        /// </summary>
        [Fact]
        public void ATelephoneThatFindsTheGroomOrTheBrideLinksTheOrderToThemAndNotToAnEarlierCustomerOfTheNumber()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Sex, Cus_Telephone, Cus_ServiceType) values ('KH0001', @w, 1, '13800000009', 'Dress'), ('KH0002', @m, 0, '13800000009', 'Dress'), ('KH0003', @m2, 0, '13900000009', 'Dress'), ('KH0004', @w2, 1, '13900000009', 'Dress')",
                new SqlParameter("@w", "王芳"), new SqlParameter("@m", "张伟"), new SqlParameter("@m2", "李强"), new SqlParameter("@w2", "赵敏"));

            string number = SaveWeddingOrder("", "13800000009", "", "13900000009");

            Assert.Equal("张伟", SQLHelper.GetSingle("select 男宾姓名 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", number))?.ToString());
            Assert.Equal("KH0002", SQLHelper.GetSingle("select Ord_MainContact from tb_ErpOrder where Ord_Number = @n", new SqlParameter("@n", number))?.ToString());
            Assert.Equal("王芳", SQLHelper.GetSingle("select Cus_Name from tb_ErpCustomer where Cus_CustomerNumber = 'KH0001'").ToString());
            Assert.Equal("赵敏", SQLHelper.GetSingle("select 女宾姓名 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", number))?.ToString());
            Assert.Equal("李强", SQLHelper.GetSingle("select Cus_Name from tb_ErpCustomer where Cus_CustomerNumber = 'KH0003'").ToString());
        }

        /// <summary>
        /// The order list's search (SearchErpOrderData) by a typed name with a bracket, by a list of names with an
        /// apostrophe and by a list of shops.
        /// </summary>
        [Fact]
        public void TheOrderListSearchFindsNamesWithABracketOrAnApostropheAndListsOfShops()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_OrderPersonName, Ord_DividedShop, Ord_SeriesPrice, Ord_CreateDatetime) values ('O1', '1', @a, 'SSN001', 3999, GETDATE()), ('O2', '1', @b, 'SSN001', 2999, GETDATE())",
                new SqlParameter("@a", "O'Brien"), new SqlParameter("@b", "Kevin (Jr)"));
            Func<string, string, string[]> search = (key, value) =>
            {
                object data = ((Result<object>)new BLL_ErpOrder().SearchErpOrderData(1, 0, 10, false, false, new Dictionary<string, string> { { key, value } })).Data;
                return ((IEnumerable<object>)((IDictionary<string, object>)data)["List"]).Cast<IDictionary<string, object>>().Select(o => (string)o["Ord_Number"]).ToArray();
            };

            Assert.Equal(new[] { "O2" }, search("Ord_OrderPersonName", "Kevin (Jr)"));
            Assert.Equal(new[] { "O1" }, search("Ord_OrderPersonName", " in ('O'Brien')"));
            Assert.Equal(new[] { "O2", "O1" }, search("Ord_DividedShop", "in ('SSN001','SSN002')"));
        }

        /// <summary>
        /// An order given only the bride's name is saved with her as its customer.
        /// </summary>
        [Fact]
        public void AnOrderWithOnlyTheBridesNameIsSavedWithHerAsItsCustomer()
        {
            string number = SaveWeddingOrder("", "", "王芳", "13900000001");

            Assert.NotEqual("", number);
            Assert.Equal("王芳", SQLHelper.GetSingle("select Cus_Name from tb_ErpCustomer where Cus_Telephone = '13900000001'")?.ToString());
        }

        /// <summary>
        /// A new service order's session, bound with the order's number or before it has one, gives its sub-order, the
        /// sub-order's status and the session.
        /// </summary>
        [Fact]
        public void ASessionOfANewOrderIsBoundWithOrWithoutTheOrdersNumber()
        {
            foreach (string number in new[] { "", "FW20240101001" })
            {
                OBLERIX.Model.API.Api_ErpOrderModel erpOrder = new OBLERIX.Model.API.Api_ErpOrderModel
                {
                    strTime = DateTime.Now,
                    strUserID = SuccessfulLogin.LoginUserModel.User_EmployeeID,
                    OrderSightData = new List<OBLERIX.Model.API.Api_StagesModel> { new OBLERIX.Model.API.Api_StagesModel { SightsOrderName = "海景", SightsRemark = "", StagesReservationPhotographyTime = "" } }
                };
                System.Collections.Hashtable groups = new System.Collections.Hashtable();
                bool isContinue = false;
                OBLERIX.Command.Result result = new BLL_ErpOrdersPhotography().GetOrderStagesValue(new BLL_ErpOrder(), new BLL_ErpOrderDigital(), new BLL_ErpOrderDigitalStatus(), new BLL_ErpSystemConfigure(),
                    new OBLERIX.Model.API.Api_RegisterAndBottomQuantity(), erpOrder, new Model_ErpOrder { Ord_Number = number }, ref groups, ref isContinue);

                Assert.True(result.Status);
                Assert.Equal(3, ((OBLERIX.Command.Result<Model_ErpOrdersPhotography>)result).clist.Count);
            }
        }
    }
}
