/*
 * Drives the service-order booking form end to end against the database. Tests seed rows with
 * SQLHelper, open OpenServiceOrderSmallForm, click its buttons, and answer the dialogs those
 * clicks raise through handlers keyed by dialog name. Each test then checks the texts shown and
 * the rows stored. The tests cover saving with a cash or stored-value card payment, refusing a
 * save and repeating it, reopening an intended order, picking staff, and picking customers from
 * the phone list. Non-public members of ComboBoxTreeViewEx and Control are reached by reflection
 * to pick payment methods and raise clicks the way a user would.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// 客人预约 → 添加客人 (OpenServiceOrderSmallForm): a new service order saved with a cash deposit.
    /// </summary>
    [Collection("WinForms")]
    public class ServiceOrderDepositTests
    {
        /// <summary>
        /// Seeds one service priced 2000 with a cost of 800, adds it to a new order, and saves with
        /// a 500 cash payment. It then reads back the payment stored for the new order.
        /// </summary>
        [Fact]
        public void AServiceOrderSavedWithACashDepositIsStoredWithItsPayment()
        {
            // The logged-in user is handed to ShowServiceOrder together with the form.
            Model_ErpUser user = LogInAsAdmin();
            // The toolbox handler picks this product row by its name. Its 2000 sales price is what
            // the 500 deposit falls short of.
            SQLHelper.ExecuteSql("insert into tb_ErpProduct (Prod_Number, Prod_Name, Prod_Class, Prod_SalesPrice, Prod_CostPrice, Prod_SpecialPrice, Prod_IsEnabled, Prod_IsRetail) values ('FW0001', @n, 'BEBADABBEEEGAEGFG', 2000, 800, 0, 1, 0)",
                new SqlParameter("@n", "婚车"));
            // SelectNode is non-public, so it is fetched once by reflection. The payment handler
            // invokes it with TreeViewAction.ByMouse, which picks a node as a mouse click would.
            MethodInfo selectNode = typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", BindingFlags.NonPublic | BindingFlags.Instance);
            List<string> shown;
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm())
            {
                ShowServiceOrder(form, user);
                // 添加 takes the service from the toolbox; 保存 pays 500 in cash in the payment dialog.
                shown = Driving(() => { Click(form, "btnAdd"); Click(form, "btnSave"); }, new Dictionary<string, Action<Form>>
                {
                    ["ToolboxSamllForm"] = TakingFromToolbox("婚车"),
                    ["OpenSinglePaymentSuperSmallForm"] = pay =>
                    {
                        Find<Control>(pay, "txtAmount").Text = "500";
                        ComboBoxTreeViewEx method = Find<ComboBoxTreeViewEx>(pay, "cmbPaymentMethod");
                        // The node is matched on its trimmed text. First throws if no top-level
                        // node reads 现金, which fails the test inside the dialog.
                        selectNode.Invoke(method, new object[] { method.TreeView.Nodes.Cast<TreeNode>().First(n => n.Text.Trim() == "现金"), TreeViewAction.ByMouse });
                        Click(pay, "btnOK");
                    },
                });
            }
            // The returned list holds the texts shown while the clicks ran, so the success message
            // must be one of them.
            Assert.Contains(shown, s => s.Contains("保存成功"));
            // GetSingle reads the number of the type '3' order that the save created. The test
            // relies on it being the only such order.
            string number = SQLHelper.GetSingle("select Ord_Number from tb_ErpOrder where Ord_Type = '3'").ToString();
            // Rows[0] throws if the save stored no payment under that order number.
            System.Data.DataRow payment = SQLHelper.Query("select Pay_AmountOf, Pay_Category from tb_ErpPayment where Pay_OrdNumber = @n", new SqlParameter("@n", number)).Tables[0].Rows[0];
            Assert.Equal(500m, Convert.ToDecimal(payment["Pay_AmountOf"]));
            // Short of the order's 2000, the deposit is a 预约收款, not a 全款.
            Assert.Equal("预约收款", payment["Pay_Category"]);
        }

        /// <summary>
        /// Adds a service and saves without paying, refusing the confirmation. It then saves again
        /// and checks that the order was stored once and tied to its new customer.
        /// </summary>
        [Fact]
        public void ANewServiceOrderRefusedAtTheConfirmationIsStoredWithItsNewCustomerAtTheNextSave()
        {
            Model_ErpUser user = LogInAsAdmin();
            SQLHelper.ExecuteSql("insert into tb_ErpProduct (Prod_Number, Prod_Name, Prod_Class, Prod_SalesPrice, Prod_CostPrice, Prod_SpecialPrice, Prod_IsEnabled, Prod_IsRetail) values ('FW0001', @n, 'BEBADABBEEEGAEGFG', 2000, 800, 0, 1, 0)",
                new SqlParameter("@n", "婚车"));
            List<string> shown;
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm())
            {
                ShowServiceOrder(form, user);
                // Only the toolbox dialog is answered here. The save follows under the timer
                // below.
                Driving(() => Click(form, "btnAdd"), new Dictionary<string, Action<Form>>
                {
                    ["ToolboxSamllForm"] = TakingFromToolbox("婚车"),
                });
                // 保存 without a payment, answered 否 at 确定要保存吗？; then 保存 again, answered 是.
                List<string> refused = new List<string>();
                // Answering returns a timer that closes the payment dialog unpaid and collects
                // texts into refused. The timer is started before the save click and disposed
                // right after it.
                using (Timer timer = Answering<OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm.OpenSinglePaymentSuperSmallForm>(refused, pay => pay.Close()))
                {
                    timer.Start();
                    Click(form, "btnSave");
                }
                // The confirmation text must have been met, which shows the refused save stopped
                // at it.
                Assert.Contains(refused, s => s.Contains("确定要保存吗"));
                // The payment dialog gets a handler that does nothing, so no amount is entered on
                // this second save.
                shown = Driving(() => Click(form, "btnSave"), new Dictionary<string, Action<Form>> { ["OpenSinglePaymentSuperSmallForm"] = pay => { } });
            }
            Assert.Contains(shown, s => s.Contains("保存成功"));
            // The join on Cus_CustomerNumber = Ord_CustomerListID counts the order only if it
            // points at that customer's row. A count of 1 means exactly one linked order, with
            // none left over from the refused save.
            Assert.Equal(1, Convert.ToInt32(SQLHelper.GetSingle("select count(*) from tb_ErpOrder o join tb_ErpCustomer c on c.Cus_CustomerNumber = o.Ord_CustomerListID where o.Ord_Type = '3' and c.Cus_Name = @n", new SqlParameter("@n", "孙丽"))));
        }

        /// <summary>
        /// Saves an intended order, reopens it by its number, adds a service, and saves without
        /// paying. It then checks that the customer's service type is unchanged.
        /// </summary>
        [Fact]
        public void TheServiceTypeOtherOfAnIntendedOrdersCustomerStaysWhenTheOrderIsConfirmed()
        {
            Model_ErpUser user = LogInAsAdmin();
            SQLHelper.ExecuteSql("insert into tb_ErpProduct (Prod_Number, Prod_Name, Prod_Class, Prod_SalesPrice, Prod_CostPrice, Prod_SpecialPrice, Prod_IsEnabled, Prod_IsRetail) values ('FW0001', @n, 'BEBADABBEEEGAEGFG', 2000, 800, 0, 1, 0)",
                new SqlParameter("@n", "婚车"));
            // 保存意向订单 stores the order and its new customer with the service type Other.
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm())
            {
                ShowServiceOrder(form, user);
                // The empty dictionary answers no dialog during the intended save.
                Driving(() => Click(form, "btnIntSave"), new Dictionary<string, Action<Form>>());
            }
            // The order number read here is what the second form is opened with.
            string number = SQLHelper.GetSingle("select Ord_Number from tb_ErpOrder where Ord_Type = '3'").ToString();
            List<string> shown;
            // The order opened again, a service added and 保存, without a payment.
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm { OrdNumber = number })
            {
                // The reopened form is shown directly. DoEvents processes pending window messages
                // before the clicks.
                form.Show();
                Application.DoEvents();
                shown = Driving(() => { Click(form, "btnAdd"); Click(form, "btnSave"); }, new Dictionary<string, Action<Form>>
                {
                    ["ToolboxSamllForm"] = TakingFromToolbox("婚车"),
                    ["OpenSinglePaymentSuperSmallForm"] = pay => { },
                });
            }
            Assert.Contains(shown, s => s.Contains("保存成功"));
            // GetSingle's result is compared as an object, so the column must hold the string
            // Other exactly.
            Assert.Equal("Other", SQLHelper.GetSingle("select Cus_ServiceType from tb_ErpCustomer where Cus_Name = @n", new SqlParameter("@n", "孙丽")));
        }

        /// <summary>
        /// Checks that choosing the employee already listed as the order's taker leaves a single
        /// entry in the taker box.
        /// </summary>
        [Fact]
        public void PickingTheListedTakerAgainInTheStaffDialogKeepsHimOnce()
        {
            Model_ErpUser user = LogInAsAdmin();
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm())
            {
                ShowServiceOrder(form, user);
                // The dialog lists the taker from the order's box; the same employee is picked in the tree and moved right.
                Driving(() => Click(form, "btnOrdersPersonnelSelection"), new Dictionary<string, Action<Form>>
                {
                    ["OrdersPersonnelSelectionSuperSmallForm"] = staff =>
                    {
                        TreeView tree = Find<TreeView>(staff, "treevOrdersPersonnel");
                        // Employees sit one level below the top nodes. The node whose Tag equals
                        // the admin's employee id is selected, and First fails the test if none
                        // matches.
                        tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(d => d.Nodes.Cast<TreeNode>()).First(n => (string)n.Tag == user.User_EmployeeID);
                        Click(staff, "btnRight");
                        Click(staff, "btnOK");
                    },
                });
                // The box's Tag must be exactly the id followed by "|0". A second copy of the same
                // employee would make it differ.
                Assert.Equal(user.User_EmployeeID + "|0", Find<Control>(form, "txtOrdPerson").Tag);
            }
        }

        /// <summary>
        /// Picks a customer with both lunar flags set, then one with both cleared. It checks that
        /// the form's two lunar boxes end unchecked.
        /// </summary>
        [Fact]
        public void ASolarCustomerPickedAfterALunarOneHasTheLunarBoxesCleared()
        {
            LogInAsAdmin();
            // The first customer stores '1' in both lunar columns and the second stores '0'. The
            // boxes can end unchecked only if picking the second clears them.
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Telephone, Cus_Sex, Cus_Birthday, Cus_BirthdayLunar, Cus_DayForMarriage, Cus_DayForMarriageLunar) values "
                + "('KH0001', @a, '13800138001', 1, '1990-08-15', '1', '2020-05-20', '1'), ('KH0002', @b, '13800138002', 1, '1992-03-08', '0', '2021-10-01', '0')",
                new SqlParameter("@a", "陈静"), new SqlParameter("@b", "吴敏"));
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm())
            {
                form.Show();
                Application.DoEvents();
                CheckBox birthday = Find<CheckBox>(form, "chkCus_Lunar"), marriage = Find<CheckBox>(form, "chkCus_Marriage");
                // 陈静 is picked from 客户信息's list of the customers whose phone begins with what was typed, then 吴敏.
                foreach (string customer in new[] { "KH0001", "KH0002" })
                {
                    // The typed text is a prefix of both seeded phones, 13800138001 and
                    // 13800138002, so both customers can be listed.
                    Find<Control>(form, "txtCus_Telephone").Text = "1380013800";
                    // OnClick is protected, so it is invoked by reflection on btnTips, which
                    // raises its Click handlers directly.
                    Driving(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(form, "btnTips"), new object[] { EventArgs.Empty }),
                        new Dictionary<string, Action<Form>>
                        {
                            ["OrderHistoryCustomerSuperSmallForm"] = list =>
                            {
                                DataGridView grid = Find<DataGridView>(list, "dgvHistoryCustomer");
                                // Single demands exactly one row whose Column14 holds the customer
                                // number. The current cell is set to that row's first visible
                                // cell, because WinForms rejects an invisible cell as current.
                                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Column14"].Value.ToString() == customer).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                                Click(list, "btnOK");
                            },
                        });
                }
                // The name box holds the second pick, so the loop's last choice took effect.
                Assert.Equal("吴敏", Find<Control>(form, "txtCus_Name").Text);
                Assert.False(birthday.Checked || marriage.Checked);
            }
        }

        /// <summary>
        /// Seeds a customer holding a 2000 stored-value card, pays 500 of a 2000 service from it,
        /// and checks the card's balance and its change log.
        /// </summary>
        [Fact]
        public void AServiceOrderPaidByStoredValueCardTakesThePaymentFromTheCard()
        {
            Model_ErpUser user = LogInAsAdmin();
            SQLHelper.ExecuteSql("insert into tb_ErpProduct (Prod_Number, Prod_Name, Prod_Class, Prod_SalesPrice, Prod_CostPrice, Prod_SpecialPrice, Prod_IsEnabled, Prod_IsRetail) values ('FW0001', @n, 'BEBADABBEEEGAEGFG', 2000, 800, 0, 1, 0)",
                new SqlParameter("@n", "婚车"));
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Telephone, Cus_Sex) values ('KH0001', @n, '13800138000', 0)", new SqlParameter("@n", "林小雨"));
            // The card is tied to the seeded customer through Mc_CustomerNumber and holds 2000.
            SQLHelper.ExecuteSql("insert into tb_ErpMemberCard (Mc_Number, Mc_CradNumber, Mc_Money, Mc_Status, Mc_CustomerNumber, Mc_CardType, Mc_CreateDatetime) values ('MC0001', 'VIP0001', 2000, '1', 'KH0001', @t, getdate())", new SqlParameter("@t", "普通卡"));
            MethodInfo selectNode = typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", BindingFlags.NonPublic | BindingFlags.Instance);
            List<string> shown;
            using (var form = new OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm.OpenServiceOrderSmallForm())
            {
                ShowServiceOrder(form, user);
                // 保存 pays 500 with the stored-value card: picking the method asks for the card number.
                shown = Driving(() => { Click(form, "btnAdd"); Click(form, "btnSave"); }, new Dictionary<string, Action<Form>>
                {
                    ["ToolboxSamllForm"] = TakingFromToolbox("婚车"),
                    ["OpenSinglePaymentSuperSmallForm"] = pay =>
                    {
                        Find<Control>(pay, "txtAmount").Text = "500";
                        ComboBoxTreeViewEx method = Find<ComboBoxTreeViewEx>(pay, "cmbPaymentMethod");
                        // Picking 储值卡扣款 is what raises the card dialog answered below.
                        selectNode.Invoke(method, new object[] { method.TreeView.Nodes.Cast<TreeNode>().First(n => n.Text.Trim() == "储值卡扣款"), TreeViewAction.ByMouse });
                        Click(pay, "btnOK");
                    },
                    ["MemberCardDeductAmountSuperSmallForm"] = card =>
                    {
                        Find<Control>(card, "txtCardNumber").Text = "VIP0001";
                        // Typing the card number fills the holder box from the card's customer.
                        // The check runs inside the handler, before OK is clicked.
                        Assert.Equal("林小雨", Find<Control>(card, "txtHolder").Text);
                        Click(card, "btnOK");
                    },
                });
            }
            Assert.Contains(shown, s => s.Contains("保存成功"));
            // The 2000 on the card less the 500 paid leaves 1500.
            Assert.Equal(1500m, Convert.ToDecimal(SQLHelper.GetSingle("select Mc_Money from tb_ErpMemberCard where Mc_Number = 'MC0001'")));
            // The change log records the 500 taken, under the card's Mc_Number.
            Assert.Equal(500m, Convert.ToDecimal(SQLHelper.GetSingle("select Mcacl_UseAmount from tb_ErpMemberCardAmountChangeLOG where Mcacl_Number = 'MC0001'")));
        }
    }
}
