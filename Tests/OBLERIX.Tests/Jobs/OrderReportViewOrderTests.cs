/*
 * A 婚纱版 login seeds two complete wedding orders, each with its groom and bride, product,
 * sub-order, sight and taker. The tests then open 订单报表 and make one order's row current with
 * OpenStageRow. Clicking a button through Screen.Driving lets the form that opens be read by a
 * lambda before it closes. The assertions compare what that form showed with the seeded row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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
    /// 订单报表's 查看订单 opens the selected row's order in 婚纱开单.
    /// </summary>
    [Collection("WinForms")]
    public class OrderReportViewOrderTests
    {
        /// <summary>
        /// The logged-in user is kept because the seeded taker is its employee ID, while the opened
        /// screen is expected to show its User_Name.
        /// </summary>
        private readonly Model_ErpUser user;

        public OrderReportViewOrderTests()
        {
            user = LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)BusinessType.婚纱版 });
            // Two wedding orders as 婚纱开单 writes them: the order with its groom and bride, its sub-order, its sight, its product and its taker.
            foreach (string number in new[] { "26030100001", "26030100002" })
            {
                // Ord_CustomerListID joins the two customer numbers inserted next with a comma,
                // e.g. "26030100001M,26030100001W" for the first order.
                SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_SeriesName, Ord_SeriesPrice, Ord_IntoBottom, Ord_IntoRegister, Ord_DividedShop, Ord_CreateDatetime, Ord_CustomerListID) values (@n, '0', '1', @s, 3999, 30, 20, 'SSN001', GETDATE(), @c)",
                    new SqlParameter("@n", number), new SqlParameter("@s", "浪漫套系"), new SqlParameter("@c", number + "M," + number + "W"));
                // Sex 0 marks the groom (number + "M") and 1 the bride (number + "W"). The order
                // number is added to each name, so the two orders' customers can be told apart.
                SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Sex) values (@m, @g, 0), (@w, @b, 1)",
                    new SqlParameter("@m", number + "M"), new SqlParameter("@g", "张伟" + number), new SqlParameter("@w", number + "W"), new SqlParameter("@b", "王芳" + number));
                // Sub-order numbers are the order number plus "_001", shared by the product,
                // digital and photography rows.
                SQLHelper.ExecuteSql("insert into tb_ErpOrderProductList (OPlist_OrderNumber, OPlist_ViceNumber, OPlist_ProdNumber, OPlist_ProdName, OPlist_ProdSoldPrice, OPlist_ProdQuantity, OPlist_Type) values (@n, @v, 'P001', @p, 300, 1, '1')",
                    new SqlParameter("@n", number), new SqlParameter("@v", number + "_001"), new SqlParameter("@p", "精美相册"));
                SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values (@n, @v, 0)", new SqlParameter("@n", number), new SqlParameter("@v", number + "_001"));
                SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, OrdPg_Sights) values (@n, @v, @s)",
                    new SqlParameter("@n", number), new SqlParameter("@v", number + "_001"), new SqlParameter("@s", "海景"));
                // The taker is stored as an employee ID with type 门市.
                SQLHelper.ExecuteSql("insert into tb_ErpOrdersPerson (OrdPe_OrderNumber, OrdPe_OrdersPerson, OrdPe_Type) values (@n, @p, @t)",
                    new SqlParameter("@n", number), new SqlParameter("@p", user.User_EmployeeID), new SqlParameter("@t", "门市"));
            }
        }

        [Fact]
        public void ViewOrderOpensTheSelectedRowsOrderInTheWeddingOrderScreen()
        {
            using (var report = new OBLERIX.Software.MainBusiness.CameraControlBook.OrderReportFormMain())
            {
                // The second order is selected first and the first order second, so the check
                // fails if the button opens an earlier row instead of the current one.
                foreach (string number in new[] { "26030100002", "26030100001" })
                {
                    OpenStageRow(report, number);
                    string opened = null;
                    // Driving clicks the button, waits out any loading form, then hands
                    // OnSingleWeddingFormMain to the lambda once and closes it if still open.
                    List<string> shown = Driving(() => Click(report, "btnReservation"),
                        new Dictionary<string, Action<Form>> { { "OnSingleWeddingFormMain", f => opened = Find<Control>(f, "txtOrderNumber").Text + " " + Find<Control>(f, "txtOrdersPerson").Text } });
                    // Driving also records the text of every message box it answers, so a list
                    // holding only the form name means no message box appeared.
                    Assert.Equal(new[] { "OnSingleWeddingFormMain" }, shown);
                    // The order number and the taker's name must both belong to the row just
                    // selected.
                    Assert.Equal(number + " " + user.User_Name, opened);
                }
            }
        }

        [Fact]
        public void CustomerDataShowsTheGroomAndTheBrideOfTheSelectedOrder()
        {
            using (var report = new OBLERIX.Software.MainBusiness.CameraControlBook.OrderReportFormMain())
            {
                OpenStageRow(report, "26030100001");
                string guests = null;
                Driving(() => Click(report, "btnCustomerData"),
                    new Dictionary<string, Action<Form>> { { "AddingGuestsSuperSmallForm", f => guests = Find<Control>(f, "txtCus_Name1").Text + " " + Find<Control>(f, "txtCus_Name2").Text } });
                // The groom's name goes in the first box and the bride's in the second, each with
                // the order number added as seeded.
                Assert.Equal("张伟26030100001 王芳26030100001", guests);
            }
        }
    }
}
