/*
 * Form for changing one existing expense. The caller sets ID, and Load reads that record into the
 * form. Save validates the edited fields into the same model and writes it back through the
 * business layer.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.CashExpenditures
{
    /// <summary>
    /// 费用支出修改：按 ID 载入一条“支出”记录，改项目名称、取款人、金额与备注（日期与录单人不变），成功后返回 DialogResult.OK
    /// </summary>
    public class FrmCashExpendituresUpdate : OBLERIX.Software.UI.FinancialManagement.CashExpenditures.FrmCashExpendituresUpdate
    {
        /// <summary>要修改的记录 ID</summary>
        public int ID;

        /// <summary>
        /// The model is loaded once in Load and reused by Save, so fields that Fill does not touch,
        /// such as the entry date, handler and review states, keep their loaded values.
        /// </summary>
        private BLL_ErpOtherIncomeAndExpenses bll = new BLL_ErpOtherIncomeAndExpenses();
        private Model_ErpOtherIncomeAndExpenses model;

        public FrmCashExpendituresUpdate()
        {
        }

        protected override void FrmCashExpendituresUpdate_Load(object sender, EventArgs e)
        {
            CashExpendituresHelper.BindLists(CtvTsorder_Name, txtTsorder_OpenSingle);
            model = bll.GetModel(ID);
            // The project tree must be bound first so that the stored project name can be found
            // and selected in it.
            CtvTsorder_Name.TextFindTag(model.Oiae_ProjectName);
            txtTsorder_OpenSingle.Text = model.Oiae_ThePayer;
            // The "0.##" format drops trailing zeros, so 1200.50 shows as "1200.5" and 300.00 as
            // "300".
            txtOiae_Money.Text = model.Oiae_Money.ToString("0.##");
            txtOiae_IEDatetime.Text = model.Oiae_IEDatetime.ToString("yyyy-MM-dd");
            // The record stores the handler's ID; this shows the name looked up for that ID.
            txtOiae_PersonHandling.Text = BLL_ErpOrderView.GetUserName(model.Oiae_PersonHandling);
            txtOiae_Remark.Text = model.Oiae_Remark;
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
            if (!CashExpendituresHelper.Fill(model, CtvTsorder_Name, txtTsorder_OpenSingle, txtOiae_Money, txtOiae_Remark))
            {
                return;
            }
            if (bll.Update(model))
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
