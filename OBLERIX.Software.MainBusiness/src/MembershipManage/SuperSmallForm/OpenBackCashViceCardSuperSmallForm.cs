/*
 * Opens cash-back vice cards for the member number in StrNumber and sets up the cash-back plan
 * they belong to. When the form is shown, it either locks in an existing priced cash-back record
 * or loads the stage count and rates from the Proportion system setting into BackCashProportion.
 * The OK handler checks the package amount and turns each filled vice-card box into an insert
 * command with a new sequential vice number. It checks every number against active cards and
 * against numbers taken earlier in the same click. It then adds or updates the cash-back record
 * and, when the member has no unspent stages, one stage row per rate. After a Yes/No confirmation,
 * the whole command list goes to BaseBllOperate.ExecuteSqlTran in one call. IsSaveed lets the
 * caller see after closing whether anything was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.Software.UI.MembershipManage.SuperSmallForm;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// The caller sets StrNumber, CardNumber and CardName before showing the form.
    /// BackCashProportion is filled in Shown and used later by OK to build the stage rows.
    /// </summary>
    public class OpenBackCashViceCardSuperSmallForm : UI.MembershipManage.SuperSmallForm.OpenBackCashViceCardSuperSmallForm
    {
        /// <summary>
        /// 返现卡号
        /// </summary>
        public string StrNumber;
        /// <summary>
        /// 会员卡卡号
        /// </summary>
        public string CardNumber;
        /// <summary>
        /// 会员卡名
        /// </summary>
        public string CardName;
        /// <summary>
        /// 是否保存成功
        /// </summary>
        public bool IsSaveed = false;
        /// <summary>
        /// 返现比例
        /// </summary>
        private string BackCashProportion = "";

        #region 初始化所有BLL层
        /// <summary>
        /// 副卡信息BLL
        /// </summary>
        BLL_ErpMemberCardViceCard vbll = new BLL_ErpMemberCardViceCard();
        /// <summary>
        /// 会员卡信息BLL
        /// </summary>
        BLL_ErpMemberCard mbll = new BLL_ErpMemberCard();
        /// <summary>
        /// 系统配置BLL
        /// </summary>
        BLL_ErpSystemConfigure sbll = new BLL_ErpSystemConfigure();
        /// <summary>
        /// 表（ErpMemberCardBackCash）返现设置BLL
        /// </summary>
        BLL_ErpMemberCardBackCash mcbcbll = new BLL_ErpMemberCardBackCash(); 
        /// <summary>
        /// 返现设置表BLL(ErpMemberCardBackCashSet)
        /// </summary>
        BLL_ErpMemberCardBackCashSet mcbcsbll = new BLL_ErpMemberCardBackCashSet();
        #endregion 

        /// <summary>
        /// 编号计数
        /// </summary>
        private int NumberCount = 1;

        /// <summary>
        /// 开返现副卡
        /// </summary>
        public OpenBackCashViceCardSuperSmallForm()
        {
        }
        /// <summary>
        /// Fills the card fields and chooses where the package count and rates come from. A record
        /// that already has a positive package amount fixes them. Otherwise the Proportion setting
        /// supplies defaults.
        /// </summary>
        protected override void OpenBackCashViceCardSuperSmallForm_Shown(object sender, EventArgs e)
        {
            txtCardName.Text = CardName;
            txtMainCardNumber.Text = CardNumber;
            // Doubling single quotes keeps the number inside the SQL literal; a null StrNumber is
            // treated as an empty string.
            DataTable dt = mcbcbll.GetList("Mcbc_Number = '" + (StrNumber ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
            // A record whose package amount is zero or less counts as not yet opened, so it takes
            // the else branch just like a missing record.
            if (dt.Rows.Count > 0 && Convert.ToDecimal(dt.Rows[0]["Mcbc_PackagesMoney"]) > 0)//已经开过了，为购买套系
            {
                {
                    txtPackagesNumber.Text = dt.Rows[0]["Mcbc_CashBackNumber"].ToString().Trim();
                    txtPackagesAmount.Text = dt.Rows[0]["Mcbc_PackagesMoney"].ToString().Trim();
                    BackCashProportion = dt.Rows[0]["Mcbc_CashBackProportion"].ToString().Trim();
                    // The amount is fixed for an opened plan. The select button is hidden, and the
                    // amount box is widened to match the count box so that it fills the space the
                    // button used.
                    txtPackagesAmount.ReadOnly = true;
                    txtPackagesAmount.Width = txtPackagesNumber.Width;
                    btnSelect.Visible = false;
                }
            }
            else
            {

                // A new or unpriced setup takes its defaults from the Proportion setting in the form
                // "count|rate,rate,...", for example "3|0.1,0.2,0.3" gives three stages.
                dt = sbll.GetSystemConfigureCustom("Sconfig_Value", "Sconfig_Code = 'Proportion' ").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // The part before the '|' becomes the stage count shown in the form. The part
                    // after it is kept as the comma-separated rate list.
                    string[] proportionParts = dt.Rows[0]["Sconfig_Value"].ToString().Trim().Split('|');
                    txtPackagesNumber.Text = proportionParts[0].Trim();
                    // A setting without a '|' throws here, since proportionParts then has only one element.
                    BackCashProportion = proportionParts[1].Trim();
                }
                else
                {
                    // Without the setting there are no rates to build stages from, so the form
                    // closes instead of letting the user continue.
                    MessageBoxCustom.Show("数据配置不存在，请查看是否有设置返现比例", "提示消息!", MessageBoxButtons.OK);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// 套系金额只能输小数点及数字
        /// </summary>
        protected override void txtPackagesAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '.' is accepted only when the box has no dot yet. For example, in "12.5" a second
            // dot is swallowed.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (txtPackagesAmount.Text.Trim().IndexOf('.') != -1)
                {
                    e.Handled = true;
                }
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 选择套系
        /// </summary>
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            PackagesBackCashsSelectSuperSmallForm form = new PackagesBackCashsSelectSuperSmallForm();
            form.ShowDialog();
            // The picker's price is copied only when it reports a saved choice. Closing it any
            // other way leaves the amount unchanged.
            if (form.IsSaveed)
            {
                txtPackagesAmount.Text = form.OutPackagesPrice;
            }
        }
        /// <summary>
        /// 确定开启返现副券
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // The amount must be non-empty and parse as a decimal greater than zero.
            // Convert.ToDecimal throws on text such as "1.2.3" or "", and the catch turns that
            // into an input-error message.
            if (txtPackagesAmount.Text.Trim() == "")
            {
                MessageBoxCustom.Show("套系金额不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else
            {
                try
                {
                    if (Convert.ToDecimal(txtPackagesAmount.Text) <= 0)
                    {
                        MessageBoxCustom.Show("套系金额不能为0！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                catch
                {
                    MessageBoxCustom.Show("套系金额，金额输入错误！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }
            //开始生成副卡

            List<CommandInfo> cmdlist = new List<CommandInfo>();
            // The logged-in user's employee ID and a single timestamp are shared by every row
            // created in this click.
            string userID = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            DateTime creattime = DateTime.Now;

            // The vice card with the highest ID supplies the base number for new vice numbers.
            // With no vice cards at all, the base is "0000000000", so the first new number is
            // V0000000001.
            DataTable dt = vbll.GetMemberViceCard_TopOne("Mvc_ViceNumber", "", "ID DESC").Tables[0];
            string StrMcardNumber = "";
            if (dt.Rows.Count == 0)
            {
                StrMcardNumber = "0000000000";
            }
            else
            {
                StrMcardNumber = dt.Rows[0]["Mvc_ViceNumber"].ToString().Trim();
                // Removes the first character, the "V" prefix that GetNewViceCardNumber adds, so
                // that the rest parses as a number.
                StrMcardNumber = StrMcardNumber.Substring(1, StrMcardNumber.Length - 1);
            }

            // Loads the card numbers of active vice cards (status '1'). Any box whose number is
            // already in this table is rejected.
            dt = vbll.GetMemberViceCard("Mvc_ViceCardNumber", " Mvc_Status='1'", " ID asc").Tables[0];
            Model_ErpMemberCardViceCard mmcvc = null;
            if (txtviceCardNumber1.Text.Trim() != "")
            {
                // The filter text comes straight from the box. A conflict returns before anything
                // is saved, so any commands already built for earlier boxes are dropped.
                if (dt.Select("Mvc_ViceCardNumber = '" + txtviceCardNumber1.Text.Trim() + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber1.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!",
                        MessageBoxButtons.OK);
                    txtviceCardNumber1.Text = "";
                    return;
                }
                mmcvc = new Model_ErpMemberCardViceCard();
                mmcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrMcardNumber);
                mmcvc.Mvc_Number = StrNumber;
                mmcvc.Mvc_ViceCardNumber = txtviceCardNumber1.Text.Trim();
                // Adding the number to the lookup table makes a later box with the same number
                // fail its check. For example, entering "A1" in boxes 1 and 3 rejects box 3.
                AddUsedViceCardNumber(dt, mmcvc.Mvc_ViceCardNumber);
                mmcvc.Mvc_ViceCardType = "返现副卡";
                mmcvc.Mvc_ViceMoney = 0;
                mmcvc.Mvc_ViceTraderPassword = "";
                mmcvc.Mvc_Status = "1";
                mmcvc.Mvc_UsedNumber = "";
                mmcvc.Mvc_Remark = "";
                mmcvc.Mvc_CreateDatetime = creattime;
                mmcvc.Mvc_CreateName = userID;
                // Each filled box adds one insert command. Boxes 2 to 5 repeat this block with
                // only the source text box changed.
                cmdlist.Add(vbll.GetAddCommandInfo(mmcvc, "ID"));
            }
            if (txtviceCardNumber2.Text.Trim() != "")
            {
                if (dt.Select("Mvc_ViceCardNumber = '" + txtviceCardNumber2.Text.Trim() + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber2.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！",
                        "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                mmcvc = new Model_ErpMemberCardViceCard();
                mmcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrMcardNumber);
                mmcvc.Mvc_Number = StrNumber;
                mmcvc.Mvc_ViceCardNumber = txtviceCardNumber2.Text.Trim();
                AddUsedViceCardNumber(dt, mmcvc.Mvc_ViceCardNumber);
                mmcvc.Mvc_ViceCardType = "返现副卡";
                mmcvc.Mvc_ViceMoney = 0;
                mmcvc.Mvc_ViceTraderPassword = "";
                mmcvc.Mvc_Status = "1";
                mmcvc.Mvc_UsedNumber = "";
                mmcvc.Mvc_Remark = "";
                mmcvc.Mvc_CreateDatetime = creattime;
                mmcvc.Mvc_CreateName = userID;
                cmdlist.Add(vbll.GetAddCommandInfo(mmcvc, "ID"));
            }
            if (txtviceCardNumber3.Text.Trim() != "")
            {
                if (dt.Select("Mvc_ViceCardNumber = '" + txtviceCardNumber3.Text.Trim() + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber3.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!",
                        MessageBoxButtons.OK);
                    return;
                }
                mmcvc = new Model_ErpMemberCardViceCard();
                mmcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrMcardNumber);
                mmcvc.Mvc_Number = StrNumber;
                mmcvc.Mvc_ViceCardNumber = txtviceCardNumber3.Text.Trim();
                AddUsedViceCardNumber(dt, mmcvc.Mvc_ViceCardNumber);
                mmcvc.Mvc_ViceCardType = "返现副卡";
                mmcvc.Mvc_ViceMoney = 0;
                mmcvc.Mvc_ViceTraderPassword = "";
                mmcvc.Mvc_Status = "1";
                mmcvc.Mvc_UsedNumber = "";
                mmcvc.Mvc_Remark = "";
                mmcvc.Mvc_CreateDatetime = creattime;
                mmcvc.Mvc_CreateName = userID;
                cmdlist.Add(vbll.GetAddCommandInfo(mmcvc, "ID"));
            }
            if (txtviceCardNumber4.Text.Trim() != "")
            {
                if (dt.Select("Mvc_ViceCardNumber = '" + txtviceCardNumber4.Text.Trim() + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber4.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!",
                        MessageBoxButtons.OK);
                    return;
                }
                mmcvc = new Model_ErpMemberCardViceCard();
                mmcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrMcardNumber);
                mmcvc.Mvc_Number = StrNumber;
                mmcvc.Mvc_ViceCardNumber = txtviceCardNumber4.Text.Trim();
                AddUsedViceCardNumber(dt, mmcvc.Mvc_ViceCardNumber);
                mmcvc.Mvc_ViceCardType = "返现副卡";
                mmcvc.Mvc_ViceMoney = 0;
                mmcvc.Mvc_ViceTraderPassword = "";
                mmcvc.Mvc_Status = "1";
                mmcvc.Mvc_UsedNumber = "";
                mmcvc.Mvc_Remark = "";
                mmcvc.Mvc_CreateDatetime = creattime;
                mmcvc.Mvc_CreateName = userID;
                cmdlist.Add(vbll.GetAddCommandInfo(mmcvc, "ID"));
            }
            if (txtviceCardNumber5.Text.Trim() != "")
            {
                if (dt.Select("Mvc_ViceCardNumber = '" + txtviceCardNumber5.Text.Trim() + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber5.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!",
                        MessageBoxButtons.OK);
                    return;
                }
                mmcvc = new Model_ErpMemberCardViceCard();
                mmcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrMcardNumber);
                mmcvc.Mvc_Number = StrNumber;
                mmcvc.Mvc_ViceCardNumber = txtviceCardNumber5.Text.Trim();
                AddUsedViceCardNumber(dt, mmcvc.Mvc_ViceCardNumber);
                mmcvc.Mvc_ViceCardType = "返现副卡";
                mmcvc.Mvc_ViceMoney = 0;
                mmcvc.Mvc_ViceTraderPassword = "";
                mmcvc.Mvc_Status = "1";
                mmcvc.Mvc_UsedNumber = "";
                mmcvc.Mvc_Remark = "";
                mmcvc.Mvc_CreateDatetime = creattime;
                mmcvc.Mvc_CreateName = userID;
                cmdlist.Add(vbll.GetAddCommandInfo(mmcvc, "ID"));
            }

            //处理开返现副券
            if (cmdlist.Count > 0)
            {
                // An ID of zero or less is treated as no stored record, so a new cash-back record
                // is inserted with nothing yet paid back or withdrawn.
                Model_ErpMemberCardBackCash mbackcash = mcbcbll.GetModel("Mcbc_Number", StrNumber);
                if (mbackcash.ID <= 0)
                {
                    mbackcash = new Model_ErpMemberCardBackCash();
                    mbackcash.Mcbc_Number = StrNumber;
                    mbackcash.Mcbc_PackagesMoney = Convert.ToDecimal(txtPackagesAmount.Text);
                    mbackcash.Mcbc_CashBackNumber = Convert.ToInt32(txtPackagesNumber.Text);
                    mbackcash.Mcbc_CashBackProportion = BackCashProportion;
                    mbackcash.Mcbc_AlreadyCashBack = 0;
                    mbackcash.Mcbc_AlreadyWithdrawCash = 0;
                    mbackcash.Mcbc_UpdateDateTime = creattime;
                    mbackcash.Mcbc_UpdateName = userID;
                    cmdlist.Add(mcbcbll.GetAddCommandInfo(mbackcash, "ID"));
                }
                else if (mbackcash.Mcbc_PackagesMoney <= 0)
                {
                    // The stored record is updated in place, so its ID and the amounts already
                    // paid back and withdrawn stay as they are.
                    mbackcash.Mcbc_Number = StrNumber;
                    mbackcash.Mcbc_PackagesMoney = Convert.ToDecimal(txtPackagesAmount.Text);
                    mbackcash.Mcbc_CashBackNumber = Convert.ToInt32(txtPackagesNumber.Text);
                    mbackcash.Mcbc_CashBackProportion = BackCashProportion;
                    mbackcash.Mcbc_UpdateDateTime = creattime;
                    mbackcash.Mcbc_UpdateName = userID;
                    // The update matches on ID, so the stored ID and the already-paid amounts
                    // carried in the loaded model are written back unchanged.
                    cmdlist.Add(mcbcbll.GetUpdateCommandInfo(mbackcash, "ID", "=", "ID", null));
                }
                // Stage rows are created only when the member has no unspent stages, marked '0'.
                // This keeps a second opening from adding a duplicate set.
                List<Model_ErpMemberCardBackCashSet> mmcbcsList = mcbcsbll.GetModelList("Mcb_Number = '" + (StrNumber ?? "").Replace("'", "''") + "' and Mcb_IsSpending = '0'");
                if (mmcbcsList.Count <= 0)
                {
                    string[] strProportions = BackCashProportion.Split(',');
                    // One stage is created per count, and stage i takes the i-th rate. The rate
                    // list must therefore hold at least as many entries as the count; for example,
                    // "3|0.1,0.2,0.3" gives stages 1 to 3 at 0.1, 0.2 and 0.3.
                    for (int i = 0; i < Convert.ToInt32(txtPackagesNumber.Text); i++)
                    {
                        Model_ErpMemberCardBackCashSet mmcbcs = new Model_ErpMemberCardBackCashSet();
                        mmcbcs.Mcb_Number = StrNumber;
                        mmcbcs.Mcb_No = i + 1;
                        mmcbcs.Mcb_Proportion = Convert.ToDecimal(strProportions[i]);
                        mmcbcs.Mcb_IsSpending = 0;
                        mmcbcs.Mcb_OrderNumber = "";
                        // Convert.ToDateTime on a null string returns DateTime.MinValue, which
                        // stands in for "not spent yet" together with Mcb_IsSpending = 0.
                        mmcbcs.Mcb_SpendingTime = Convert.ToDateTime(null);
                        mmcbcs.Mcb_CreateDatetime = creattime;
                        mmcbcs.Mcb_CreateName = userID;
                        cmdlist.Add(mcbcsbll.GetAddCommandInfo(mmcbcs, "ID"));
                    }
                }

                // The confirmation comes only after every command is built. Answering No discards
                // the list, while NumberCount keeps the advance it already made.
                if (MessageBoxCustom.Show("确定要发放副卡吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // All vice cards, the cash-back record and the stages are passed in one call. A
                // result above zero counts as success, and only then is IsSaveed set and the form
                // closed.
                if (BaseBllOperate.ExecuteSqlTran(cmdlist) > 0)
                {
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                    IsSaveed = true;
                    this.Close();
                }
                else
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 获取新的自增副卡编号
        /// </summary>
        /// <param name="StrMcNumber">上次拿到的副卡编号</param>
        /// <returns></returns>
        private string GetNewViceCardNumber(string StrMcNumber)
        {
            // Adds the running counter to the base and then increments the counter. For example,
            // with a base of "0000000041", the first call gives 42 and the second gives 43.
            // Because NumberCount is a field that is never reset, it keeps counting across OK
            // clicks on the same form.
            StrMcNumber = (Convert.ToInt64(StrMcNumber) + NumberCount).ToString().Trim();
            NumberCount += 1;
            // Pads with leading zeros to ten digits and adds the "V" prefix, so 42 becomes
            // V0000000042. A value longer than ten digits is left unpadded.
            while (StrMcNumber.Length < 10)
            {
                StrMcNumber = "0" + StrMcNumber;
            }
            return "V" + StrMcNumber;
        }
        /// <summary>
        /// 记录本次已使用的副卡号
        /// </summary>
        private void AddUsedViceCardNumber(DataTable dt, string number)
        {
            // Only the card-number column is filled, which is the only column the duplicate check
            // in the OK handler selects on.
            DataRow row = dt.NewRow();
            row["Mvc_ViceCardNumber"] = number;
            dt.Rows.Add(row);
        }
        /// <summary>
        /// 取消保存
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
