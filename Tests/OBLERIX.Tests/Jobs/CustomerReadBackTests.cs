/*
 * Seeds a returning customer and a children's order, with mother, baby, father, sub-order,
 * photography sight and order taker, and reads the customers back through the card-opening form,
 * two dialogs of the order report, hospital-client binding and the baby's record screen. The
 * constructor logs in to a flagship studio and writes the seed rows, and xUnit builds a new
 * instance for each test. OnTheOrder is shared by the order-report tests: it opens the report on
 * the seeded order, clicks a button and lets a callback read the dialog before it closes. Names
 * and phones are compared as strings built from grid cells or controls.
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
    /// Customers read back into 开新卡 and into 订单报表's 查看订单 and 客户资料 of a children's order: their sex (Cus_Sex is a
    /// bit, false 男 and true 女), the baby and the parents, and the parents' phone column; a hospital client bound as a
    /// customer for the follow-up record.
    /// </summary>
    [Collection("WinForms")]
    public class CustomerReadBackTests
    {
        /// <summary>
        /// This is the seeded order number; with "_001" appended it is also the sub-order number
        /// used by the digital and photography rows.
        /// </summary>
        private const string Order = "26040100001";

        public CustomerReadBackTests()
        {
            // The returned user's employee ID is recorded below as the order's taker.
            Model_ErpUser user = LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)BusinessType.旗舰版 });
            // 王强 as 老客户 saves him; a children's order as 儿童开单 writes it: the mother first, then the baby, then the
            // father (the parents carry the baby's service type too), its sub-order, its sight and its taker.
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Type, Cus_Name, Cus_Sex, Cus_Telephone, Cus_ServiceType, Cus_Relations) values "
                + "('C1', '老客户', @a, 0, '13600001111', 'Other', ''), ('C2', '订单客户', @m, 1, '13700137000', 'Baby', 'C3:妈妈'), "
                + "('C3', '儿童', @b, 0, '', 'Baby', 'C2:妈妈,C4:爸爸'), ('C4', '订单客户', @f, 0, '13800138000', 'Baby', 'C3:爸爸')",
                new SqlParameter("@a", "王强"), new SqlParameter("@m", "陈静"), new SqlParameter("@b", "小明"), new SqlParameter("@f", "李伟"));
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_Class, Ord_SeriesName, Ord_SeriesPrice, Ord_IntoBottom, Ord_IntoRegister, Ord_DividedShop, Ord_CreateDatetime, Ord_CustomerListID, Ord_MainContact) values (@n, '1', '1', @s, 1999, 20, 10, 'SSN001', GETDATE(), 'C2,C3,C4', 'C2')",
                new SqlParameter("@n", Order), new SqlParameter("@s", "宝宝成长套系"));
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values (@n, @v, 0)", new SqlParameter("@n", Order), new SqlParameter("@v", Order + "_001"));
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, OrdPg_Sights) values (@n, @v, @s)",
                new SqlParameter("@n", Order), new SqlParameter("@v", Order + "_001"), new SqlParameter("@s", "宝宝拍摄"));
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPerson (OrdPe_OrderNumber, OrdPe_OrdersPerson, OrdPe_Type) values (@n, @p, @t)",
                new SqlParameter("@n", Order), new SqlParameter("@p", user.User_EmployeeID), new SqlParameter("@t", "门市"));
        }

        [Fact]
        public void OpeningACardWithACustomersPhoneTicksTheCustomersSex()
        {
            using (var open = new OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm.AddGoldCardMemberSmallForm())
            {
                open.Show();
                // Each entry is a phone, the name it should fill in and the sex radio expected: 王强
                // is stored as 0 and 陈静 as 1.
                foreach (string[] customer in new[] { new[] { "13600001111", "王强", "rdoCus_Sex2_1" }, new[] { "13700137000", "陈静", "rdoCus_Sex2_2" } })
                {
                    // 是 to 提取客户资料
                    Driving(() => Find<Control>(open, "txtTelephone").Text = customer[0], new Dictionary<string, Action<Form>>());
                    Assert.Equal(customer[1], Find<Control>(open, "txtCradName").Text);
                    // The customer's name is the assertion message, so a failure shows whose sex
                    // was wrong.
                    Assert.True(Find<RadioButton>(open, customer[2]).Checked, customer[1]);
                }
            }
        }

        /// <summary>Opens 订单报表, picks the children's order and clicks a button whose dialog type name gets read.</summary>
        private static void OnTheOrder(string button, string dialog, Action<Form> read)
        {
            using (var report = new OBLERIX.Software.MainBusiness.CameraControlBook.OrderReportFormMain())
            {
                // OpenStageRow brings the seeded order into the report so the button acts on it.
                OpenStageRow(report, Order);
                // The dialog's type name must be among the entries Driving returns, which shows
                // the dialog opened and was handled.
                Assert.Contains(dialog, Driving(() => Click(report, button), new Dictionary<string, Action<Form>> { { dialog, read } }));
            }
        }

        [Fact]
        public void ViewOrderShowsTheChildrensOrdersBabyAsTheBabyAndItsParentsAsParents()
        {
            string baby = null, parents = null;
            OnTheOrder("btnReservation", "OnSingleChildrenFormMain", f =>
            {
                baby = Find<Control>(f, "txtCus_Name2").Text;
                parents = string.Join(",", Find<DataGridView>(f, "dgvData").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CusName"].Value));
            });
            Assert.Equal("小明", baby);
            // Parents are listed mother first, then father, as in the customer list.
            Assert.Equal("陈静,李伟", parents);
        }

        [Fact]
        public void CustomerDataShowsEachParentsSexAndPhoneUnderTheirColumns()
        {
            string[] parents = null;
            OnTheOrder("btnCustomerData", "ChildrenCustomerInofSuperSmallForm", f => parents = Find<DataGridView>(f, "dgvData").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["CusName"].Value + " " + r.Cells["CusSex"].Value + " " + r.Cells["CusTelephone"].Value + " " + r.Cells["CusQQ"].Value).ToArray());
            // The seed has no QQ, so each row ends in a trailing space.
            Assert.Equal(new[] { "陈静 女 13700137000 ", "李伟 男 13800138000 " }, parents);
        }

        [Fact]
        public void AHospitalClientBoundForTheFollowUpKeepsItsNumber()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpHospitalClient (Hct_Oddnumber, Hct_CustomerName, Hct_MyselfMobile) values ('YY0001', @n, '13500135000')", new SqlParameter("@n", "刘洋"));
            // 3 binds the professional's executor: the hospital client found by its number.
            var client = (IDictionary<string, object>)((OBLERIX.Command.Result<List<object>>)new OBLERIX.BLL.BLL_ErpCustomer().BindCustomerData(3, "YY0001")).Data.Single();
            Assert.Equal("刘洋 YY0001 13500135000", client["CusName"] + " " + client["CusNumber"] + " " + client["CusTelephone"]);
        }

        [Fact]
        public void TheChildsRecordSavesTheRelativeMovedToWithTheKeysAsItself()
        {
            // C3 is the baby, whose record lists the parents as relatives.
            int child = Convert.ToInt32(SQLHelper.GetSingle("select ID from tb_ErpCustomer where Cus_CustomerNumber = 'C3'"));
            // ID is set before Show, so the record loads the baby.
            using (var record = new OBLERIX.Software.MainBusiness.Customers.BabyCustomer.FrmBabyCustomerRecord { ID = child })
            {
                record.Show();
                Application.DoEvents();
                DataGridView relatives = Find<DataGridView>(record, "dgv2");
                DataGridViewRow mother = relatives.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Cus_CustomerNumber"].Value.ToString() == "C2");
                DataGridViewRow father = relatives.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Cus_CustomerNumber"].Value.ToString() == "C4");
                // The mother's row is clicked, then the arrow key moves to the father's.
                relatives.CurrentCell = mother.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // OnClick is protected, so it is raised through reflection on the mother's row;
                // moving CurrentCell afterwards without a click stands for the arrow key.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(relatives, new object[] { EventArgs.Empty });
                relatives.CurrentCell = father.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // With no windows to answer, Driving clicks away message boxes; one of them must
                // report 保存成功.
                Assert.Contains(Driving(() => Click(record, "btnUpdate"), new Dictionary<string, Action<Form>>()), s => s.Contains("保存成功"));
            }
            // Both parents keep their seeded names, so saving does not write the clicked mother's
            // data onto the father's row or the reverse.
            Assert.Equal("李伟", SQLHelper.GetSingle("select Cus_Name from tb_ErpCustomer where Cus_CustomerNumber = 'C4'").ToString());
            Assert.Equal("陈静", SQLHelper.GetSingle("select Cus_Name from tb_ErpCustomer where Cus_CustomerNumber = 'C2'").ToString());
        }
    }
}
