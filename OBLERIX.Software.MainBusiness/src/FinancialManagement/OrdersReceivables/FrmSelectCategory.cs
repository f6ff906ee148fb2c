/*
 * Small two-button dialog that sends the user to the pre-payment or late-payment form matching the
 * order's Type, passing on the order number and its three amounts. Type values 儿童版, 写真版 and 服务版
 * choose their own forms, and any other value, including the empty default, falls back to
 * FrmPrePayment or FrmLatePayment. Whichever button is pressed, this dialog closes once the chosen
 * form closes and returns OK only when that form did.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables
{
    /// <summary>
    /// 选择收款类别：前期收款或后期收款，按订单版别（婚纱版、儿童版、写真版、服务版）打开对应的收款窗体。
    /// 收款窗体有登记或删除时返回 DialogResult.OK。
    /// </summary>
    public class FrmSelectCategory : Form
    {
        /// <summary>订单版别：婚纱版、儿童版、写真版、服务版</summary>
        public string Type = "";
        /// <summary>
        /// These are copied by value into the chosen payment form, so its later changes to Paid and
        /// Arrears do not come back here; the caller should reload after an OK result.
        /// </summary>
        public string Ord_Number = "";
        public decimal Cope;
        public decimal Paid;
        public decimal Arrears;

        /// <summary>
        /// Layout is built in code: a fixed 280 by 110 dialog centred on its owner, with the two
        /// buttons side by side.
        /// </summary>
        public FrmSelectCategory()
        {
            Text = "选择收款类别";
            ClientSize = new Size(280, 110);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Button btnPre = new Button { Text = "前期收款", Location = new Point(30, 35), Size = new Size(100, 36) };
            Button btnLate = new Button { Text = "后期收款", Location = new Point(150, 35), Size = new Size(100, 36) };
            btnPre.Click += btnPre_Click;
            btnLate.Click += btnLate_Click;
            Controls.Add(btnPre);
            Controls.Add(btnLate);
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            Form frm;
            // Exact string match; for example 婚纱版 or an empty Type opens FrmPrePayment.
            switch (Type)
            {
                case "儿童版":
                    frm = new FrmPrePaymentTwo { Ord_Number = Ord_Number, Cope = Cope, Paid = Paid, Arrears = Arrears };
                    break;
                case "写真版":
                    frm = new FrmPrePaymentPortrait { Ord_Number = Ord_Number, Cope = Cope, Paid = Paid, Arrears = Arrears };
                    break;
                case "服务版":
                    frm = new FrmPrePaymentService { Ord_Number = Ord_Number, Cope = Cope, Paid = Paid, Arrears = Arrears };
                    break;
                default:
                    frm = new FrmPrePayment { Ord_Number = Ord_Number, Cope = Cope, Paid = Paid, Arrears = Arrears };
                    break;
            }
            ShowPayment(frm);
        }

        private void btnLate_Click(object sender, EventArgs e)
        {
            Form frm;
            switch (Type)
            {
                case "儿童版":
                    frm = new FrmLatePaymentTwo { Ord_Number = Ord_Number, Cope = Cope, Paid = Paid, Arrears = Arrears };
                    break;
                case "写真版":
                    frm = new FrmLatePaymentPortrait { Ord_Number = Ord_Number, Cope = Cope, Paid = Paid, Arrears = Arrears };
                    break;
                case "服务版":
                    frm = new FrmLatePaymentService { Ord_Number = Ord_Number, Cope = Cope, Paid = Paid, Arrears = Arrears };
                    break;
                default:
                    frm = new FrmLatePayment { Ord_Number = Ord_Number, Cope = Cope, Paid = Paid, Arrears = Arrears };
                    break;
            }
            ShowPayment(frm);
        }

        /// <summary>
        /// The payment form is disposed after its modal run. Any result other than OK becomes
        /// Cancel, and Close then ends this dialog so that its own ShowDialog returns that result.
        /// </summary>
        private void ShowPayment(Form frm)
        {
            using (frm)
            {
                this.DialogResult = frm.ShowDialog(this) == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
            }
            this.Close();
        }
    }
}
