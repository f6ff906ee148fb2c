/*
 * Creates one new two-sales order. Load fills the name tree and category list through
 * TwoSalesOrderHelper, stamps the current time, and makes the logged-in user the handler, with the
 * name in Text and the employee ID in Tag. Save validates with TwoSalesOrderHelper.Check, builds a
 * fresh model numbered EX plus a millisecond timestamp, copies the form into it through
 * TwoSalesOrderHelper.Fill and adds it. The form closes with DialogResult.OK only when the add
 * succeeds.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder
{
    /// <summary>
    /// 二销订单录入：新增一张二销订单（编号 EX 加时间），成功返回 DialogResult.OK
    /// </summary>
    public class FrmTwoSalesOrderEntry : OBLERIX.Software.UI.FinancialManagement.TwoSalesOrder.FrmTwoSalesOrderEntry
    {

        public FrmTwoSalesOrderEntry()
        {
        }

        protected override void FrmTwoSalesOrderEntry_Load(object sender, EventArgs e)
        {
            TwoSalesOrderHelper.BindLists(CtvTsorder_Name, cmbTsorder_Category);
            txtTsorder_CreateDatetime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Fill later stores this Tag as Tsorder_PersonHandling; when no one is logged in, both
            // Text and Tag are empty.
            txtTsorder_PersonHandling.Text = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_Name;
            txtTsorder_PersonHandling.Tag = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
        }

        protected override void txtTsorder_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtTsorder_Money, e);
        }

        protected override void txtTsorder_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through, so the quantity text never holds a sign or a
            // decimal point.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back);
        }

        protected override void txtTsorder_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The telephone field accepts digits, Backspace and a hyphen, so numbers such as
            // 010-12345678 can be typed.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || e.KeyChar == '-');
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (!TwoSalesOrderHelper.Check(CtvTsorder_Name, txtTsorder_CustomerName, txtTsorder_Money, txtTsorder_Quantity))
            {
                return;
            }
            Model_ErpTwoSalesOrder model = new Model_ErpTwoSalesOrder();
            // The number is EX followed by a 17-digit timestamp down to milliseconds, for example
            // EXyyyyMMdd100503042 for a save at 10:05:03.042.
            model.Tsorder_Number = "EX" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // The creator is stored as an employee ID, or as empty with no login; Fill does not
            // touch this field, so it is set only here.
            model.Tsorder_CreateName = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
            TwoSalesOrderHelper.Fill(model, CtvTsorder_Name, txtTsorder_CustomerName, txtTsorder_Telephone, txtTsorder_Money, txtTsorder_Quantity, cmbTsorder_Category,
                txtPay_OpenSingle, txtTsorder_PersonHandling, txtTsorder_CreateDatetime, txtTsorder_Remark);
            // If the add fails, the dialog stays open with the data already entered so the user
            // can try again.
            if (new BLL_ErpTwoSalesOrder().Add(model))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnSet_Click(object sender, EventArgs e)
        {
            // Both setting buttons open the same category settings and rebuild both lists once the
            // settings dialog returns OK.
            TwoSalesOrderHelper.SetCategories(CtvTsorder_Name, cmbTsorder_Category);
        }

        protected override void btnSet2_Click(object sender, EventArgs e)
        {
            TwoSalesOrderHelper.SetCategories(CtvTsorder_Name, cmbTsorder_Category);
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            // The picker puts the name in Text and the employee ID in Tag, and Fill saves only the
            // Tag.
            TwoSalesOrderHelper.SelectPerson(txtPay_OpenSingle);
        }

        protected override void btnCanle_Click(object sender, EventArgs e)
        {
            // Closes without DialogResult.OK, so nothing is saved.
            this.Close();
        }
    }
}
