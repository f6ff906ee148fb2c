/*
 * Moves money from a main card onto one of its secondary cards. The caller sets the card fields
 * before showing the form, and Load copies them into the text boxes. A successful Recharge sets
 * IsSaveed to true and puts the amount in IsAmount, and the caller reads both after the form
 * closes. The limit is the main card's balance, not the secondary card's.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class GoldCardViceRechargeSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.GoldCardViceRechargeSuperSmallForm
    {
        public string CardNumber;//卡号
        public string CardName;
        public string CardAmount;
        public string ViceCardNumber;
        public string ViceCardAmount;

        //是否保存成功
        public bool IsSaveed = false;
        //保存金额
        public decimal IsAmount = 0;

        public GoldCardViceRechargeSuperSmallForm()
        {
        }

        #region overwrite
        protected override void GoldCardViceRechargeSuperSmallForm_Load(object sender, EventArgs e)
        {
            // txtRechargeAmount is not prefilled, so the user must always type an amount.
            txtHolders.Text = CardName;
            txtMainCradNo.Text = CardNumber;
            txtCardAmount.Text = CardAmount;

            txtViceCardNumber.Text = ViceCardNumber;
            txtCardViceAmount.Text = ViceCardAmount;
        }

        protected override void btnRecharge_Click(object sender, EventArgs e)
        {
            if (txtRechargeAmount.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入要充值的金额", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else
            {
                //金额格式是否正确
                try
                {
                    // This only checks the format. The value is parsed again below for the range
                    // checks.
                    Convert.ToDecimal(txtRechargeAmount.Text);
                }
                catch
                {
                    MessageBoxCustom.Show("充值金额输入格式错误", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (Convert.ToDecimal(txtRechargeAmount.Text.Trim()) <= 0)
                {
                    MessageBoxCustom.Show("充值金额必须大于0", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The main balance is parsed without a try, so CardAmount must be a valid decimal
                // string. With a main balance of 100, a recharge of 100 passes and 100.5 is
                // rejected.
                if (Convert.ToDecimal(txtCardAmount.Text.Trim()) < Convert.ToDecimal(txtRechargeAmount.Text.Trim()))
                {
                    MessageBoxCustom.Show("主卡金额不足", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    IsSaveed = true;
                    IsAmount = Convert.ToDecimal(txtRechargeAmount.Text);
                    // The form persists nothing itself. The caller debits the main card and
                    // credits the secondary card from IsAmount.
                    this.Close();
                }
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves IsSaveed false and IsAmount 0 for the caller.
            this.Close();
        }

        #endregion overwrite
    }
}
