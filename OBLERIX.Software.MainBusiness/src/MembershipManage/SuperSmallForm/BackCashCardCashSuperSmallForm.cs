/*
 * Withdraws cash from a member's cashback card record. When shown, it loads the cashback record by
 * document number and displays the package amount and the available balance, which is cashback
 * received minus cash already withdrawn. Save checks the entered amount against that balance and
 * asks for the member's trading password when one is set. It then reloads the record, adds the
 * amount to the withdrawn total, and in one transaction updates the record and inserts a
 * withdrawal history row. IsSaveed tells the caller whether a withdrawal succeeded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class BackCashCardCashSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.BackCashCardCashSuperSmallForm//F_超小提示窗会员返现卡取现B
    {
        public string StrNumber;//实收传过来的单据编号
        public string CradNumber;//卡号
        public string CradName;//会员姓名
        public string AdvisableCash;//本次最多可提现金额
        public decimal Mcbc_AlreadyWithdrawCash;//已提取金额
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();//会员总表
        BLL_ErpMemberCardBackCash mcbcbll = new BLL_ErpMemberCardBackCash();//会员返现卡返现表BLL
        BLL_ErpMemberCardBackCashTakeCash mctcbll = new BLL_ErpMemberCardBackCashTakeCash();
        public bool IsSaveed = false;
        /// <summary>
        /// Cashback record loaded in Shown for display; Save loads it again before changing it.
        /// </summary>
        Model_ErpMemberCardBackCash model = null;


        public BackCashCardCashSuperSmallForm()
        {
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        protected override void BackCashCardCashSuperSmallForm_Shown(object sender, EventArgs e)
        {
            txtCardNumber.Text = CradNumber;
            txtHolder.Text = CradName;
            model = mcbcbll.GetModel("Mcbc_Number", StrNumber);
            // An ID of zero or less is treated as no cashback record for this number.
            if (model.ID <= 0)
            {
                MessageBoxCustom.Show("没有可提示金额", "提示消息!", MessageBoxButtons.OK);
                this.Close();
            }
            txtPackagesAmoun.Text = model.Mcbc_PackagesMoney.ToString().Trim();
            // Available balance is cashback received minus already withdrawn; e.g. 500 received
            // and 200 withdrawn shows 300, which Save uses as the upper limit.
            txtHaveReturnedAmoun.Text = (model.Mcbc_AlreadyCashBack - model.Mcbc_AlreadyWithdrawCash).ToString();
        }

        /// <summary>
        /// 重写keydown
        /// </summary>
        protected override void txtCashAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter submits the amount; the null EventArgs is never read by the save handler.
                btnSave_Click(sender, null);
            }
        }

        /// <summary>
        /// 重写双击事件（已返金额）
        /// </summary>
        protected override void txtHaveReturnedAmoun_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Copies the whole available balance into the amount box so it can be withdrawn in
            // full.
            this.txtCashAmount.Text = this.txtHaveReturnedAmoun.Text;
        }

        /// <summary>
        /// 重写按键事件，限制数字输入
        /// </summary>
        protected override void txtCashAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, control keys such as Backspace, and at most one decimal point; pasted
            // text is not filtered by this handler, so Save still parses the value.
            if (Convert.ToString(e.KeyChar) == ".")//控制小数点的输入
            {
                if (this.txtCashAmount.Text.Trim().IndexOf('.') != -1)
                {
                    e.Handled = true;//忽略当前按键
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))//如果不是数字就不能输入
            {
                e.Handled = true;//忽略当前按键
            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            decimal cashInput;
            // Empty or unparsable input stops here, before the amount is converted below.
            if (this.txtCashAmount.Text.Trim() == "" || !decimal.TryParse(this.txtCashAmount.Text, out cashInput))
            {
                MessageBoxCustom.Show("请输入提现金额！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else if (Convert.ToDecimal(this.txtCashAmount.Text) > Convert.ToDecimal(this.txtHaveReturnedAmoun.Text))
            {
                MessageBoxCustom.Show("提现金额不能大于已返金额！", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // Loads the member with the same number to read the stored trading password hash.
            Model_ErpMemberCard mcbllmodel = mcbll.GetModel("Mc_Number", StrNumber);

            // A blank stored password skips the prompt; otherwise the entered password is
            // MD5-hashed and compared with the stored value, and an empty or cancelled entry ends
            // the save with no message.
            if (mcbllmodel.Mc_TraderPassword.Trim() != "")
            {
                EnterPasswordSuperSmallForm enterPassword = new EnterPasswordSuperSmallForm();
                enterPassword.Text = "请输入密码";
                enterPassword.ShowDialog();
                if (enterPassword.Pwd != "")
                {
                    if (mcbllmodel.Mc_TraderPassword.Trim() != Command_MD5.md5(enterPassword.Pwd))
                    {
                        MessageBoxCustom.Show("密码错误", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            // One timestamp and the logged-in employee ID are shared by the update and the history
            // row, so both record the same time and handler.
            DateTime dtime = System.DateTime.Now;
            string userID = LoginUserModel.User_EmployeeID;
            decimal Mctc_CashAmount = Convert.ToDecimal(txtCashAmount.Text);//提现金额
            List<CommandInfo> cmdList = new List<CommandInfo>();
            //会员返现卡返现金额更新
            model = mcbcbll.GetModel("Mcbc_Number", StrNumber);//reloaded on each save, so a failed save does not add the amount twice
            model.Mcbc_AlreadyWithdrawCash = model.Mcbc_AlreadyWithdrawCash + Mctc_CashAmount;//已提现金额加上要提现的金额
            model.Mcbc_UpdateDateTime = dtime;
            model.Mcbc_UpdateName = userID;
            // The record update is matched on its ID.
            cmdList.Add(mcbcbll.GetUpdateCommandInfo(model, "ID", "=", "ID"));

            //会员返现卡返现提现表
            Model_ErpMemberCardBackCashTakeCash mctcbllmodel = new Model_ErpMemberCardBackCashTakeCash();
            mctcbllmodel.Mctc_Number = StrNumber;
            mctcbllmodel.Mctc_PackagesMoney = model.Mcbc_PackagesMoney;
            mctcbllmodel.Mctc_CashAmount = Mctc_CashAmount;
            mctcbllmodel.Mctc_UpdateDateTime = dtime;
            mctcbllmodel.Mctc_UpdateName = userID;
            // The history row records the package amount and this withdrawal amount; both commands
            // go in one list so they run in a single transaction.
            cmdList.Add(mctcbll.GetAddCommandInfo(mctcbllmodel, "ID"));

            if (cmdList.Count > 0)
            {
                // A result above zero counts as success; on failure the form stays open and
                // IsSaveed stays false.
                if (BaseBllOperate.ExecuteSqlTran(cmdList) > 0)//提现成功
                {
                    IsSaveed = true;
                    MessageBoxCustom.Show("提现成功", "提示消息!", MessageBoxButtons.OK);
                    this.Close();
                }
                else
                {
                    MessageBoxCustom.Show("提现失败", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 退出按钮单击
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
