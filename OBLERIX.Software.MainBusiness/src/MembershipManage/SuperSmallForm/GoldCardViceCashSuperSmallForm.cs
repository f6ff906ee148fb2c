/*
 * Shows a main card next to one of its secondary cards and takes an amount of cash to withdraw
 * from the secondary card's balance. The caller fills CradName, CradNumber, CradAmount,
 * ViceCardNumber and ViceCardAmount before showing the form, because Load copies them into the
 * text boxes. btnSave_Click checks the amount against the secondary balance and does not write
 * anything itself. On success it sets IsSaveed and IsAmount and closes, so the caller acts on
 * those fields after the form closes.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class GoldCardViceCashSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.GoldCardViceCashSuperSmallForm
    {
        public string StrNumber;//卡号
        public string CradNumber;//卡号
        public string CradName;
        public string CradAmount;
        public string ViceCardNumber;
        public string ViceCardAmount;

        //保存成功
        public bool IsSaveed = false;

        //资金保存金额
        public decimal IsAmount = 0;

        public GoldCardViceCashSuperSmallForm()
        {
        }

        #region overwrite
        protected override void GoldCardViceCashSuperSmallForm_Load(object sender, EventArgs e)
        {
            txtHolders.Text = CradName;
            txtCradNumber.Text = CradNumber;
            // The main card's balance goes into txtDesirableCash. The cash-out check below reads
            // only the secondary balance.
            txtDesirableCash.Text = CradAmount;

            txtViceCardNumber.Text = ViceCardNumber;
            txtCardViceAmount.Text = ViceCardAmount;
            // Prefills the withdrawal with the whole secondary balance, so Save without editing
            // withdraws everything. For example, a balance of 80 gives IsAmount = 80.
            txtCashAmount.Text = ViceCardAmount;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The secondary balance is parsed outside any try. The caller must pass ViceCardAmount
            // as a valid decimal string, because Convert.ToDecimal throws on blank or malformed
            // text. A zero or negative balance goes straight to the no-funds message.
            if (Convert.ToDecimal(txtCardViceAmount.Text.Trim()) > 0)
            {
                if (txtCashAmount.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("请输入要取现的金额", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    try
                    {
                        // This parse checks only the format. Its result is discarded, and on
                        // failure the box is cleared before returning.
                        Convert.ToDecimal(txtCashAmount.Text);
                    }
                    catch
                    {
                        MessageBoxCustom.Show("取现金额输入格式错误", "提示消息!", MessageBoxButtons.OK);
                        txtCashAmount.Text = "";
                        return;
                    }
                    if (Convert.ToDecimal(txtCashAmount.Text.Trim()) <= 0)
                    {
                        MessageBoxCustom.Show("取现金额必须大于0", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    // Taking exactly the full balance is allowed; only more than the balance is
                    // rejected. Zero or negative amounts are rejected above.
                    if (Convert.ToDecimal(txtCardViceAmount.Text.Trim()) < Convert.ToDecimal(txtCashAmount.Text.Trim()))
                    {
                        MessageBoxCustom.Show("副卡金额不足", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    else
                    {
                        IsSaveed = true;
                        // IsAmount is read only after every check above has passed, so it is
                        // always greater than 0 and no larger than the secondary balance.
                        IsAmount = Convert.ToDecimal(txtCashAmount.Text);
                        this.Close();
                    }
                }
            }
            else
            {
                MessageBoxCustom.Show("此副卡无金额可提现", "提示消息!", MessageBoxButtons.OK);
                return;
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves IsSaveed false and IsAmount 0.
            this.Close();
        }

        #endregion overwrite

    }
}
