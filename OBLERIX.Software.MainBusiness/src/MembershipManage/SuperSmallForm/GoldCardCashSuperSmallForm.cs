/*
 * Withdraws cash from a member card, with an optional write-off amount, after the caller sets
 * StrNumber, CradNumber, CradName and AdvisableCash. Load shows these values and lets only the
 * admin account type a write-off, and only when the withdrawable amount is above zero. Save
 * validates both amounts against the withdrawable figure, re-reads the card, lowers its balance
 * and builds a card update plus a change-log insert, and runs both in one transaction. On success
 * it sets IsSaveed, and closing always passes that flag to the owning GoldManagementSmallForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class GoldCardCashSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.GoldCardCashSuperSmallForm
    {
        /// <summary>
        /// Mc_Number of the card; used both to load the card and as the log record's number.
        /// </summary>
        public string StrNumber;
        public string CradNumber;
        public string CradName;
        /// <summary>
        /// Withdrawable amount as text; it fills both the limit field and the default withdrawal.
        /// </summary>
        public string AdvisableCash;
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        BLL_ErpMemberCardAmountChangeLOG mcplogbll = new BLL_ErpMemberCardAmountChangeLOG();
        /// <summary>
        /// Passed to the owner on close so it knows whether to refresh.
        /// </summary>
        public bool IsSaveed = false;
        public GoldCardCashSuperSmallForm()
        {
            
        }

        protected override void GoldCardCashSuperSmallForm_Load(object sender, EventArgs e)
        {
            txtHolders.Text = CradName;
            txtCradNumber.Text = CradNumber;
            txtDesirableCash.Text = AdvisableCash;
            txtCashAmount.Text = AdvisableCash;

            // ToLower makes the account check case-insensitive, so "Admin" also matches.
            if (CommonLogical.SuccessfulLogin.LoginUserModel.User_Account.ToLower()=="admin")
            {
                // AdvisableCash must parse as a decimal here for the admin account.
                if (Convert.ToDecimal(txtDesirableCash.Text) > 0)
                {
                    txtTouchAccount.ReadOnly = false;
                }
                else
                {
                    txtTouchAccount.ReadOnly = true;
                }
            }
            else
            {
                txtTouchAccount.ReadOnly = true;
            }
            
        }

        protected override void GoldCardCashSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cast needs the form to be shown with a GoldManagementSmallForm as its Owner;
            // Cancel passes false.
            GoldManagementSmallForm parentForm = (GoldManagementSmallForm)this.Owner;
            parentForm.RefreshParentForm = IsSaveed;
        }
        //提现
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // An empty withdrawal amount makes Save do nothing.
            if (this.txtCashAmount.Text.Trim() != "")
            {
                if (!Command_Validate.IsNumeric(this.txtCashAmount.Text.Trim()))
                {
                    MessageBoxCustom.Show("取现金额输入错误，取现金额只能输入整数或小数", "提示消息!", MessageBoxButtons.OK);
                    txtCashAmount.Text = "";
                    return;
                }
                else
                {
                    if (txtTouchAccount.Text.Trim() != "" && !Command_Validate.IsNumeric(txtTouchAccount.Text.Trim()))
                    {
                        MessageBoxCustom.Show("摸帐金额输入错误，摸帐金额只能输入整数或小数", "提示消息!", MessageBoxButtons.OK);
                        txtTouchAccount.Text = "";
                        return;
                    }
                    // The withdrawal plus any write-off is checked against the withdrawable amount.
                    decimal touchAmount = txtTouchAccount.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtTouchAccount.Text.Trim());
                    // Example: with a withdrawable amount of 500, cash 300 plus write-off 250
                    // gives 550 and is rejected, while 300 plus 200 passes; the limit comes from
                    // the field text, not from the card read later.
                    if (Convert.ToDecimal(txtCashAmount.Text.Trim()) + touchAmount > Convert.ToDecimal(txtDesirableCash.Text.Trim()))
                    {
                        MessageBoxCustom.Show("可取现金额不足", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    DateTime sysTime = DateTime.Now;
                    string actionUser = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    List<CommandInfo> ltCmdInfo = new List<CommandInfo>();

                    // The card is read fresh from the database, so the update below starts from
                    // its stored balance.
                    Model_ErpMemberCard mc = mcbll.GetModel("Mc_Number", StrNumber);

                    // Kept so the log can record the balance before this change.
                    decimal originCash = mc.Mc_Money;
                    if (txtTouchAccount.Text.Trim() == "")
                    {
                        // Example: a balance of 1000 with a withdrawal of 300 becomes 700.
                        mc.Mc_Money = mc.Mc_Money - Convert.ToDecimal(txtCashAmount.Text.Trim());
                    }
                    else
                    {
                        //现金账户 - 提现金额 - 摸帐
                        mc.Mc_Money = mc.Mc_Money - Convert.ToDecimal(txtCashAmount.Text) - Convert.ToDecimal(txtTouchAccount.Text);

                        // The total write-off accumulates across withdrawals, while
                        // Mc_TouchAccount holds only this one.
                        mc.Mc_TotalTouchAccount = mc.Mc_TotalTouchAccount + Convert.ToDecimal(txtTouchAccount.Text);
                        mc.Mc_TouchAccount = Convert.ToDecimal(txtTouchAccount.Text);
                    }
                    
                    mc.Mc_UpdateDateTime = sysTime;
                    mc.Mc_UpdateName = actionUser;
                    // The update is keyed on the loaded record's ID.
                    ltCmdInfo.Add(mcbll.GetUpdateCommandInfo(mc, "ID", "=", "ID"));//修改必须赋值主健

                    decimal writeOffAmount = 0;
                    if (txtTouchAccount.Text.Trim()!="")
                    {
                        writeOffAmount = Convert.ToDecimal(txtTouchAccount.Text);
                    }
                    


                    Model_ErpMemberCardAmountChangeLOG mcp = new Model_ErpMemberCardAmountChangeLOG();
                    mcp.Mcacl_Type = "1";
                    mcp.Mcacl_Number = StrNumber;
                    mcp.Mcacl_OriginalAmount = originCash;
                    // Example: 1000 - (300 + 50) = 650, which equals the new Mc_Money.
                    mcp.Mcacl_ExistingAmount = (originCash - (Convert.ToDecimal(txtCashAmount.Text.Trim())+writeOffAmount));
                    // Records the withdrawal plus write-off, 350 in the example above.
                    mcp.Mcacl_UseAmount = Convert.ToDecimal(txtCashAmount.Text.Trim()) +writeOffAmount;
                    if (txtTouchAccount.Text.Trim() == "")
                    {
                        mcp.Mcacl_Remark = "主卡" + this.txtCradNumber.Text.Trim() + "提现金额为:" + this.txtCashAmount.Text.Trim() + "元";
                    }
                    else
                    {
                        mcp.Mcacl_Remark = "主卡" + this.txtCradNumber.Text.Trim() + "提现金额为:" + this.txtCashAmount.Text.Trim() + "元,摸帐:"+writeOffAmount ;
                    }
                    mcp.Mcacl_CreateDatetime = sysTime;
                    mcp.Mcacl_CreateName = actionUser;
                    ltCmdInfo.Add(mcplogbll.GetAddCommandInfo(mcp, "ID"));

                    if (ltCmdInfo.Count > 0)
                    {

                        // Both commands run in one transaction, and a positive result counts as
                        // success.
                        if (BaseBllOperate.ExecuteSqlTran(ltCmdInfo) > 0)
                        {
                            MessageBoxCustom.Show("提现成功", "提示消息!", MessageBoxButtons.OK);
                            IsSaveed = true;
                            this.Close();
                        }
                        else
                        {
                            // On failure the form stays open and IsSaveed stays false.
                            MessageBoxCustom.Show("提现失败", "提示消息!", MessageBoxButtons.OK);  
                        }
                    }
               }
            }

            
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and one decimal point; pasted text
        /// skips this filter, which is why Save checks IsNumeric.
        /// </summary>
        protected override void txtCashAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                // A second decimal point is dropped.
                if (this.txtCashAmount.Text.Trim().IndexOf('.') != -1)
                {
                    e.Handled = true;
                }
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                // 输入非法，丢弃
                e.Handled = true;
            }  
        }

        /// <summary>
        /// Same key filter as the cash field; the write-off value is checked with IsNumeric
        /// before it is parsed on save.
        /// </summary>
        protected override void txtTouchAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                if (this.txtTouchAccount.Text.Trim().IndexOf('.') != -1)
                {
                    e.Handled = true;
                }
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                // 输入非法，丢弃
                e.Handled = true;
            }  
        }
    }
}
