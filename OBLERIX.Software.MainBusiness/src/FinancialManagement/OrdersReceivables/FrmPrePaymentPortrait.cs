/*
 * Lets the user add or delete pre-payment records for one order and keeps the paid and arrears
 * figures on screen in step; FrmSelectCategory opens it for orders whose Type is 写真版. The caller
 * sets Ord_Number, Cope, Paid and Arrears before showing the form. Shown, save and delete all go
 * through OrderPaymentHelper, and each successful change updates the totals locally, rebinds the
 * grid and sets the flag that makes closing return DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables
{
    /// <summary>
    /// 写真订单前期收款：显示订单应收、已收、欠款，列出此订单的前期收款记录，登记或删除前期收款。
    /// 有登记或删除时，关闭后返回 DialogResult.OK 让调用者刷新。
    /// </summary>
    public class FrmPrePaymentPortrait : OBLERIX.Software.UI.FinancialManagement.OrdersReceivables.FrmPrePaymentPortrait
    {
        /// <summary>订单号</summary>
        public string Ord_Number = "";
        /// <summary>应收</summary>
        public decimal Cope;
        /// <summary>已收</summary>
        public decimal Paid;
        /// <summary>欠款</summary>
        public decimal Arrears;

        /// <summary>
        /// Never reset once set; OnFormClosing turns it into DialogResult.OK so the caller knows
        /// records changed.
        /// </summary>
        private bool changed;

        public FrmPrePaymentPortrait()
        {
        }

        protected override void FrmPrePaymentPortrait_Shown(object sender, EventArgs e)
        {
            OrderPaymentHelper.LoadOrder(Ord_Number, Cope, Paid, Arrears, txtOrd_Number, txtCope, txtPaid, txtArrears, txtOrd_CustomerName1,
                txtPay_ThePayee, txtPay_CreateDatetime, txtPay_Category, OrderPaymentHelper.PreCategory, cmbPay_PaymentMethod);
            OrderPaymentHelper.BindPayments(dgv, Ord_Number, OrderPaymentHelper.PreCategory);
        }

        protected override void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtPay_AmountOf, e);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // A false result means SavePayment has already shown its message. The last two
            // arguments leave the receivable project and Pay_TwoPinsCategory empty.
            if (!OrderPaymentHelper.SavePayment(Ord_Number, txtPay_AmountOf, cmbPay_PaymentMethod, OrderPaymentHelper.PreCategory, txtPay_Remark, txtPay_CreateDatetime, txtPay_ThePayee,
                txtPay_OpenSingle.Text.Trim(), "", ""))
            {
                return;
            }
            // SavePayment has accepted this text as a positive decimal, so it parses here; it must
            // be read before the box is cleared below. Example: Paid 500 and Arrears 1500 with 300
            // entered become 800.00 and 1200.00.
            decimal amount = Convert.ToDecimal(txtPay_AmountOf.Text.Trim());
            Paid += amount;
            Arrears -= amount;
            txtPaid.Text = Paid.ToString("0.00");
            txtArrears.Text = Arrears.ToString("0.00");
            txtPay_AmountOf.Text = "";
            txtPay_Remark.Text = "";
            changed = true;
            OrderPaymentHelper.BindPayments(dgv, Ord_Number, OrderPaymentHelper.PreCategory);
        }

        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            OrderPaymentHelper.Print(dgv, Ord_Number, txtCope, txtPaid, txtArrears);
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // With no current row, DeletePayment only shows its select-a-record prompt and returns
            // false, so the totals stay as they are.
            if (dgv.CurrentRow == null)
            {
                OrderPaymentHelper.DeletePayment(dgv);
                return;
            }
            decimal amount = Convert.ToDecimal(dgv.CurrentRow.Cells["Pay_AmountOf"].Value);
            if (OrderPaymentHelper.DeletePayment(dgv))
            {
                Paid -= amount;
                Arrears += amount;
                txtPaid.Text = Paid.ToString("0.00");
                txtArrears.Text = Arrears.ToString("0.00");
                changed = true;
                OrderPaymentHelper.BindPayments(dgv, Ord_Number, OrderPaymentHelper.PreCategory);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The base runs first so that a handler which cancels the close is seen; a cancelled
            // close leaves DialogResult untouched.
            if (changed && !e.Cancel)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
