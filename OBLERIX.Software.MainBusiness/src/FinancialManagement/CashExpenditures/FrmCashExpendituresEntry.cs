/*
 * Form for entering one new expense. On load it fills the project and payer trees and shows
 * today's date and the logged-in user's name. On save it builds a fresh record, validates and
 * fills it, and adds it.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.CashExpenditures
{
    /// <summary>
    /// 费用支出录入：项目名称、取款人、金额与备注，保存为一条“支出”记录（日期为当天，录单人为登录的员工），成功后返回 DialogResult.OK
    /// </summary>
    public class FrmCashExpendituresEntry : OBLERIX.Software.UI.FinancialManagement.CashExpenditures.FrmCashExpendituresEntry
    {
        public FrmCashExpendituresEntry()
        {
        }

        protected override void FrmCashExpendituresEntry_Load(object sender, EventArgs e)
        {
            // The date and handler boxes are for display only; the saved record takes its entry
            // time and handler ID from NewExpenditure instead.
            CashExpendituresHelper.BindLists(CtvTsorder_Name, txtTsorder_OpenSingle);
            txtOiae_IEDatetime.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtOiae_PersonHandling.Text = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_Name;
        }

        protected override void btnSet_Click(object sender, EventArgs e)
        {
            CashExpendituresHelper.EditProjects(CtvTsorder_Name, txtTsorder_OpenSingle);
        }

        protected override void txtOiae_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtOiae_Money, e);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // A new record is built on every save click, so the cash payment-method lookup runs
            // each time, and a record that Fill rejects is dropped.
            Model_ErpOtherIncomeAndExpenses model = CashExpendituresHelper.NewExpenditure();
            if (!CashExpendituresHelper.Fill(model, CtvTsorder_Name, txtTsorder_OpenSingle, txtOiae_Money, txtOiae_Remark))
            {
                return;
            }
            // On success the form closes with DialogResult.OK; on failure it stays open with the
            // typed values intact.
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
            this.Close();
        }
    }
}
