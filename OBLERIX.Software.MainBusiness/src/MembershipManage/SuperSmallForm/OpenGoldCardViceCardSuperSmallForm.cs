/*
 * Issues up to five sub-cards against a member's main card and moves money from the main card
 * balance onto them. The load handler copies the caller's card number, name and amount into the
 * header and fills the grid with five blank rows. The OK handler checks the main card password,
 * validates every entered sub-card number and the total amount, then builds one list of insert and
 * update commands that runs as a single batch. Sub-card serials come from GetNewViceCardNumber,
 * whose NumberCount field keeps counting up on the same form instance. IsSaveed is passed back to
 * the owning form when it closes.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.BLL;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class OpenGoldCardViceCardSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.OpenGoldCardViceCardSuperSmallForm
    {
        /// <summary>
        /// 会员编号
        /// </summary>
        public string StrNumber;
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNumber;
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string CardName;
        /// <summary>
        /// 卡金额
        /// </summary>
        public string CardAmount;
        /// <summary>
        /// 会员信息业务处理类
        /// </summary>
        BLL_ErpMemberCard bll_mcd = new BLL_ErpMemberCard();
        /// <summary>
        /// 副卡信息业务处理类
        /// </summary>
        BLL_ErpMemberCardViceCard mcvcbll = new BLL_ErpMemberCardViceCard();

        /// <summary>
        /// Builds the insert commands for the balance change log rows that are written alongside
        /// the sub-cards.
        /// </summary>
        BLL_ErpMemberCardAmountChangeLOG mcaclogbll = new BLL_ErpMemberCardAmountChangeLOG();

        /// <summary>
        /// Set only after the batch succeeds; the closing handler copies it to the owner.
        /// </summary>
        public bool IsSaveed = false;
        /// <summary>
        /// Offset added to the last stored serial. It starts at 1 and is never reset, so each
        /// serial generated on this form is one higher than the previous one.
        /// </summary>
        private int NumberCount = 1;
        public OpenGoldCardViceCardSuperSmallForm()
        {
        }

        protected override void OpenGoldCardViceCardSuperSmallForm_Load(object sender, EventArgs e)
        {
            // The caller must set CardNumber, CardName and CardAmount before showing the form; the
            // amount text becomes the main balance that the OK handler parses.
            txtMainCardNumber.Text = CardNumber;
            txtCardName.Text = CardName;
            txtAmount.Text = CardAmount;
            // Builds five fixed rows, one per possible sub-card. The cells fill the grid's columns
            // by position, while OK reads them back by the names 副卡号, 金额 and 密码, so the base
            // grid's column order must match. Starting each text cell as a string keeps the later
            // Value.ToString() calls from hitting null.
            for (int i = 0; i < 5; i++)
            {
                DataGridViewRow Row1 = new DataGridViewRow();
                DataGridViewCell Cell = null;
                Cell = new DataGridViewTextBoxCell();
                Cell.Value = "副卡" + (i + 1);
                Row1.Cells.Add(Cell);
                Cell = new DataGridViewTextBoxCell();
                Cell.Value = "";
                Row1.Cells.Add(Cell);
                Cell = new DataGridViewTextBoxCell();
                Cell.Value = "0.00";
                Row1.Cells.Add(Cell);
                Cell = new DataGridViewTextBoxCell();
                Cell.Value = "";
                Row1.Cells.Add(Cell);
                dgvData.Rows.Add(Row1);
            }
        }

        protected override void OpenGoldCardViceCardSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner must be a GoldManagementSmallForm or the cast throws. Passing IsSaveed lets
            // that form decide whether to reload.
            GoldManagementSmallForm gmsf = (GoldManagementSmallForm)this.Owner;
            gmsf.RefreshParentForm = IsSaveed;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            dgvData.Rows[0].Cells[0].Selected = true;
            //判断主卡是否有密码
            BLL_ErpMemberCard bllmc = new BLL_ErpMemberCard();
            // Reads the main card row for this member, newest ID first; Rows[0] requires that the
            // member number exists.
            DataTable Maintbl = bllmc.GetList(" Mc_Number = '" + EscapeSqlValue(StrNumber) + "'", "ID desc").Tables[0];
            //如果主卡存在密码，则验证通过后才能发放副卡
            if (Maintbl.Rows[0]["Mc_TraderPassword"].ToString().Trim() != "")
            {
                EnterPasswordSuperSmallForm epssf = new EnterPasswordSuperSmallForm();
                epssf.Text = "请输入主卡密码";
                epssf.ShowDialog();
                // An empty entry cancels without a message. Otherwise the input is hashed with
                // Command_MD5 and compared with the stored hash.
                if (epssf.Pwd != "")
                {
                    if (Maintbl.Rows[0]["Mc_TraderPassword"].ToString().Trim() != Command_MD5.md5(epssf.Pwd))
                    {
                        MessageBoxCustom.Show("密码错误", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            //判断副卡是否合理
            int j = 0;
            // j counts rows with a blank card number, and SumAmount totals the amounts of rows
            // that have one; amounts typed on blank rows are ignored.
            decimal SumAmount = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim() == "")
                {
                    j++;
                }
                else
                {
                    // Compares this number with every earlier row, so the second of two equal
                    // entries raises the message.
                    for (int k = 0; k < i; k++)
                    {
                        if (dgvData.Rows[k].Cells["副卡号"].Value.ToString().Trim() == dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim())
                        {
                            MessageBoxCustom.Show("副卡号" + dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                    }
                    // Rejects a number already held by an active sub-card (Mvc_Status '1') in the
                    // database.
                    if (mcvcbll.GetMemberViceCard("Mvc_ViceCardNumber", "Mvc_ViceCardNumber = '" + EscapeSqlValue(dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim()) + "' and Mvc_Status='1'", " ID asc").Tables[0].Rows.Count > 0)
                    {
                        MessageBoxCustom.Show("副卡号" + dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (dgvData.Rows[i].Cells["金额"].Value.ToString().Trim() != "")
                    {
                        // Convert.ToDecimal throws on non-numeric amount text.
                        SumAmount += Convert.ToDecimal(dgvData.Rows[i].Cells["金额"].Value);
                    }
                }
            }
            // Equal counts mean every row was blank.
            if (dgvData.Rows.Count == j)
            {
                MessageBoxCustom.Show("未有输入会员卡号", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            else if (SumAmount > Convert.ToDecimal(txtAmount.Text.Trim()))
            {
                MessageBoxCustom.Show("副卡金额总和不能大于主卡金额", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            //得到副卡编号
            DataTable tbl = mcvcbll.GetMemberViceCard_TopOne("Mvc_ViceNumber", "", "ID DESC").Tables[0];
            string StrCardNumber = "";
            // With no stored sub-card, numbering starts from zero, so the first serial is
            // V0000000001.
            if (tbl.Rows.Count == 0)
            {
                StrCardNumber = "0000000000";
            }
            else
            {
                StrCardNumber = tbl.Rows[0]["Mvc_ViceNumber"].ToString().Trim();
                // Drops the leading character so only digits remain for GetNewViceCardNumber to
                // parse; for example, V0000000041 becomes 0000000041.
                StrCardNumber = StrCardNumber.Substring(1, StrCardNumber.Length - 1);
            }
            Model_ErpMemberCardViceCard mcvc = null;
            DateTime now = DateTime.Now;
            string StrUserID = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            List<CommandInfo> cmds = new List<CommandInfo>();
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim() != "")
                {
                    mcvc = new Model_ErpMemberCardViceCard();
                    // Serials follow row order: if the last stored serial is 41, the first filled
                    // row gets V0000000042 and the next one V0000000043.
                    mcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrCardNumber);
                    mcvc.Mvc_Number = StrNumber;
                    mcvc.Mvc_ViceCardNumber = dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim();
                    mcvc.Mvc_ViceCardType = "现金副卡";
                    if (dgvData.Rows[i].Cells["金额"].Value.ToString().Trim() == "")
                    {
                        mcvc.Mvc_ViceMoney = 0;
                    }
                    else
                    {
                        mcvc.Mvc_ViceMoney = Convert.ToDecimal(dgvData.Rows[i].Cells["金额"].Value);
                    }
                    if (dgvData.Rows[i].Cells["密码"].Value.ToString().Trim() != "")
                    {
                        mcvc.Mvc_ViceTraderPassword = Command_MD5.md5(dgvData.Rows[i].Cells["密码"].Value.ToString().Trim());
                    }
                    else
                    {
                        // A blank password falls back to a fixed default that is hashed the same
                        // way.
                        mcvc.Mvc_ViceTraderPassword = Command_MD5.md5("123456");
                    }
                    mcvc.Mvc_Status = "1";
                    mcvc.Mvc_UsedNumber = "";
                    mcvc.Mvc_CreateDatetime = now;
                    mcvc.Mvc_CreateName = StrUserID;
                    cmds.Add(mcvcbll.GetAddCommandInfo(mcvc, "ID"));
                }
            }
            Model_ErpMemberCard mcd = bll_mcd.GetModel("Mc_Number", StrNumber);
            // The new main balance is the shown amount minus everything moved onto sub-cards. This
            // update is added after all the sub-card inserts.
            mcd.Mc_Money = Convert.ToDecimal(txtAmount.Text.Trim()) - SumAmount;
            mcd.Mc_UpdateDateTime = now;
            mcd.Mc_UpdateName = StrUserID;
            cmds.Add(bll_mcd.GetUpdateCommandInfo(mcd, "ID", "=", "ID"));
            // Amount is the running balance for the log, and each row with a positive amount
            // records its before and after values. Example: 500 with rows of 100 and 50 gives logs
            // of 500 to 400 and 400 to 350, matching the 350 written to the main card.
            decimal Amount = Convert.ToDecimal(txtAmount.Text);
            decimal UtilAmount = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim() != "")
                {
                    if (dgvData.Rows[i].Cells["金额"].Value.ToString().Trim() != "" && Convert.ToDecimal(dgvData.Rows[i].Cells["金额"].Value) > 0)
                    {
                        Model_ErpMemberCardAmountChangeLOG mcacl = new Model_ErpMemberCardAmountChangeLOG();
                        mcacl.Mcacl_Type = "4";
                        mcacl.Mcacl_Number = StrNumber;
                        mcacl.Mcacl_OriginalAmount = Amount;
                        UtilAmount = Amount - Convert.ToDecimal(dgvData.Rows[i].Cells["金额"].Value);
                        mcacl.Mcacl_ExistingAmount = UtilAmount;
                        Amount = UtilAmount;
                        mcacl.Mcacl_UseAmount = Convert.ToDecimal(dgvData.Rows[i].Cells["金额"].Value);
                        mcacl.Mcacl_GiveAmount = 0;
                        mcacl.Mcacl_Remark = "主卡" + txtMainCardNumber.Text.Trim() + "发放副卡" + dgvData.Rows[i].Cells["副卡号"].Value.ToString().Trim() + "成功，并为副卡充值" + dgvData.Rows[i].Cells["金额"].Value.ToString().Trim() + "元";
                        mcacl.Mcacl_CreateDatetime = now;
                        mcacl.Mcacl_CreateName = StrUserID;
                        cmds.Add(mcaclogbll.GetAddCommandInfo(mcacl, "ID"));
                    }
                }
            }
            // cmds always holds at least the main card update here, so the confirmation appears
            // whenever validation passes.
            if (cmds.Count > 0)
            {
                if (MessageBoxCustom.Show("确定要对卡号" + txtMainCardNumber.Text.Trim() + "发放副卡吗", "温馨提示", MessageBoxButtons.YesNo, null) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // The inserts, the update and the log rows go to ExecuteSqlTran as one batch. A
                // result above zero counts as success, and only then is IsSaveed set.
                if (BaseBllOperate.ExecuteSqlTran(cmds) > 0)
                {
                    IsSaveed = true;
                    MessageBoxCustom.Show("发放副卡成功", "提示消息!", MessageBoxButtons.OK, null);
                    txtAmount.Text = (SumAmount - Convert.ToDecimal(txtAmount.Text.Trim())).ToString().Trim();
                    this.Close();
                }
                else
                {
                    MessageBoxCustom.Show("发放副卡失败", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }
        /// <summary>
        /// Parses the digits as Int64, adds NumberCount, pads with zeros on the left to ten digits
        /// and prefixes V. For example, 0000000041 with NumberCount 2 gives V0000000043. A result
        /// longer than ten digits is returned unpadded.
        /// </summary>
        private string GetNewViceCardNumber(string StrMcNumber)
        {
            StrMcNumber = (Convert.ToInt64(StrMcNumber) + NumberCount).ToString().Trim();
            NumberCount++;
            while (StrMcNumber.Length < 10)
            {
                StrMcNumber = "0" + StrMcNumber;
            }
            return "V" + StrMcNumber;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Closing here leaves IsSaveed false, so the owner is told not to refresh.
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
