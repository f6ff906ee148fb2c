/*
 * Entry dialog that records one income item that is not tied to an order. Load fills the
 * payment-method tree, today's date and the current user as handler. Save checks the project name,
 * a positive amount and a chosen method, builds a record of type 收入, adds it, and closes with
 * DialogResult.OK only when the add succeeds. Amount keys go through the same filter that order
 * payments use.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.OtherIncome
{
    /// <summary>
    /// 其它收入录入：项目、金额、付款人、付款方式、经手人、日期与备注，保存为一条"收入"记录，成功后返回 DialogResult.OK
    /// </summary>
    public class FrmOtherIncomeEntry : OBLERIX.Software.UI.FinancialManagement.OtherIncome.FrmOtherIncomeEntry
    {
        public FrmOtherIncomeEntry()
        {
        }

        protected override void FrmOtherIncomeEntry_Load(object sender, EventArgs e)
        {
            PaymentMethodTree.Bind(cmbPay_PaymentMethod);
            // Date only; Save parses it back and uses the current time if it no longer parses.
            txtOiae_IEDatetime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtOiae_PersonHandling.Text = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_Name;
        }

        protected override void txtOiae_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtOiae_Money, e);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            decimal money;
            // Checks stop at the first failure, each with its own message, in this order: project
            // name, amount, payment method.
            if (txtOiae_ProjectName.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入收入项目", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (!decimal.TryParse(txtOiae_Money.Text.Trim(), out money) || money <= 0)
            {
                MessageBoxCustom.Show("请输入金额", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            string method = PaymentMethodTree.SelectedCode(cmbPay_PaymentMethod);
            if (method == "")
            {
                MessageBoxCustom.Show("请选择付款方式", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            DateTime date;
            // An unparseable date falls back to now instead of blocking the save.
            if (!DateTime.TryParse(txtOiae_IEDatetime.Text.Trim(), out date))
            {
                date = DateTime.Now;
            }
            // One timestamp is taken so that the create and update times of the new record are
            // equal.
            DateTime now = DateTime.Now;
            Model_ErpOtherIncomeAndExpenses model = new Model_ErpOtherIncomeAndExpenses();
            model.Oiae_Type = "收入";
            model.Oiae_ProjectName = txtOiae_ProjectName.Text.Trim();
            model.Oiae_Money = money;
            model.Oiae_ThePayer = txtOiae_ThePayer.Text.Trim();
            model.Oiae_PaymentMethod = method;
            model.Oiae_PersonHandling = txtOiae_PersonHandling.Text.Trim();
            model.Oiae_IEDatetime = date;
            model.Oiae_Remark = txtOiae_Remark.Text.Trim();
            model.Oiae_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            model.Oiae_CreateDateTime = now;
            model.Oiae_UpdateDateTime = now;
            // The updater is stored as the employee ID, while the handler field keeps the name
            // typed or prefilled in its box.
            model.Oiae_UpdateName = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // On failure the form stays open with the entries intact, so the user can retry.
            if (new BLL_ErpOtherIncomeAndExpenses().Add(model))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnCanle_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so the caller does not get OK.
            this.Close();
        }
    }
}
