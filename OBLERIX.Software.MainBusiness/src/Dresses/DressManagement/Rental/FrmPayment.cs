/*
 * Shows one sale or rental order's amounts and its payment records, and adds or deletes payments
 * under that order number. The caller sets Dsro_Number, Cope, Paid, Arrears, Dsro_MortgageAmount
 * and type before showing the form, and the Shown handler fills the boxes and the grid from them.
 * Saving or deleting a non-deposit payment moves the amount between Paid and Arrears, while
 * deposit entries change neither total. The changed flag, set by each successful save or delete,
 * becomes DialogResult.OK at close so the caller knows to reload.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental
{
    /// <summary>
    /// 礼服租售收款：显示单号、应收、已收、欠款（租借时还有押金），列出此单的收款记录，登记或删除收款。
    /// type 为"售"时是出售单。有登记或删除时，关闭后返回 DialogResult.OK。
    /// </summary>
    public class FrmPayment : OBLERIX.Software.UI.Dresses.DressManagement.Rental.FrmPayment
    {
        /// <summary>单号（收款记在此单号下）</summary>
        public string Dsro_Number = "";
        /// <summary>
        /// Cope, Paid and Arrears come from the caller and are shown with two decimals; Paid and
        /// Arrears then track each payment added or deleted here.
        /// </summary>
        public decimal Cope;
        public decimal Paid;
        public decimal Arrears;
        /// <summary>租借押金</summary>
        public decimal Dsro_MortgageAmount;
        /// <summary>"售" 为出售单，否则为租借单</summary>
        public string type = "";

        /// <summary>
        /// Set to true by each successful save or delete, and read only in OnFormClosing.
        /// </summary>
        private bool changed;

        public FrmPayment()
        {
        }

        /// <summary>收款类别的选项</summary>
        protected virtual string[] Categories
        {
            // A new array is built on every read, and its first entry is the default selection on
            // show; because the property is virtual, a derived form can supply other options.
            get { return type == "售" ? new string[] { "礼服出售收款" } : new string[] { "礼服出租收款", "礼服出租押金" }; }
        }

        protected override void FrmPayment_Shown(object sender, EventArgs e)
        {
            // When Arrears and Paid are both 0, the whole amount due counts as owed; for example,
            // Cope 500 with Paid 0 and Arrears 0 shows arrears of 500.00.
            if (Arrears == 0 && Paid == 0)
            {
                Arrears = Cope;
            }
            txtTsorder_Number.Text = Dsro_Number;
            txtCope.Text = Cope.ToString("0.00");
            txtPaid.Text = Paid.ToString("0.00");
            txtArrears.Text = Arrears.ToString("0.00");
            txtDsro_MortgageAmount.Text = Dsro_MortgageAmount.ToString("0.00");
            // The payee defaults to the logged-in user's name, or stays empty when no user model
            // is set.
            txtPay_ThePayee.Text = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_Name;
            // Save parses this text back into the payment time and falls back to the current time
            // if the user edits it into something that cannot be parsed.
            txtPay_CreateDatetime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            cmbType.Items.Clear();
            cmbType.Items.AddRange(Categories);
            // Index 0 is always valid because Categories returns at least one entry in both cases.
            cmbType.SelectedIndex = 0;
            PaymentMethodTree.Bind(cmbPay_PaymentMethod);
            BindPayments();
        }

        private void BindPayments()
        {
            dgv.AutoGenerateColumns = false;
            // Clearing first stops rows from doubling when the grid is rebound after a save or
            // delete.
            dgv.Rows.Clear();
            // The left join shows the payment method's category name and falls back to the stored
            // code when no category matches; Pay_Category is aliased as type so that it fills the
            // grid column btnDelete_Click reads.
            System.Data.DataTable payments = SQLHelper.Query("select p.ID, p.Pay_Category as type, p.Pay_AmountOf, p.Pay_ReceivableProject, p.Pay_CreateDatetime, p.Pay_OpenSingle, p.Pay_ThePayee,"
                + " isnull(c.Sc_ClassName, p.Pay_PaymentMethod) as Pay_PaymentMethod, p.Pay_Remark from tb_ErpPayment p left join tb_ErpSystemCategory c on c.Sc_ClassCode = p.Pay_PaymentMethod"
                + " where p.Pay_OrdNumber = @Number order by p.ID", new System.Data.SqlClient.SqlParameter("@Number", Dsro_Number)).Tables[0];
            foreach (System.Data.DataRow row in payments.Rows)
            {
                int index = dgv.Rows.Add();
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    // Only grid columns whose Name matches a column of the query get a value; the
                    // others stay empty.
                    if (payments.Columns.Contains(column.Name))
                    {
                        dgv.Rows[index].Cells[column.Index].Value = row[column.Name];
                    }
                }
            }
        }

        protected override void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtPay_AmountOf, e);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Rejects a blank amount, text that cannot be parsed, zero and negative amounts.
            if (!decimal.TryParse(txtPay_AmountOf.Text.Trim(), out amount) || amount <= 0)
            {
                MessageBoxCustom.Show("请输入收款金额", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            string method = PaymentMethodTree.SelectedCode(cmbPay_PaymentMethod);
            if (method == "")
            {
                MessageBoxCustom.Show("请选择付款方式", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            DateTime created;
            OBLERIX.Model.Model_ErpPayment model = new OBLERIX.Model.Model_ErpPayment();
            model.Pay_OrdNumber = Dsro_Number;
            model.Pay_AmountOf = amount;
            // The category is the combo's text, one of Categories, and it decides below whether
            // the totals move.
            model.Pay_Category = cmbType.Text.Trim();
            model.Pay_PaymentMethod = method;
            model.Pay_ThePayee = txtPay_ThePayee.Text.Trim();
            model.Pay_Remark = txtPay_Remark.Text.Trim();
            model.Pay_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            model.Pay_CreateDatetime = DateTime.TryParse(txtPay_CreateDatetime.Text.Trim(), out created) ? created : DateTime.Now;
            model.Pay_CreateName = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
            if (!new OBLERIX.BLL.BLL_ErpPayment().Add(model))
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // Deposits are recorded but not counted as paid; with Paid 200 and Arrears 300, a
            // rental payment of 100 gives 300 and 200, while a deposit of 100 leaves 200 and 300.
            if (model.Pay_Category != "礼服出租押金")
            {
                Paid += amount;
                Arrears -= amount;
            }
            txtPaid.Text = Paid.ToString("0.00");
            txtArrears.Text = Arrears.ToString("0.00");
            txtPay_AmountOf.Text = "";
            txtPay_Remark.Text = "";
            changed = true;
            BindPayments();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null)
            {
                OrderPaymentHelper.DeletePayment(dgv);
                return;
            }
            // The amount and the deposit flag are read before the delete call, while the current
            // row still holds them.
            decimal amount = Convert.ToDecimal(dgv.CurrentRow.Cells["Pay_AmountOf"].Value);
            bool deposit = Convert.ToString(dgv.CurrentRow.Cells["type"].Value) == "礼服出租押金";
            if (OrderPaymentHelper.DeletePayment(dgv))
            {
                // Reverses the save rule, so only non-deposit payments give their amount back to
                // Arrears.
                if (!deposit)
                {
                    Paid -= amount;
                    Arrears += amount;
                }
                txtPaid.Text = Paid.ToString("0.00");
                txtArrears.Text = Arrears.ToString("0.00");
                changed = true;
                BindPayments();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base runs first so a handler that cancels the close is respected; OK is set only
            // when the form really closes and something was changed.
            base.OnFormClosing(e);
            if (changed && !e.Cancel)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
