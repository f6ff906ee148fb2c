/*
 * Manages the secondary cards linked to one gold member card in a WinForms dialog. On load it
 * disables the action buttons the current user has no rights for, copies the main card's holder,
 * card number, discount, type, points and balance into text boxes, and lists the card's secondary
 * cards in a grid that three checkboxes filter by card type. Selecting a row decides which action
 * buttons are visible, based on the row's type and status label. Each action reads the selected
 * row's cells and reloads the matching model by Mvc_ViceNumber. It then writes either one Update
 * or a list of CommandInfo passed to ExecuteSqlTran. StrNumber must be set before the form is
 * shown, because every query is keyed on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 金卡副卡管理窗体
    /// </summary>
    public class GoldCardViceManagementSmallForm : UI.MembershipManage.SetSmallForm.GoldCardViceManagementSmallForm
    {
        /// <summary>
        /// Mc_Number of the main card. The caller must assign it before Load runs, because the
        /// header query and every grid query filter on it.
        /// </summary>
        public string StrNumber;

        /// <summary>
        /// IsSaveed,判断是否正常操作，没有取消。窗体退出时使用
        /// </summary>
        public bool IsSaveed = false;

        /// <summary>
        /// IntWidth,获取当前屏幕的宽度
        /// </summary>
        private int IntWidth = Screen.PrimaryScreen.WorkingArea.Width;

        /// <summary>
        /// bll_Card，主卡BLL
        /// </summary>
        private BLL_ErpMemberCard bll_Card = new BLL_ErpMemberCard();

        /// <summary>
        /// bll_ViceCard，副卡BLL
        /// </summary>
        private BLL_ErpMemberCardViceCard bll_ViceCard = new BLL_ErpMemberCardViceCard();

        /// <summary>
        /// bll_Log，金额有变动的记录BLL
        /// </summary>
        private BLL_ErpMemberCardAmountChangeLOG bll_Log = new BLL_ErpMemberCardAmountChangeLOG();

        /// <summary>
        /// 用来保存查询的副卡表
        /// </summary>
        private DataTable tbl = new DataTable();

        /// <summary>
        /// 1-用于判断生成多少张不同编号
        /// </summary>
        private int NumberCount = 1;

        /// <summary>
        /// 金卡副卡管理窗体
        /// </summary>
        public GoldCardViceManagementSmallForm()
        {

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal built by
            // concatenation, e.g. a'b becomes a''b. A null value becomes an empty string instead
            // of throwing.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 窗体加载时间，绑定主卡一些基本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void GoldCardViceManagementSmallForm_Load(object sender, EventArgs e)
        {
            #region 添加操作权限
            //副卡回收和注销
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.MemberManage, 1040))
            {
                // Rights code 1040 controls two buttons, so both are disabled together. This class
                // never re-enables a button. SelectionChanged only changes Visible, so a button
                // disabled here stays disabled even when it is shown.
                btnViceCardReclaim.Enabled = false;
                btnViceCardLogout.Enabled = false;
            }
            //充值按钮
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.MemberManage, 1036))
            {
                btnViceCardRecharge.Enabled = false;
            }
            //提现提现
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.MemberManage, 1037))
            {
                btnViceCardCash.Enabled = false;
            }
            //更换副卡
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.MemberManage, 1041))
            {
                btnViceCardChangingCard.Enabled = false;
            }
            //副卡密码设置
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.MemberManage, 1043))
            {
                btnViceCardPasswordSet.Enabled = false;
            }
            #endregion

            #region 绑定数据
            // Reads all columns of NewView_MemberMain_GoldMember for this main card. The view's
            // Chinese aliases (name, member card number, discount, type, points, amount) are read
            // below by name. If the view returns no row, Rows[0] throws.
            DataTable tblMCard = bll_Card.GetView_Custom("NewView_MemberMain_GoldMember", "Mc_Number = '" + SqlText(this.StrNumber) + "'", "", "*").Tables[0];

            txtHolder.Text = tblMCard.Rows[0]["姓名"].ToString().Trim();
            txtCardNumber.Text = tblMCard.Rows[0]["会员卡号"].ToString().Trim();
            txtDiscount.Text = tblMCard.Rows[0]["折扣"].ToString().Trim();
            txtCardType.Text = tblMCard.Rows[0]["类型"].ToString().Trim();
            txtPoints.Text = tblMCard.Rows[0]["积分"].ToString().Trim();
            // txtAmount holds the main card balance as text. Recharge parses and decrements it
            // with Convert.ToDecimal, so it has to stay a parsable decimal.
            txtAmount.Text = tblMCard.Rows[0]["金额"].ToString().Trim();
            #endregion

            // First load of the secondary cards, queried from the database with whatever type
            // checkbox is currently checked applied.
            PublicFunctionRows();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="Isbl">是否查询数据库</param>
        private void PublicFunctionRows(bool Isbl = true)
        {
            // The grid is cleared first, so every call rebuilds all rows from tbl. Passing
            // Isbl=false, as the checkbox handlers do, reuses the cached tbl and skips the
            // database query.
            dgvData.Rows.Clear();

            if (Isbl)
            {
                // Loads the eight listed columns for this main card's secondary cards in ID order
                // and skips rows whose Mvc_Status is '3'. The card swap writes its archive copy
                // with status '3', so those copies never appear in the grid.
                tbl = bll_ViceCard.GetMemberViceCard("Mvc_ViceNumber,Mvc_ViceCardNumber,Mvc_ViceCardType,Mvc_ViceMoney,Mvc_Status,Mvc_Remark,Mvc_CreateDatetime,Mvc_UpdateDateTime"
                    , "Mvc_Status != '3' and Mvc_Number = '" + SqlText(this.StrNumber) + "'", " ID asc").Tables[0];
            }


            DataRow[] drs = null;

            // Only one type filter is applied. The checkbox handlers keep at most one box checked,
            // and if several were checked the order points, back-cash, cash would decide.
            if (chkPoints.Checked)
            {
                // Filters the cached table by the type label stored in Mvc_ViceCardType; the same
                // labels are matched in SelectionChanged.
                drs = tbl.Select("Mvc_ViceCardType = '积分副卡'");
            }
            else if (chkBackCash.Checked)
            {
                drs = tbl.Select("Mvc_ViceCardType = '返现副卡'");
            }
            else if (chkCash.Checked)
            {
                drs = tbl.Select("Mvc_ViceCardType = '现金副卡'");
            }
            else
            {
                // With no box checked, Select() with no arguments returns every row of tbl.
                drs = tbl.Select();
            }

            for (int i = 0; i < drs.Length; i++)
            {
                // Cells are added by position, so their order must match the grid's column order.
                // The handlers read them back by column name. The order is card number, type,
                // money, status label, created date, updated date, Mvc_ViceNumber.
                DataGridViewRow dgvr = new DataGridViewRow();

                DataGridViewCell dgvc = null;

                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = drs[i]["Mvc_ViceCardNumber"].ToString().Trim();
                dgvr.Cells.Add(dgvc);

                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = drs[i]["Mvc_ViceCardType"].ToString().Trim();
                dgvr.Cells.Add(dgvc);

                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = drs[i]["Mvc_ViceMoney"].ToString().Trim();
                dgvr.Cells.Add(dgvc);

                dgvc = new DataGridViewTextBoxCell();
                // Turns Mvc_Status into a label: '0' → 已注销, '1' → 正在使用, '2' → 已回收, and any other
                // value → 换卡注销. SelectionChanged and the action handlers compare against these
                // exact strings, so changing a label here changes their behaviour.
                string strStatus = drs[i]["Mvc_Status"].ToString().Trim() == "0" ? "已注销" : (drs[i]["Mvc_Status"].ToString().Trim() == "1" ? "正在使用" : (drs[i]["Mvc_Status"].ToString().Trim() == "2" ? "已回收" : "换卡注销"));
                dgvc.Value = strStatus;
                dgvr.Cells.Add(dgvc);

                dgvc = new DataGridViewTextBoxCell();
                // Dates are shown as yyyy-MM-dd text. The handlers decide whether a card counts as
                // used by testing the 使用日期 cell for an empty string.
                dgvc.Value = Command_Validate.DateTimeToString(drs[i]["Mvc_CreateDatetime"], "yyyy-MM-dd");
                dgvr.Cells.Add(dgvc);

                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = Command_Validate.DateTimeToString(drs[i]["Mvc_UpdateDateTime"], "yyyy-MM-dd");
                dgvr.Cells.Add(dgvc);

                dgvc = new DataGridViewTextBoxCell();
                // Mvc_ViceNumber is the key every handler uses to reload the model with GetModel.
                // Unlike Mvc_ViceCardNumber, a card swap does not change it.
                dgvc.Value = drs[i]["Mvc_ViceNumber"].ToString().Trim();
                dgvr.Cells.Add(dgvc);

                dgvData.Rows.Add(dgvr);
            }
        }

        /// <summary>
        /// 选中行发生改变时，对按钮的显示及有效性改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            // Returns when there is no current row, such as when the grid is empty.
            if (dgvData.CurrentRow == null) return;
            // Visibility depends on type and status label. An in-use points or back-cash card
            // shows only reclaim and logout. An in-use cash card shows all eight buttons. A cash
            // card in any other state keeps only the recharge-log and cash-log buttons. Every
            // other combination hides all eight. An unknown type leaves the buttons as they were,
            // and btnViceCardUseLog is not touched here.
            switch (dgvData.CurrentRow.Cells["副卡类型"].Value.ToString().Trim())
            {
                case "积分副卡":
                    if (dgvData.CurrentRow.Cells["状态"].Value.ToString().Trim() == "正在使用")
                    {
                        btnViceCardRecharge.Visible = false;
                        btnViceCardCash.Visible = false;
                        btnViceCardRechargeLog.Visible = false;
                        btnViceCardCashLog.Visible = false;
                        btnViceCardPasswordSet.Visible = false;
                        btnViceCardChangingCard.Visible = false;
                        btnViceCardReclaim.Visible = true;
                        btnViceCardLogout.Visible = true;
                    }
                    else
                    {
                        btnViceCardRecharge.Visible = false;
                        btnViceCardCash.Visible = false;
                        btnViceCardRechargeLog.Visible = false;
                        btnViceCardCashLog.Visible = false;
                        btnViceCardPasswordSet.Visible = false;
                        btnViceCardChangingCard.Visible = false;
                        btnViceCardReclaim.Visible = false;
                        btnViceCardLogout.Visible = false;
                    }
                    break;
                case "现金副卡":
                    if (dgvData.CurrentRow.Cells["状态"].Value.ToString().Trim() == "正在使用")
                    {
                        btnViceCardRecharge.Visible = true;
                        btnViceCardCash.Visible = true;
                        btnViceCardRechargeLog.Visible = true;
                        btnViceCardCashLog.Visible = true;
                        btnViceCardPasswordSet.Visible = true;
                        btnViceCardChangingCard.Visible = true;
                        btnViceCardReclaim.Visible = true;
                        btnViceCardLogout.Visible = true;
                    }
                    else
                    {
                        btnViceCardRecharge.Visible = false;
                        btnViceCardCash.Visible = false;
                        btnViceCardRechargeLog.Visible = true;
                        btnViceCardCashLog.Visible = true;
                        btnViceCardPasswordSet.Visible = false;
                        btnViceCardChangingCard.Visible = false;
                        btnViceCardReclaim.Visible = false;
                        btnViceCardLogout.Visible = false;
                    }
                    break;
                case "返现副卡":
                    if (dgvData.CurrentRow.Cells["状态"].Value.ToString().Trim() == "正在使用")
                    {
                        btnViceCardRecharge.Visible = false;
                        btnViceCardCash.Visible = false;
                        btnViceCardRechargeLog.Visible = false;
                        btnViceCardCashLog.Visible = false;
                        btnViceCardPasswordSet.Visible = false;
                        btnViceCardChangingCard.Visible = false;
                        btnViceCardReclaim.Visible = true;
                        btnViceCardLogout.Visible = true;
                    }
                    else
                    {
                        btnViceCardRecharge.Visible = false;
                        btnViceCardCash.Visible = false;
                        btnViceCardRechargeLog.Visible = false;
                        btnViceCardCashLog.Visible = false;
                        btnViceCardPasswordSet.Visible = false;
                        btnViceCardChangingCard.Visible = false;
                        btnViceCardReclaim.Visible = false;
                        btnViceCardLogout.Visible = false;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 回收副卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardReclaim_Click(object sender, EventArgs e)
        {
            #region 操作判断
            // Reclaim checks run in this order: already reclaimed, already logged out, money above
            // zero, never used. Only a card that passes all four reaches the Yes/No prompt, which
            // then sets Mvc_Status to '2'.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    if (dgvData.CurrentRow.Cells["状态"].Value.ToString().Trim() == "已回收")
                    {
                        MessageBoxCustom.Show("此副卡已回收,不能再次回收", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (dgvData.CurrentRow.Cells["状态"].Value.ToString().Trim() == "已注销")
                    {
                        MessageBoxCustom.Show("此副卡已注销,不能回收", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    // Parses the displayed money string, so even a balance of 0.01 blocks reclaim
                    // until the money is cashed out.
                    if (Convert.ToDecimal(dgvData.CurrentRow.Cells["金额"].Value) > 0)
                    {
                        MessageBoxCustom.Show("此卡还有现金没用完，请使用完或提取后再回收！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    // An empty 使用日期 cell means the card counts as never used, and such a card is
                    // refused instead of prompting.
                    if (dgvData.CurrentRow.Cells["使用日期"].Value.ToString().Trim() != "")
                    {
                        #region 回收卡,已经有使用过
                        if (MessageBoxCustom.Show("此卡已有使用过，你确定要回收此副卡？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                        {
                            // Reloads the model by Mvc_ViceNumber so the update starts from
                            // database values rather than grid text. Only status, update time and
                            // update user are changed, and Update matches the row on its ID
                            // column.
                            Model_ErpMemberCardViceCard model = bll_ViceCard.GetModel("Mvc_ViceNumber", dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim());

                            model.Mvc_Status = "2";
                            model.Mvc_UpdateDateTime = DateTime.Now;
                            model.Mvc_UpdateName = SuccessfulLogin.LoginUserModel.User_Name;

                            if (!bll_ViceCard.Update(model, "ID", "=", "ID"))
                            {
                                MessageBoxCustom.Show("此副卡回收失败", "提示消息!", MessageBoxButtons.OK, null);
                                return;
                            }
                            MessageBoxCustom.Show("此副卡回收成功", "提示消息!", MessageBoxButtons.OK, null);
                            // On success the grid row is patched in place instead of re-queried.
                            // Calling SelectionChanged directly then re-applies visibility for the
                            // 已回收 label, which hides all buttons except, for a cash card, the two
                            // log buttons.
                            dgvData.CurrentRow.Cells["状态"].Value = "已回收";
                            dgvData.CurrentRow.Cells["使用日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                            dgvData_SelectionChanged(this, null);
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBoxCustom.Show("此卡未使用过，不能回收", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 副卡充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardRecharge_Click(object sender, EventArgs e)
        {
            #region 操作判断
            // Recharge moves money from the main card to the selected secondary card. An empty
            // grid returns silently. A main balance that parses to zero or less is refused before
            // the dialog opens.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    if (Convert.ToDecimal(txtAmount.Text.Trim()) <= 0)
                    {
                        MessageBoxCustom.Show("主卡金额为0", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择要操作的副卡", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
            }
            else
            {
                return;
            }
            #endregion

            // The dialog receives both card numbers, the holder, and both displayed balances, and
            // reports back through IsSaveed and IsAmount.
            GoldCardViceRechargeSuperSmallForm superForm = new GoldCardViceRechargeSuperSmallForm();
            superForm.CardNumber = txtCardNumber.Text.Trim();
            superForm.CardName = txtHolder.Text.Trim();
            superForm.CardAmount = txtAmount.Text.Trim();
            superForm.ViceCardNumber = dgvData.CurrentRow.Cells["副卡号"].Value.ToString().Trim();
            superForm.ViceCardAmount = dgvData.CurrentRow.Cells["金额"].Value.ToString().Trim();
            superForm.Height = this.Height;
            superForm.StartPosition = FormStartPosition.Manual;
            // Places this form and the dialog side by side, centred in the primary screen's
            // working width, keeping Y. E.g. width 1920, this form 600 and dialog 400 give this.X
            // = 960 − 500 = 460. The dialog X is then 460 + 600 + 1 = 1061.
            this.Location = new Point(IntWidth / 2 - (this.Width + superForm.Width) / 2, this.Location.Y);
            superForm.Location = new Point(this.Location.X + this.Width + 1, this.Location.Y);
            superForm.ShowDialog();

            #region 充值操作
            // The database is changed only if the dialog set IsSaveed. The amount moved is taken
            // from its IsAmount.
            if (superForm.IsSaveed)
            {
                #region 变量声明
                // Four commands are gathered here: main-card update, its log entry, secondary-card
                // update, its log entry. They are passed together to ExecuteSqlTran, and a result
                // of 0 or less is reported as failure.
                List<CommandInfo> listCom = new List<CommandInfo>();
                DateTime now = DateTime.Now;
                string User_Name = SuccessfulLogin.LoginUserModel.User_Name;

                decimal decAmount = superForm.IsAmount;
                #endregion

                Model_ErpMemberCardAmountChangeLOG mEMCAC = new Model_ErpMemberCardAmountChangeLOG();
                mEMCAC.Mcacl_Type = "4";
                mEMCAC.Mcacl_Number = this.StrNumber;
                mEMCAC.Mcacl_UseAmount = decAmount;
                mEMCAC.Mcacl_Remark = "主卡" + txtCardNumber.Text.Trim() + "为副卡" + dgvData.CurrentRow.Cells["副卡号"].Value.ToString().Trim() + "成功充值" + decAmount.ToString().Trim() + ",主卡扣款：" + decAmount.ToString().Trim();
                mEMCAC.Mcacl_CreateDatetime = now;
                mEMCAC.Mcacl_CreateName = User_Name;

                // Balances come from a freshly loaded main-card model, not from txtAmount. E.g.
                // Mc_Money 500 and decAmount 120 log original 500 and existing 380.
                Model_ErpMemberCard mEMC = bll_Card.GetModel("Mc_Number", this.StrNumber);
                mEMCAC.Mcacl_OriginalAmount = mEMC.Mc_Money;
                mEMC.Mc_Money = mEMC.Mc_Money - decAmount;
                mEMCAC.Mcacl_ExistingAmount = mEMC.Mc_Money;
                mEMC.Mc_UpdateDateTime = now;
                mEMC.Mc_UpdateName = User_Name;
                listCom.Add(bll_Card.GetUpdateCommandInfo(mEMC, "ID", "=", "ID"));
                listCom.Add(bll_Log.GetAddCommandInfo(mEMCAC, "ID"));

                // A new log model is created for the secondary card's entry. Reusing the first one
                // would overwrite the values already captured in the main card's command.
                mEMCAC = new Model_ErpMemberCardAmountChangeLOG();
                mEMCAC.Mcacl_Type = "0";
                mEMCAC.Mcacl_Number = dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim();
                mEMCAC.Mcacl_UseAmount = decAmount;
                mEMCAC.Mcacl_Remark = "主卡" + txtCardNumber.Text.Trim() + "为副卡" + dgvData.CurrentRow.Cells["副卡号"].Value.ToString().Trim() + "成功充值" + decAmount.ToString().Trim() + ",副卡到帐：" + decAmount.ToString().Trim();
                mEMCAC.Mcacl_CreateDatetime = now;
                mEMCAC.Mcacl_CreateName = User_Name;

                // Same steps for the secondary card, loaded by Mvc_ViceNumber. E.g. Mvc_ViceMoney
                // 30 plus 120 logs original 30 and existing 150.
                Model_ErpMemberCardViceCard mEMCVC = bll_ViceCard.GetModel("Mvc_ViceNumber", dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim());
                mEMCAC.Mcacl_OriginalAmount = mEMCVC.Mvc_ViceMoney;
                mEMCVC.Mvc_ViceMoney = mEMCVC.Mvc_ViceMoney + decAmount;
                mEMCAC.Mcacl_ExistingAmount = mEMCVC.Mvc_ViceMoney;
                mEMCVC.Mvc_UpdateDateTime = now;
                mEMCVC.Mvc_UpdateName = User_Name;
                listCom.Add(bll_ViceCard.GetUpdateCommandInfo(mEMCVC, "ID", "=", "ID"));
                listCom.Add(bll_Log.GetAddCommandInfo(mEMCAC, "ID"));

                if (listCom.Count > 0)
                {
                    if (BLL_ErpMemberCard.ExecuteSqlTran(listCom) > 0)
                    {
                        MessageBoxCustom.Show("副卡充值成功", "提示消息!", MessageBoxButtons.OK, null);
                    }
                    else
                    {
                        MessageBoxCustom.Show("副卡充值失败", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }

                #region 改变金额
                // After a successful commit only the on-screen values move by decAmount. Grid
                // money and txtAmount are recomputed from their displayed text, and the row is not
                // re-queried.
                dgvData.CurrentRow.Cells["金额"].Value = Convert.ToDecimal(dgvData.CurrentRow.Cells["金额"].Value) + decAmount;
                txtAmount.Text = (Convert.ToDecimal(txtAmount.Text) - decAmount).ToString();
                dgvData.CurrentRow.Cells["使用日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                #endregion

            }
            #endregion
        }

        /// <summary>
        /// 副使用提现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardCash_Click(object sender, EventArgs e)
        {
            #region 操作判断
            // Cash-out takes money from the selected secondary card only. It is refused when the
            // displayed money is zero or less. The main card balance is passed to the dialog but
            // is never changed.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    if (Convert.ToDecimal(dgvData.CurrentRow.Cells["金额"].Value) <= 0)
                    {
                        MessageBoxCustom.Show("副卡金额为0", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择要操作的副卡", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
            }
            else
            {
                return;
            }
            #endregion

            GoldCardViceCashSuperSmallForm superForm = new GoldCardViceCashSuperSmallForm();
            superForm.CradNumber = txtCardNumber.Text.Trim();
            superForm.CradName = txtHolder.Text.Trim();
            superForm.CradAmount = txtAmount.Text.Trim();
            superForm.ViceCardNumber = dgvData.CurrentRow.Cells["副卡号"].Value.ToString().Trim();
            superForm.ViceCardAmount = dgvData.CurrentRow.Cells["金额"].Value.ToString().Trim();
            superForm.Height = this.Height;
            superForm.StartPosition = FormStartPosition.Manual;
            // Same side-by-side placement as in recharge.
            this.Location = new Point(IntWidth / 2 - (this.Width + superForm.Width) / 2, this.Location.Y);
            superForm.Location = new Point(this.Location.X + this.Width + 1, this.Location.Y);
            superForm.ShowDialog();

            #region 赠送金额操作
            if (superForm.IsSaveed)
            {
                #region 变量声明
                // Only two commands here: the secondary-card update and one log entry, passed
                // together to ExecuteSqlTran.
                List<CommandInfo> listCom = new List<CommandInfo>();
                DateTime now = DateTime.Now;
                string User_Name = SuccessfulLogin.LoginUserModel.User_Name;

                decimal decAmount = superForm.IsAmount;
                #endregion

                Model_ErpMemberCardAmountChangeLOG mEMCAC = new Model_ErpMemberCardAmountChangeLOG();
                mEMCAC.Mcacl_Type = "2";
                mEMCAC.Mcacl_Number = dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim();
                mEMCAC.Mcacl_UseAmount = decAmount;
                mEMCAC.Mcacl_Remark = "副卡" + dgvData.CurrentRow.Cells["副卡号"].Value.ToString().Trim() + "成功提现" + decAmount.ToString().Trim() + ",副卡扣款：" + decAmount.ToString().Trim();
                mEMCAC.Mcacl_CreateDatetime = now;
                mEMCAC.Mcacl_CreateName = User_Name;

                Model_ErpMemberCardViceCard mEMCVC = bll_ViceCard.GetModel("Mvc_ViceNumber", dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim());
                mEMCAC.Mcacl_OriginalAmount = mEMCVC.Mvc_ViceMoney;
                // E.g. Mvc_ViceMoney 150 with decAmount 50 logs original 150 and existing 100.
                mEMCVC.Mvc_ViceMoney = mEMCVC.Mvc_ViceMoney - decAmount;
                mEMCAC.Mcacl_ExistingAmount = mEMCVC.Mvc_ViceMoney;
                mEMCVC.Mvc_UpdateDateTime = now;
                mEMCVC.Mvc_UpdateName = User_Name;
                listCom.Add(bll_ViceCard.GetUpdateCommandInfo(mEMCVC, "ID", "=", "ID"));
                listCom.Add(bll_Log.GetAddCommandInfo(mEMCAC, "ID"));

                if (listCom.Count > 0)
                {
                    if (BLL_ErpMemberCard.ExecuteSqlTran(listCom) > 0)
                    {
                        MessageBoxCustom.Show("副卡提现成功", "提示消息!", MessageBoxButtons.OK, null);
                    }
                    else
                    {
                        MessageBoxCustom.Show("副卡提现失败", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }

                #region 改变金额
                // Only the grid money is reduced. txtAmount stays as it is because the main card
                // is not touched.
                dgvData.CurrentRow.Cells["金额"].Value = Convert.ToDecimal(dgvData.CurrentRow.Cells["金额"].Value) - decAmount;
                dgvData.CurrentRow.Cells["使用日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                #endregion

            }
            #endregion
        }

        /// <summary>
        /// 副使用注销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardLogout_Click(object sender, EventArgs e)
        {
            #region 操作判断
            // Logout sets Mvc_Status to '0'. Reclaimed or already logged-out cards are refused,
            // and so is any card whose money is above zero. Whether the card was used only changes
            // the prompt wording, whereas reclaim refuses unused cards.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    if (dgvData.CurrentRow.Cells["状态"].Value.ToString().Trim() == "已回收")
                    {
                        MessageBoxCustom.Show("此副卡已回收,不能注销", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (dgvData.CurrentRow.Cells["状态"].Value.ToString().Trim() == "已注销")
                    {
                        MessageBoxCustom.Show("此副卡已注销,不能再次注销", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }

                    #region 有否使用
                    string IsUseInfo = "";
                    if (dgvData.CurrentRow.Cells["使用日期"].Value.ToString().Trim() != "")
                    {
                        IsUseInfo = "此卡已有使用过";
                    }
                    else
                    {
                        IsUseInfo = "此卡未有使用过";
                    }
                    #endregion

                    #region 有无金额
                    // Money is checked after the used/unused text is built, so a card with money
                    // is refused before any prompt appears.
                    if (Convert.ToDecimal(dgvData.CurrentRow.Cells["金额"].Value) > 0)
                    {
                        MessageBoxCustom.Show("此卡号有金额存在，不能注销！\r\n若要注销此卡，请先将金额提出！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    #endregion
                    #region 注销提示语句及操作
                    if (MessageBoxCustom.Show(IsUseInfo + "，你确定要注销此副卡？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                    {
                        // A local BLL instance reads the model, while the bll_ViceCard field
                        // performs the update.
                        BLL_ErpMemberCardViceCard bll = new BLL_ErpMemberCardViceCard();
                        Model_ErpMemberCardViceCard model = bll.GetModel("Mvc_ViceNumber", dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim());
                        model.Mvc_Status = "0";
                        model.Mvc_UpdateDateTime = DateTime.Now;
                        model.Mvc_UpdateName = SuccessfulLogin.LoginUserModel.User_Name;

                        if (!bll_ViceCard.Update(model, "ID", "=", "ID"))
                        {
                            MessageBoxCustom.Show("此副卡注销失败", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                        MessageBoxCustom.Show("此副卡注销成功", "提示消息!", MessageBoxButtons.OK, null);
                        // The grid is patched in place as in reclaim, and SelectionChanged runs
                        // again so the row's buttons follow the 已注销 label.
                        dgvData.CurrentRow.Cells["状态"].Value = "已注销";
                        dgvData.CurrentRow.Cells["使用日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                        dgvData_SelectionChanged(this, null);
                    }
                    #endregion
                }
                else
                {
                    MessageBoxCustom.Show("请选择要操作的副卡", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
            }
            #endregion
        }

        /// <summary>
        /// 副使用密暗设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardPasswordSet_Click(object sender, EventArgs e)
        {
            #region 密码设置
            // If a password is stored, the old one is asked for until it matches. The new one is
            // then asked for twice until both entries match, and the MD5 of the accepted Pwd is
            // stored. Cancelling or leaving any prompt empty returns without saving. One dialog
            // instance is reused for every prompt, with only its title changed.
            if (dgvData.Rows.Count > 0)
            {
                Model_ErpMemberCardViceCard model = bll_ViceCard.GetModel("Mvc_ViceNumber", dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim());

                EnterPasswordSuperSmallForm superForm = new EnterPasswordSuperSmallForm();

                // A null or empty stored password skips verification, so such a card goes straight
                // to setting a new one.
                if (!string.IsNullOrEmpty(model.Mvc_ViceTraderPassword))
                {
                    #region 验证原密码
                    bool oldPasswordWrong = true;
                    // Loops until a match. A wrong entry shows a message and reopens the dialog;
                    // cancel leaves the method.
                    while (oldPasswordWrong)
                    {
                        superForm.Text = "请输入原密码";


                        superForm.ShowDialog();
                        if (superForm.Pwd != "" && superForm.IsSaveed)
                        {
                            // Pwd is already the MD5 of what was typed. Opening the card stores that MD5,
                            // while a password set below stores the MD5 of Pwd, so both are accepted.
                            if (model.Mvc_ViceTraderPassword.Trim() != superForm.Pwd && model.Mvc_ViceTraderPassword.Trim() != Command_MD5.md5(superForm.Pwd))
                            {
                                MessageBoxCustom.Show("原密码输入错误", "提示消息!", MessageBoxButtons.OK, null);
                            }
                            else
                            {
                                oldPasswordWrong = false;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    #endregion
                }

                string NewPassWord = "";
                string ConfrimPassWord = "";

                #region 让用户输入新密码及确认密码
                bool passwordsDiffer = true;
                while (passwordsDiffer)
                {
                    // Both prompts are shown each round. A mismatch restarts from the first
                    // prompt, e.g. entries A then B show the warning and ask for both again.
                    for (int i = 0; i < 2; i++)
                    {
                        superForm.Text = i == 0 ? "请输入新密码" : "请再次输入新密码";

                        superForm.ShowDialog();

                        if (superForm.Pwd != "" && superForm.IsSaveed)
                        {
                            switch (i)
                            {
                                case 0:
                                    NewPassWord = superForm.Pwd;
                                    break;
                                case 1:
                                    ConfrimPassWord = superForm.Pwd;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                    #region 验证
                    if (NewPassWord != ConfrimPassWord)
                    {
                        MessageBoxCustom.Show("两次新密码输入不一致，请重新输入", "提示消息!", MessageBoxButtons.OK, null);
                    }
                    else
                    {
                        passwordsDiffer = false;
                    }
                    #endregion
                }
                #endregion

                #region 更新密码
                // Stores md5(Pwd), the form accepted by the second comparison in the old-password
                // check.
                model.Mvc_ViceTraderPassword = Command_MD5.md5(NewPassWord);
                model.Mvc_UpdateDateTime = DateTime.Now;
                // Here Mvc_UpdateName receives User_EmployeeID. Reclaim, recharge, cash-out and
                // logout write User_Name instead.
                model.Mvc_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                if (!bll_ViceCard.Update(model, "ID", "=", "ID"))
                {
                    MessageBoxCustom.Show("密码设置失败", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                else
                    MessageBoxCustom.Show("密码设置成功", "提示消息!", MessageBoxButtons.OK, null);
                #endregion


            #endregion
            }
        }

        /// <summary>
        /// 副卡充值记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardRechargeLog_Click(object sender, EventArgs e)
        {
            #region 操作判断
            // The three log buttons share this pattern. Each opens the same record dialog with a
            // different title and passes it the Mvc_ViceNumber key. Nothing happens when no row is
            // selected.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    if (dgvData.CurrentRow != null)
                    {
                        ViceCardRecordSuperSmallForm superForm = new ViceCardRecordSuperSmallForm();
                        superForm.Text = "充值记录";
                        superForm.StrViceNumber = dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim();
                        superForm.ShowDialog();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 副卡使用记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardUseLog_Click(object sender, EventArgs e)
        {
            #region 操作判断
            // Same record dialog, titled 使用记录.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    if (dgvData.CurrentRow != null)
                    {
                        ViceCardRecordSuperSmallForm superForm = new ViceCardRecordSuperSmallForm();
                        superForm.Text = "使用记录";
                        superForm.StrViceNumber = dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim();
                        superForm.ShowDialog();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 副卡提现记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardCashLog_Click(object sender, EventArgs e)
        {
            #region 操作判断
            // Same record dialog, titled 提现记录.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    if (dgvData.CurrentRow != null)
                    {
                        ViceCardRecordSuperSmallForm superForm = new ViceCardRecordSuperSmallForm();
                        superForm.Text = "提现记录";
                        superForm.StrViceNumber = dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim();
                        superForm.ShowDialog();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 副卡更换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnViceCardChangingCard_Click(object sender, EventArgs e)
        {
            #region 操作判断
            // Only an empty grid returns early. Any selected row can be swapped, whatever its type
            // or status.
            if (dgvData.Rows.Count > 0)
            {

            }
            else
            {
                return;
            }
            #endregion

            #region 卡副卡类型判断是否为空
            string CardNumber = "";

            bool askCardNumber = true;
            // Asks for a new card number until it is free or the dialog returns an empty string.
            // An empty string ends the loop with CardNumber still empty, so nothing changes. A
            // number counts as taken only if some card holding it has Mvc_Status '1', so reclaimed
            // or logged-out numbers can be reused.
            while (askCardNumber)
            {
                GoldCardViceCardNumberSmallForm superForm = new GoldCardViceCardNumberSmallForm();
                superForm.ShowDialog();


                if (superForm.strViceCardNumber != "")
                {
                    // The entered number goes through SqlText before being placed in the quoted
                    // filter.
                    if (bll_ViceCard.GetMemberViceCard("Mvc_ViceCardNumber", "Mvc_ViceCardNumber = '" + SqlText(superForm.strViceCardNumber) + "' and Mvc_Status='1'", " ID asc").Tables[0].Rows.Count > 0)
                    {
                        MessageBoxCustom.Show("此卡号已被其他人占用，并正在使用！\r\n请换个卡号！", "提示消息!", MessageBoxButtons.OK, null);
                    }
                    else
                    {
                        askCardNumber = false;
                        CardNumber = superForm.strViceCardNumber;
                    }
                }
                else
                {
                    askCardNumber = false;
                }
            }

            #endregion

            #region 更换卡
            if (CardNumber != "")
            {
                if (MessageBoxCustom.Show("你确定要更换此副卡？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                {
                    DateTime now = DateTime.Now;
                    string userID = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                    Model_ErpMemberCardViceCard model = bll_ViceCard.GetModel("Mvc_ViceNumber", dgvData.CurrentRow.Cells["副卡编号"].Value.ToString().Trim());

                    List<CommandInfo> listCom = new List<CommandInfo>();

                    // Takes the row with the highest ID to derive the next Mvc_ViceNumber, using
                    // ten zeros when the table is empty. Otherwise the first character is cut off,
                    // such as the V that GetNewViceCardNumber adds, e.g. V0000000042 becomes
                    // 0000000042.
                    DataTable lastViceCard = bll_ViceCard.GetMemberViceCard_TopOne("Mvc_ViceNumber", "", "ID DESC").Tables[0];

                    string StrMVC_ViceNumber = "";

                    if (lastViceCard.Rows.Count == 0)
                    {
                        StrMVC_ViceNumber = "0000000000";
                    }
                    else
                    {
                        StrMVC_ViceNumber = lastViceCard.Rows[0]["Mvc_ViceNumber"].ToString().Trim();

                        StrMVC_ViceNumber = StrMVC_ViceNumber.Substring(1, StrMVC_ViceNumber.Length - 1);
                    }

                    // The new row is an archive copy of the card before the swap. It keeps the old
                    // card number, type and password, with zero money and status '3', which
                    // PublicFunctionRows filters out, and a remark naming the old and new numbers.
                    Model_ErpMemberCardViceCard modelViceCard = new Model_ErpMemberCardViceCard();

                    modelViceCard.Mvc_ViceNumber = GetNewViceCardNumber(StrMVC_ViceNumber);

                    modelViceCard.Mvc_Number = model.Mvc_Number;
                    modelViceCard.Mvc_ViceCardNumber = model.Mvc_ViceCardNumber;
                    modelViceCard.Mvc_ViceCardType = model.Mvc_ViceCardType;
                    modelViceCard.Mvc_ViceMoney = 0;
                    modelViceCard.Mvc_ViceTraderPassword = model.Mvc_ViceTraderPassword;
                    modelViceCard.Mvc_Status = "3";
                    modelViceCard.Mvc_UsedNumber = "";
                    modelViceCard.Mvc_Remark = "由卡副卡号" + dgvData.CurrentRow.Cells["副卡号"].Value + "更换为" + CardNumber + ",操作人：" + userID + ",操作时间：" + now;
                    modelViceCard.Mvc_CreateDatetime = now;
                    modelViceCard.Mvc_CreateName = userID;
                    modelViceCard.Mvc_UpdateDateTime = now;
                    modelViceCard.Mvc_UpdateName = userID;

                    listCom.Add(bll_ViceCard.GetAddCommandInfo(modelViceCard, "ID"));

                    // The existing row keeps its Mvc_ViceNumber, money and history. Only its
                    // Mvc_ViceCardNumber becomes the new number.
                    model.Mvc_ViceCardNumber = CardNumber;
                    // Mvc_UsedNumber collects earlier card numbers as a comma-separated list, e.g.
                    // empty becomes A, and a later swap makes it A,B.
                    if (!string.IsNullOrEmpty(model.Mvc_UsedNumber))
                    {
                        model.Mvc_UsedNumber += "," + dgvData.CurrentRow.Cells["副卡号"].Value;
                    }
                    else
                    {
                        model.Mvc_UsedNumber = dgvData.CurrentRow.Cells["副卡号"].Value.ToString().Trim();
                    }
                    listCom.Add(bll_ViceCard.GetUpdateCommandInfo(model, "ID", "=", "ID"));

                    if (listCom.Count > 0)
                    {
                        // The insert and the update are passed together to ExecuteSqlTran.
                        // Afterwards the grid is re-queried from the database whether or not it
                        // succeeded.
                        if (BLL_ErpMemberCard.ExecuteSqlTran(listCom) > 0)
                        {
                            MessageBoxCustom.Show("更换副卡成功", "提示消息!", MessageBoxButtons.OK, null);
                        }
                        else
                        {
                            MessageBoxCustom.Show("更换卡号失败", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }

                    PublicFunctionRows();
                }
            }
            #endregion
        }

        /// <summary>
        /// 得到新的副卡编号
        /// </summary>
        /// <param name="StrMcNumber"></param>
        /// <returns></returns>
        private string GetNewViceCardNumber(string StrMcNumber)
        {
            // Adds NumberCount to the numeric base, e.g. base 0000000042 with NumberCount 1 gives
            // 43. A base that is not all digits makes Convert.ToInt64 throw. NumberCount lives on
            // this form instance and is incremented after each call.
            StrMcNumber = (Convert.ToInt64(StrMcNumber) + NumberCount).ToString().Trim();

            NumberCount++;

            // Left-pads with zeros to ten digits, then adds the V prefix, e.g. 43 becomes
            // V0000000043. A number already ten or more digits long is kept unpadded.
            while (StrMcNumber.Length < 10)
            {
                StrMcNumber = "0" + StrMcNumber;
            }

            return "V" + StrMcNumber;
        }

        /// <summary>
        /// 只看积分卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkPoints_Click(object sender, EventArgs e)
        {
            // Checking this box unchecks the other two, so at most one filter is active. The else
            // branch just leaves it unchecked. The grid is then redrawn from the cached tbl
            // without a new query.
            if (chkPoints.Checked)
            {
                chkBackCash.Checked = false;
                chkCash.Checked = false;
            }
            else
            {
                chkPoints.Checked = false;
            }

            PublicFunctionRows(false);
        }

        /// <summary>
        /// 只看返现卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkBackCash_Click(object sender, EventArgs e)
        {
            // Same exclusive-checkbox pattern for the back-cash filter, redrawing from the cached
            // table.
            if (chkBackCash.Checked)
            {
                chkCash.Checked = false;
                chkPoints.Checked = false;
            }
            else
            {
                chkBackCash.Checked = false;
            }

            PublicFunctionRows(false);
        }

        /// <summary>
        /// 只看充值卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkCash_Click(object sender, EventArgs e)
        {
            // Same exclusive-checkbox pattern for the cash-card filter, redrawing from the cached
            // table.
            if (chkCash.Checked)
            {
                chkBackCash.Checked = false;
                chkPoints.Checked = false;
            }
            else
            {
                chkCash.Checked = false;
            }

            PublicFunctionRows(false);
        }
    }
}
