/*
 * Issues up to five zero-balance sub-cards of one type against an active main card. The OK handler
 * confirms that the main card is still active, takes the sub-card type from the form title, and
 * reads the newest stored serial and the list of active sub-card numbers. It then handles the five
 * text boxes in order: each filled box adds an insert command and is checked against that list.
 * The list grows with every accepted box, so duplicates among the boxes are also caught. The
 * commands run as one batch, and IsSaveed reports success to whoever opened the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Model;
using OBLERIX.BLL;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class OpenViceCardSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.OpenViceCardSuperSmallForm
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
        /// 会员信息业务处理类
        /// </summary>
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        /// <summary>
        /// 会员副卡信息业务处理类
        /// </summary>
        BLL_ErpMemberCardViceCard mcvcbll = new BLL_ErpMemberCardViceCard();

        /// <summary>
        /// Set only after a successful batch; the opener reads it after the form closes.
        /// </summary>
        public bool IsSaveed = false;
        /// <summary>
        /// Offset for serial generation. It starts at 1 and grows by one per generated serial on
        /// this form instance.
        /// </summary>
        private int NumberCount = 1;

        public OpenViceCardSuperSmallForm()
        {
            
        }

        protected override void OpenViceCardSuperSmallForm_Load(object sender, EventArgs e)
        {
            // The caller must set StrNumber, CardNumber and CardName before showing the form.
            txtMainCardNumber.Text = CardNumber;
            txtCardName.Text = CardName;
        }
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Only a main card with Mc_Status '1' for this member number may receive sub-cards.
            if (mcbll.GetMemberCard("Mc_Number", "Mc_Number = '" + EscapeSqlValue(StrNumber) + "' and Mc_Status = '1'", " ID asc").Tables[0].Rows.Count <= 0)
            {
                MessageBoxCustom.Show("主卡号不存在或已注销，不能发放副卡", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            string StrMemberCardType = "";
            // The caller sets the title. Only the two titles below map to a type; any other title
            // leaves StrMemberCardType empty and the cards are saved with an empty type.
            switch (this.Text.Trim())
            { 
               case "发放积分副卡": 
                   StrMemberCardType = "积分副卡"; 
                   break; 
               case "发放现金副卡": 
                   StrMemberCardType = "现金副卡"; 
                   break; 
            }
            DateTime now = DateTime.Now;
            string StrUserID = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            //得到副卡编号
            DataTable tbl = mcvcbll.GetMemberViceCard_TopOne("Mvc_ViceNumber", "", "ID DESC").Tables[0];
            string StrCardNumber = "";
            // With no stored sub-card yet, numbering starts from zero, so the first serial is
            // V0000000001.
            if (tbl.Rows.Count == 0)
            {
                StrCardNumber = "0000000000";
            }
            else
            {
                StrCardNumber = tbl.Rows[0]["Mvc_ViceNumber"].ToString().Trim();
                // Strips the leading character so GetNewViceCardNumber can parse the remaining
                // digits; for example, V0000000041 becomes 0000000041.
                StrCardNumber = StrCardNumber.Substring(1, StrCardNumber.Length - 1);
            }
            //得到所有副卡信息
            tbl = mcvcbll.GetMemberViceCard("Mvc_ViceCardNumber", " Mvc_Status='1'", " ID asc").Tables[0];
            Model_ErpMemberCardViceCard mcvc = null;
            List<Model_ErpMemberCardViceCard> mcvclist = new List<Model_ErpMemberCardViceCard>();
            List<CommandInfo> cmds = new List<CommandInfo>();

            if (txtviceCardNumber1.Text.Trim() != "")
            {
                mcvc = new Model_ErpMemberCardViceCard();
                // Serials are taken in box order, one higher for each filled box: after a stored
                // V0000000041, the first filled box gets V0000000042.
                mcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrCardNumber);
                mcvc.Mvc_Number = StrNumber;
                mcvc.Mvc_ViceCardNumber = txtviceCardNumber1.Text.Trim();
                mcvc.Mvc_ViceCardType = StrMemberCardType;
                mcvc.Mvc_ViceMoney = 0;
                // Sub-cards issued here carry no balance and an empty password.
                mcvc.Mvc_ViceTraderPassword = "";
                mcvc.Mvc_Status = "1";
                mcvc.Mvc_UsedNumber = "";
                mcvc.Mvc_CreateDatetime = now;
                mcvc.Mvc_CreateName = StrUserID;
                cmds.Add(mcvcbll.GetAddCommandInfo(mcvc, "ID"));
                // Looks for the number among the active sub-cards plus the boxes already accepted
                // in this click; quote doubling also keeps the DataTable.Select filter literal
                // intact.
                if (tbl.Select("Mvc_ViceCardNumber ='" + EscapeSqlValue(txtviceCardNumber1.Text.Trim()) + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber1.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!", MessageBoxButtons.OK, null);
                    // Returning discards the whole command list, so nothing from this click is
                    // saved.
                    return;
                }
                // Adds the accepted number to the single-column table so later boxes with the same
                // text are refused.
                tbl.Rows.Add(txtviceCardNumber1.Text.Trim());
            }
            if (txtviceCardNumber2.Text.Trim() != "")
            {
                mcvc = new Model_ErpMemberCardViceCard();
                mcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrCardNumber);
                mcvc.Mvc_Number = StrNumber;
                mcvc.Mvc_ViceCardNumber = txtviceCardNumber2.Text.Trim();
                mcvc.Mvc_ViceCardType = StrMemberCardType;
                mcvc.Mvc_ViceMoney = 0;
                mcvc.Mvc_ViceTraderPassword = "";
                mcvc.Mvc_Status = "1";
                mcvc.Mvc_UsedNumber = "";
                mcvc.Mvc_CreateDatetime = now;
                mcvc.Mvc_CreateName = StrUserID;
                cmds.Add(mcvcbll.GetAddCommandInfo(mcvc, "ID"));
                // Same check as for the first box, which also catches a repeat of box 1.
                if (tbl.Select("Mvc_ViceCardNumber ='" + EscapeSqlValue(txtviceCardNumber2.Text.Trim()) + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber2.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                tbl.Rows.Add(txtviceCardNumber2.Text.Trim());
            }
            if (txtviceCardNumber3.Text.Trim() != "")
            {
                mcvc = new Model_ErpMemberCardViceCard();
                mcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrCardNumber);
                mcvc.Mvc_Number = StrNumber;
                mcvc.Mvc_ViceCardNumber = txtviceCardNumber3.Text.Trim();
                mcvc.Mvc_ViceCardType = StrMemberCardType;
                mcvc.Mvc_ViceMoney = 0;
                mcvc.Mvc_ViceTraderPassword = "";
                mcvc.Mvc_Status = "1";
                mcvc.Mvc_UsedNumber = "";
                mcvc.Mvc_CreateDatetime = now;
                mcvc.Mvc_CreateName = StrUserID;
                cmds.Add(mcvcbll.GetAddCommandInfo(mcvc, "ID"));
                // Same check as above, covering numbers accepted from boxes 1 and 2.
                if (tbl.Select("Mvc_ViceCardNumber ='" + EscapeSqlValue(txtviceCardNumber3.Text.Trim()) + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber3.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                tbl.Rows.Add(txtviceCardNumber3.Text.Trim());
            }
            if (txtviceCardNumber4.Text.Trim() != "")
            {
                mcvc = new Model_ErpMemberCardViceCard();
                mcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrCardNumber);
                mcvc.Mvc_Number = StrNumber;
                mcvc.Mvc_ViceCardNumber = txtviceCardNumber4.Text.Trim();
                mcvc.Mvc_ViceCardType = StrMemberCardType;
                mcvc.Mvc_ViceMoney = 0;
                mcvc.Mvc_ViceTraderPassword = "";
                mcvc.Mvc_Status = "1";
                mcvc.Mvc_UsedNumber = "";
                mcvc.Mvc_CreateDatetime = now;
                mcvc.Mvc_CreateName = StrUserID;
                cmds.Add(mcvcbll.GetAddCommandInfo(mcvc, "ID"));
                if (tbl.Select("Mvc_ViceCardNumber ='" + EscapeSqlValue(txtviceCardNumber4.Text.Trim()) + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber4.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                tbl.Rows.Add(txtviceCardNumber4.Text.Trim());
            }
            if (txtviceCardNumber5.Text.Trim() != "")
            {
                mcvc = new Model_ErpMemberCardViceCard();
                mcvc.Mvc_ViceNumber = GetNewViceCardNumber(StrCardNumber);
                mcvc.Mvc_Number = StrNumber;
                mcvc.Mvc_ViceCardNumber = txtviceCardNumber5.Text.Trim();
                mcvc.Mvc_ViceCardType = StrMemberCardType;
                mcvc.Mvc_ViceMoney = 0;
                mcvc.Mvc_ViceTraderPassword = "";
                mcvc.Mvc_Status = "1";
                mcvc.Mvc_UsedNumber = "";
                mcvc.Mvc_CreateDatetime = now;
                mcvc.Mvc_CreateName = StrUserID;
                cmds.Add(mcvcbll.GetAddCommandInfo(mcvc, "ID"));
                // Last box, checked against everything accepted so far.
                if (tbl.Select("Mvc_ViceCardNumber ='" + EscapeSqlValue(txtviceCardNumber5.Text.Trim()) + "'").Length > 0)
                {
                    MessageBoxCustom.Show("副卡号" + txtviceCardNumber5.Text.Trim() + "已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                tbl.Rows.Add(txtviceCardNumber5.Text.Trim());
            }
            // If every box is blank, nothing is saved and no message appears.
            if (cmds.Count > 0)
            {
                // All inserts go to ExecuteSqlTran as one batch; a result above zero counts as
                // success.
                if (BaseBllOperate.ExecuteSqlTran(cmds) > 0)
                {
                    MessageBoxCustom.Show("发放副卡成功", "提示消息!", MessageBoxButtons.OK, null);
                    IsSaveed = true;
                    this.Close();
                }
                else
                {
                    MessageBoxCustom.Show("发放副卡失败", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }

        /// <summary>
        /// Adds NumberCount to the parsed digits, pads to ten digits and prefixes V; for example,
        /// 0000000041 with NumberCount 1 gives V0000000042.
        /// </summary>
        private string GetNewViceCardNumber(string StrMcNumber)
        {
            StrMcNumber = (Convert.ToInt64(StrMcNumber) +NumberCount).ToString().Trim();
            NumberCount++;
            while (StrMcNumber.Length < 10)
            {
                StrMcNumber = "0" + StrMcNumber;
            }
            return "V" + StrMcNumber;
        }

        /// <summary>
        /// Doubles single quotes for SQL and DataTable filter literals; null becomes an empty
        /// string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Closes with IsSaveed left false.
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
