/*
 * Edits one existing two-sales order, and the caller sets ID before showing the form. Load binds
 * the lists, loads the record and pushes it into the controls with TwoSalesOrderHelper.Show, or
 * shows a message and closes when no record is found. Save validates, then writes the controls
 * back into the same loaded model with TwoSalesOrderHelper.Fill. Fields that Fill does not set,
 * such as the number and the creator, keep their stored values when Update runs. The form closes
 * with DialogResult.OK only on success.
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
    /// 二销订单修改：按 ID 载入二销订单并保存修改，成功返回 DialogResult.OK
    /// </summary>
    public class FrmTwoSalesOrderUpdate : OBLERIX.Software.UI.FinancialManagement.TwoSalesOrder.FrmTwoSalesOrderUpdate
    {
        /// <summary>要修改的二销订单 ID</summary>
        public int ID;

        /// <summary>
        /// Set in Load and reused by Save, so Update sends back the record's own ID together with
        /// its unchanged columns.
        /// </summary>
        private Model_ErpTwoSalesOrder model;

        public FrmTwoSalesOrderUpdate()
        {
        }

        protected override void FrmTwoSalesOrderUpdate_Load(object sender, EventArgs e)
        {
            // Binding comes before Show because Show selects the category by SelectedValue, which
            // needs the combo's data source in place.
            TwoSalesOrderHelper.BindLists(CtvTsorder_Name, cmbTsorder_Category);
            model = new BLL_ErpTwoSalesOrder().GetModel(ID);
            if (model == null)
            {
                MessageBoxCustom.Show("找不到此二销订单", "提示消息!", MessageBoxButtons.OK);
                // Closing inside Load ends the dialog without OK, so the caller does not get a
                // success result.
                this.Close();
                return;
            }
            TwoSalesOrderHelper.Show(model, CtvTsorder_Name, txtTsorder_CustomerName, txtTsorder_Telephone, txtTsorder_Money, txtTsorder_Quantity, cmbTsorder_Category,
                txtPay_OpenSingle, txtTsorder_PersonHandling, txtTsorder_CreateDatetime, txtTsorder_Remark);
        }

        protected override void txtTsorder_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtTsorder_Money, e);
        }

        protected override void txtTsorder_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back);
        }

        protected override void txtTsorder_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || e.KeyChar == '-');
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (!TwoSalesOrderHelper.Check(CtvTsorder_Name, txtTsorder_CustomerName, txtTsorder_Money, txtTsorder_Quantity))
            {
                return;
            }

            // Besides the edited fields, Fill re-stamps Tsorder_UpdateName and Tsorder_DividedShop
            // from the current login. It also sets the creation time to now if its text no longer
            // parses.
            TwoSalesOrderHelper.Fill(model, CtvTsorder_Name, txtTsorder_CustomerName, txtTsorder_Telephone, txtTsorder_Money, txtTsorder_Quantity, cmbTsorder_Category,
                txtPay_OpenSingle, txtTsorder_PersonHandling, txtTsorder_CreateDatetime, txtTsorder_Remark);
            if (new BLL_ErpTwoSalesOrder().Update(model))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The dialog stays open on failure, so the user does not lose the edits.
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnSet_Click(object sender, EventArgs e)
        {
            TwoSalesOrderHelper.SetCategories(CtvTsorder_Name, cmbTsorder_Category);
        }

        protected override void btnSet2_Click(object sender, EventArgs e)
        {
            TwoSalesOrderHelper.SetCategories(CtvTsorder_Name, cmbTsorder_Category);
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            // Text and Tag are replaced together, so the new order-taker's employee ID is what
            // gets saved.
            TwoSalesOrderHelper.SelectPerson(txtPay_OpenSingle);
        }

        protected override void btnCanle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
