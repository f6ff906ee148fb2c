using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Helper;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.ReportPrint;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// Recharge form for a gold card. Callers set StrNumber, CardNumber, CardType and CardName
    /// before showing it. The card, its discount row, the cash status row, the amount change log
    /// and the recharge record are all written in one transaction.
    /// </summary>
    public class GoldCardRechargeSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.GoldCardRechargeSuperSmallForm
    {
        public string StrNumber;
        public bool IsSaveed = false;
        public string CardNumber;
        public string CardType;
        public string CardName;
        #region
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        BLL_ErpMemberCardDiscount mcdbll = new BLL_ErpMemberCardDiscount();
        BLL_ErpMemberCardGradeSet mcgsbll = new BLL_ErpMemberCardGradeSet();
        BLL_ErpMemberCardRechargeRecord mcrrbll = new BLL_ErpMemberCardRechargeRecord();
        BLL_ErpMemberCardRechargeTypeSet mcrtsbll = new BLL_ErpMemberCardRechargeTypeSet();
        BLL_ErpMemberCardAmountCashStatus mcacsbll = new BLL_ErpMemberCardAmountCashStatus();
        BLL_ErpMemberCardAmountChangeLOG mcaclogbll = new BLL_ErpMemberCardAmountChangeLOG();
        BLL_ErpMemberCardRechargeDonateSet mcrdsbll = new BLL_ErpMemberCardRechargeDonateSet();
        DataTable ustbl = new DataTable();
        DataTable tblDonate = new DataTable();
        DataTable tblGrade = new DataTable();
        DataTable tblScheme = new DataTable();
        private string StrGrade;
        #endregion
        public GoldCardRechargeSuperSmallForm()
        {
        }
        #region 重写
        protected override void GoldCardRechargeSuperSmallForm_Load(object sender, EventArgs e)
        {
            txtHolders.Text = CardName;
            txtMainCradNo.Text = CardNumber;
            txtMemberCardType.Text = CardType;
            // StrGrade starts as the current type, is recalculated by DiscountOrDonate, and is
            // written to Mc_CardType on recharge.
            StrGrade = CardType;
            GetMemberNotShowPaymentMethod();
            #region 加载充值类别
            DataTable list = mcrtsbll.GetList("Mcrts_Status = '1'", "ID desc").Tables[0];
            Model_ErpMemberCardRechargeTypeSet modelrt = null;
            DateTime CurrentTime = DateTime.Now;//获取当前时间
            string UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            List<CommandInfo> CommandList = new List<CommandInfo>();
            #region 加载可用的充值类别
            for (int c = 0; c < list.Rows.Count; c++)
            {
                // An empty end date means the category never expires and stays selectable.
                if (list.Rows[c]["Mcrts_DateEnd"].ToString().Trim() != "")
                {
                    // A category expires once the current time reaches its end date, the end
                    // itself included. It is left out of the list and marked inactive in a single
                    // transaction.
                    if (CurrentTime >= Convert.ToDateTime(list.Rows[c]["Mcrts_DateEnd"]))
                    {
                        modelrt = mcrtsbll.GetModel("Mcrts_Number", list.Rows[c]["Mcrts_Number"].ToString().Trim());
                        modelrt.Mcrts_Status = 0;
                        modelrt.Mcrts_StatusChange = "1";
                        modelrt.Mcrts_UpdateDatetime = CurrentTime;
                        modelrt.Mcrts_UpdateName = UserName;
                        CommandList.Add(mcrtsbll.GetUpdateCommandInfo(modelrt, "ID", "=", "ID", null));
                    }
                    else
                    {
                        cmbRechargeCategory.Items.Add(new ListItem(list.Rows[c]["Mcrts_RechargeName"].ToString().Trim(), list.Rows[c]["Mcrts_Number"].ToString().Trim()));
                    }
                }
                else
                {
                    cmbRechargeCategory.Items.Add(new ListItem(list.Rows[c]["Mcrts_RechargeName"].ToString().Trim(), list.Rows[c]["Mcrts_Number"].ToString().Trim()));
                }
            }
            if (CommandList.Count > 0)
            {
                // Expired categories are already left out of the combo even if this update fails.
                if (BaseBllOperate.ExecuteSqlTran(CommandList) <= 0)
                {
                    MessageBoxCustom.Show("数据错误！", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
            #endregion
            #region 加载充值赠送
            // Donation rules are loaded once per form. DiscountOrDonate and the category tooltip
            // read only this copy.
            if (tblDonate.Rows.Count <= 0)
            {
                tblDonate = mcrdsbll.GetList("Mcrds_Status = '1'", "ID desc").Tables[0];
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Rebuilds the payment method tree, leaving out any top-level entry whose trimmed
        /// Sc_ClassName equals a name of EnumPublic.MemberNotShowPaymentMethod. The category table
        /// is fetched only while it is empty, so later calls rebuild from the rows already held.
        /// </summary>
        private void GetMemberNotShowPaymentMethod()
        {
            cmbPaymentMethod.Nodes.Clear();
            string[] SourceNoNeedPaymentMethod = Enum.GetNames(typeof(EnumPublic.MemberNotShowPaymentMethod));
            #region 加载支付方式集合
            if (ustbl.Rows.Count <= 0)
            {
                ustbl = scbll.GetList("", "ID desc").Tables[0];
            }
            #endregion

            // This class code must match the TypeName passed to FrmSystemSet in btnSet_Click, or
            // the tree will not show the entries edited there.
            DataRow[] tmprow = ustbl.Select("Sc_ClassCode = 'BEBACCAFCCEAGAIHH'");
            if (tmprow.Length > 0)
            {
                TreeNode tmpNode = null;
                // Only direct children of the root are checked against the enum names. Their own
                // children, added by CreateTreeViewDepartmentUser, are not filtered.
                DataRow[] row2 = ustbl.Select(" Sc_ClassParentID ='" + tmprow[0]["ID"].ToString().Trim() + "'");
                for (int j = 0; j < row2.Length; j++)
                {
                    bool IsAdd = true;
                    for (int s = 0; s < SourceNoNeedPaymentMethod.Length; s++)
                    {
                        if (row2[j]["Sc_ClassName"].ToString().Trim() == SourceNoNeedPaymentMethod[s].Trim())
                        {
                            IsAdd = false;
                            break;
                        }
                    }
                    if (IsAdd)
                    {
                        tmpNode = new TreeNode();
                        tmpNode.Text = row2[j]["Sc_ClassName"].ToString();
                        tmpNode.Tag = row2[j]["Sc_ClassCode"].ToString();
                        tmpNode.Name = row2[j]["ID"].ToString();
                        CreateTreeViewDepartmentUser(tmpNode.Nodes, row2[j]["ID"].ToString().Trim());
                        cmbPaymentMethod.TreeView.Nodes.Add(tmpNode);
                    }
                }
            }
            else
            {
                MessageBoxCustom.Show("数据库系统配置的‘支付方式’不存在", "提示消息!", MessageBoxButtons.OK, null);
                this.Close();
            }
        }
        /// <summary>
        /// 初始化树形控件
        /// </summary>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                DataRow[] rows = ustbl.Select("Sc_ClassParentID='" + ClassCode + "'");
                if (rows.Length > 0)
                {
                    TreeNode tempNode;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        tempNode = new TreeNode();
                        tempNode.Text = rows[i]["Sc_ClassName"].ToString();
                        tempNode.Tag = rows[i]["Sc_ClassCode"].ToString();
                        tempNode.Name = rows[i]["ID"].ToString();
                        nodes.Add(tempNode);
                    }
                }
            }
        }

        protected override void GoldCardRechargeSuperSmallForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The owner must be a GoldManagementSmallForm or null. Any other owner type makes the
            // cast throw.
            GoldManagementSmallForm frm = (GoldManagementSmallForm)Owner;
            if (frm != null)
            {
                frm.RefreshParentForm = IsSaveed;
            }
        }

        protected override void cmbRechargeAmount_TextChanged(object sender, EventArgs e)
        {
            if (cmbRechargeAmount.Text.Trim() != "")
            {
                if (cmbRechargeCategory.SelectedItem!=null)
                {
                    DiscountOrDonate();
                }
                else
                {
                    txtFeedbackAmount.Text = "";
                }
            }
            else
            {
                txtFeedbackAmount.Text = "";
            }
        }

        /// <summary>
        /// Lists the donation rules of the chosen category in the tooltip, showing "无" when there
        /// are none. Rule start amounts above zero are offered as quick amounts, formatted with no
        /// decimals.
        /// </summary>
        protected override void cmbRechargeCategory_TextChanged(object sender, EventArgs e)
        {
            if (tblDonate.Rows.Count > 0)
            {
                DataRow[] drRechargeType = tblDonate.Select("Mcrds_RechargeTypeNumber = '" + ((ListItem)cmbRechargeCategory.SelectedItem).Value + "'");
                string tip = "无";
                for (int c = 0; c < drRechargeType.Length; c++)
                {
                    if (c == 0) { tip = "(" + (c + 1) + ")." + drRechargeType[c]["Mcrds_NeedAmount"].ToString().Trim() + "至" + drRechargeType[c]["Mcrds_NeedAmountEnd"].ToString().Trim() + "元，赠送" + drRechargeType[c]["Mcrds_DonateAmount"].ToString().Trim() + "元，或消费折扣" + drRechargeType[c]["Mcrds_DonateDiscount"].ToString().Trim() + "折"; }
                    else { tip = tip + "\r\n" + "(" + (c + 1) + ")." + drRechargeType[c]["Mcrds_NeedAmount"].ToString().Trim() + "至" + drRechargeType[c]["Mcrds_NeedAmountEnd"].ToString().Trim() + "元，赠送" + drRechargeType[c]["Mcrds_DonateAmount"].ToString().Trim() + "元，或消费折扣" + drRechargeType[c]["Mcrds_DonateDiscount"].ToString().Trim() + "折"; }
                    if (Convert.ToDecimal(drRechargeType[c]["Mcrds_NeedAmount"]) > 0)
                    {
                        cmbRechargeAmount.Items.Add(Convert.ToDecimal(drRechargeType[c]["Mcrds_NeedAmount"]).ToString("0"));
                    }
                }
                toolTip1.SetToolTip(labelEx4, tip);
            }
        }

        protected override void cmbPaymentMethod_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each check guards the next. Convert.ToDecimal runs only after IsNumeric has passed, and
        /// the donation amount is checked only while its box is visible.
        /// </summary>
        protected override void btnRecharge_Click(object sender, EventArgs e)
        {
            if (cmbRechargeCategory.SelectedItem == null)
            {
                MessageBoxCustom.Show("请选择充值类别", "提示消息!", MessageBoxButtons.OK, null);
            }
            else if (cmbRechargeAmount.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入你要充值的充值金额", "提示消息!", MessageBoxButtons.OK, null);
            }
            else if (!Command_Validate.IsNumeric(cmbRechargeAmount.Text.Trim()))
            {
                MessageBoxCustom.Show("充值金额格式错，金额只能输入小数或整数", "提示消息!", MessageBoxButtons.OK, null);
                cmbRechargeAmount.Text = "";
            }
            else if (Convert.ToDecimal(cmbRechargeAmount.Text.Trim()) <= 0)
            {
                MessageBoxCustom.Show("充值金额必须大于0", "提示消息!", MessageBoxButtons.OK, null);
            }
            else if (this.cmbPaymentMethod.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请选择支付方式", "提示消息!", MessageBoxButtons.OK, null);
            }
            else if (txtFeedbackAmount.Visible && (txtFeedbackAmount.Text.Trim() == "" || !Command_Validate.IsNumeric(txtFeedbackAmount.Text.Trim())))
            {
                MessageBoxCustom.Show("赠送金额格式错，金额只能输入小数或整数", "提示消息!", MessageBoxButtons.OK, null);
            }
            else
            {
                DateTime CurrentTime = DateTime.Now;//获取当前时间
                string UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                List<CommandInfo> InsertCommandList = new List<CommandInfo>();
                #region
                Model_ErpMemberCard mcmodel = mcbll.GetModel("Mc_Number", StrNumber);
                Model_ErpMemberCardDiscount cmodel = mcdbll.GetModel("Mcdt_Number", StrNumber);
                bool IsUpdate = true;
                decimal Amount = 0;
                // An ID of zero or less is treated as no discount row, so the row is inserted
                // instead of updated.
                if (cmodel.ID <= 0)
                {
                    IsUpdate = false;
                    cmodel.Mcdt_Number = StrNumber;
                }
                #region 插入记录
                Model_ErpMemberCardAmountChangeLOG resmodel = new Model_ErpMemberCardAmountChangeLOG();
                // The balance is captured before this recharge is added, so the log holds both the
                // before and after amounts.
                resmodel.Mcacl_OriginalAmount = mcmodel.Mc_Money;
                #region
                mcmodel.Mc_CardType = StrGrade;
                #endregion
                //余额现金化
                if (txtFeedbackAmount.Visible)
                {
                    // Amount stays 0 while the donation box is hidden, so nothing extra is
                    // credited.
                    Amount = Convert.ToDecimal(txtFeedbackAmount.Text.Trim());
                    Model_ErpMemberCardAmountCashStatus modelacs = null;
                    modelacs = mcacsbll.GetModel("Mcacr_Number", StrNumber);
                    if (modelacs.ID <= 0)
                    {
                        modelacs = new Model_ErpMemberCardAmountCashStatus();
                        modelacs.Mcacr_Number = StrNumber;
                        // Any donation sets the card's cash status to 0, creating the row if it is
                        // absent, within the same transaction.
                        modelacs.Mcacr_AmountStatus = 0;
                        modelacs.Mcacr_CreateDatetime = CurrentTime;
                        modelacs.Mcacr_CreateName = UserName;
                        InsertCommandList.Add(mcacsbll.GetAddCommandInfo(modelacs, "ID"));
                    }
                    else
                    {
                        modelacs.Mcacr_AmountStatus = 0;
                        modelacs.Mcacr_UpdateDatetime = CurrentTime;
                        modelacs.Mcacr_UpdateName = UserName;
                        InsertCommandList.Add(mcacsbll.GetUpdateCommandInfo(modelacs, "ID", "=", "ID", null));
                    }
                }

                if (txtDiscount.Visible)
                {
                    cmodel.Mcdt_Discount = Convert.ToDecimal(txtDiscount.Text.Trim());
                }
                else
                {
                    // A hidden discount box means no discount is stored.
                    cmodel.Mcdt_Discount = 0;
                }
                #region 更新库存信息
                // The donation is credited together with the recharge. Example: a balance of 100,
                // a recharge of 500 and a donation of 50 give Mc_Money 650, and Mc_TotalMoney also
                // grows by 550.
                mcmodel.Mc_TotalMoney = mcmodel.Mc_TotalMoney + Convert.ToDecimal(cmbRechargeAmount.Text.Trim()) + Amount;
                mcmodel.Mc_Money = mcmodel.Mc_Money + Convert.ToDecimal(cmbRechargeAmount.Text.Trim()) + Amount;
                mcmodel.Mc_UpdateDateTime = CurrentTime;
                mcmodel.Mc_UpdateName = UserName;
                cmodel.Mcdt_UpdateDateTime = CurrentTime;
                cmodel.Mcdt_UpdateName = UserName;
                InsertCommandList.Add(mcbll.GetUpdateCommandInfo(mcmodel, "ID", "=", "ID", null));
                if (IsUpdate)
                {
                    InsertCommandList.Add(mcdbll.GetUpdateCommandInfo(cmodel, "ID", "=", "ID", null));
                }
                else
                {
                    InsertCommandList.Add(mcdbll.GetAddCommandInfo(cmodel, "ID"));
                }
                #endregion 更新库存信息
                //插入积分日志记录
                resmodel.Mcacl_Type = "0";
                resmodel.Mcacl_Number = StrNumber;
                // Read after the balance update, so this is the new balance.
                resmodel.Mcacl_ExistingAmount = mcmodel.Mc_Money;
                resmodel.Mcacl_UseAmount = Convert.ToDecimal(cmbRechargeAmount.Text);
                resmodel.Mcacl_GiveAmount = Amount;
                // The node Tag, which holds Sc_ClassCode, is stored as the payment method rather
                // than its display text.
                resmodel.Mcacl_PaymentMethod = cmbPaymentMethod.Tag.ToString();
                resmodel.Mcacl_PaymentBank = "";
                resmodel.Mcacl_Remark = "主卡" + txtMainCradNo.Text.Trim() + "活动充值金额为:" + cmbRechargeAmount.Text.Trim() + "元,赠送金额为:" + Amount + "元,,消费折扣为:" + cmodel.Mcdt_Discount+"折";
                resmodel.Mcacl_CreateDatetime = CurrentTime;
                resmodel.Mcacl_CreateName = UserName;
                InsertCommandList.Add(mcaclogbll.GetAddCommandInfo(resmodel, "ID"));
                #endregion
                //插入充值记录
                Model_ErpMemberCardRechargeRecord rcmodel = new Model_ErpMemberCardRechargeRecord();
                rcmodel.Mcrr_Number = StrNumber;
                rcmodel.Mcrr_RechargeNumber = ((ListItem)cmbRechargeCategory.SelectedItem).Value;
                rcmodel.Mcrr_RechargeName = ((ListItem)cmbRechargeCategory.SelectedItem).Key;
                rcmodel.Mcrr_RechargeAmount = Convert.ToDecimal(cmbRechargeAmount.Text);
                if (txtFeedbackAmount.Visible)
                {
                    rcmodel.Mcrr_DonateAmount = Convert.ToDecimal(txtFeedbackAmount.Text);
                }
                else
                {
                    rcmodel.Mcrr_DonateAmount = 0;
                }
                if (txtDiscount.Visible)
                {
                    rcmodel.Mcrr_DonateDiscount = Convert.ToDecimal(txtDiscount.Text);
                }
                else
                {
                    rcmodel.Mcrr_DonateDiscount = 0;
                }
                rcmodel.Mcrr_PaymentMethod = cmbPaymentMethod.Tag.ToString().Trim();
                rcmodel.Mcrr_CreateDatetime = CurrentTime;
                rcmodel.Mcrr_CreateName = UserName;
                InsertCommandList.Add(mcrrbll.GetAddCommandInfo(rcmodel, "ID"));
                #endregion
                #region 执行
                if (InsertCommandList.Count > 0)
                {
                    // The confirmation comes after every command has been built but before
                    // anything is written, so answering No leaves the database untouched. Category
                    // number "1" gets the warning that the amount will be locked against
                    // withdrawal.
                    if (((ListItem)cmbRechargeCategory.SelectedItem).Value.ToString().Trim() == "1")
                    {
                        if (MessageBoxCustom.Show("您选择的是“充值赠送活动”,\r\n充值成功后会锁定你的金额,\r\n将不能提现！\r\n您确定要充值吗？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (MessageBoxCustom.Show("确定要充值吗？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.No)
                        {
                            return;
                        }
                    }


                    // All commands run in one transaction and a result above zero counts as
                    // success. IsSaveed is set only here, and the owner reads it on close.
                    if (BaseBllOperate.ExecuteSqlTran(InsertCommandList) > 0)
                    {
                        IsSaveed = true;
                        // Any answer other than No prints the receipt.
                        if (MessageBoxCustom.Show("充值成功！\r\n是否打印收款单据？", "温馨提示", MessageBoxButtons.YesNo, null) != DialogResult.No)
                        {
                            Hashtable htable = new Hashtable();
                            htable["McNumber"] = StrNumber;
                            htable["PaymentItem"] = cmbRechargeCategory.Text.Trim();
                            htable["PaymentMethod"] = cmbPaymentMethod.Text.Trim();
                            htable["PaymentAmount"] = cmbRechargeAmount.Text.Trim();
                            htable["PaymentPeople"] = SuccessfulLogin.LoginUserModel.User_Name;
                            ReportFixedFormat rptFixed = new ReportFixedFormat();
                            rptFixed.PrintFixedFormat(EnumPublic.PrintTypeEnum.PrintMembershipCollection, htable);
                        }
                        this.Close();
                    }
                    else
                    {
                        MessageBoxCustom.Show("充值失败", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
                #endregion
            }
        }
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        protected override void btnSet_Click(object sender, EventArgs e)
        {
            FrmSystemSet frm = new FrmSystemSet();
            frm.TypeName = "BEBACCAFCCEAGAIHH";
            frm.Version = "Version";
            // Only DialogResult.No skips rebuilding the payment tree.
            if (frm.ShowDialog() == DialogResult.No)
                return;
            GetMemberNotShowPaymentMethod();
        }
        /// <summary>
        /// Allows digits, control keys and a single decimal point. Pasted text does not pass
        /// through KeyPress, which is why btnRecharge checks the value again.
        /// </summary>
        protected override void cmbRechargeAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (this.cmbRechargeAmount.Text.Trim().IndexOf('.') != -1)    //如果文本框包含.并且当前输入也是.就禁止输入
                {
                    e.Handled = true;
                }
            }
            else if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))    //条件1 是否为数字格式 2 是否为Control控制键如空格键 退格键等
            {
                e.Handled = true;
            }
        }

        protected override void txtFeedbackAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (this.txtFeedbackAmount.Text.Trim().IndexOf('.') != -1)    //如果文本框包含.并且当前输入也是.就禁止输入
                {
                    e.Handled = true;
                }
            }
            else if (!(char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar)))    //条件1 是否为数字格式 2 是否为Control控制键如空格键 退格键等
            {
                e.Handled = true;
            }
        }

        protected override void cmbRechargeAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (cmbRechargeAmount.Text.Trim() != "")
            {
                if (cmbRechargeCategory.SelectedItem != null)
                {
                    // Only Enter recomputes here; other keys just clear the donation when the
                    // amount or category is missing.
                    if (e.KeyCode == Keys.Enter)
                    {
                        DiscountOrDonate();
                    }
                }
                else
                {
                    txtFeedbackAmount.Text = "";
                }
            }
            else
            {
                txtFeedbackAmount.Text = "";
            }
        }

        protected override void cmbRechargeAmount_Leave(object sender, EventArgs e)
        {
            if (cmbRechargeAmount.Text.Trim() != "")
            {
                if (cmbRechargeCategory.SelectedItem != null)
                {
                    DiscountOrDonate();
                }
                else
                {
                    txtFeedbackAmount.Text = "";
                }
            }
            else
            {
                txtFeedbackAmount.Text = "";
            }
        }
        /// <summary>
        /// Picks the donation rule for the selected category. The first choice is a rule whose
        /// range contains the amount, taking the highest start. Failing that, it takes the highest
        /// rule whose end is at or below the amount. Example: with rules 100–499 giving 20 and
        /// 500–999 giving 80, an amount of 1200 falls in no range and gets 80.
        /// </summary>
        private void DiscountOrDonate()
        {
            decimal inputAmount;
            // This guard lets the later Convert.ToDecimal calls on the same text run without
            // throwing.
            if (!decimal.TryParse(cmbRechargeAmount.Text, out inputAmount))
            {
                return;
            }
            if (tblDonate.Rows.Count > 0)
            {
                DataRow[] row1 = tblDonate.Select("Mcrds_RechargeTypeNumber = '" + ((ListItem)cmbRechargeCategory.SelectedItem).Value + "' and Mcrds_NeedAmount <='" + Convert.ToDecimal(cmbRechargeAmount.Text) + "' and Mcrds_NeedAmountEnd >= '" + Convert.ToDecimal(cmbRechargeAmount.Text) + "'", "Mcrds_NeedAmount Desc");
                if (row1.Length <= 0)
                {
                    row1 = tblDonate.Select("Mcrds_RechargeTypeNumber = '" + ((ListItem)cmbRechargeCategory.SelectedItem).Value + "' and Mcrds_NeedAmountEnd <= '" + Convert.ToDecimal(cmbRechargeAmount.Text) + "'", "Mcrds_NeedAmount Desc");
                }
                // The donation box is shown only for a positive donation. When it is hidden,
                // btnRecharge skips the donation and the cash status update.
                if (row1.Length > 0 && Convert.ToDecimal(row1[0]["Mcrds_DonateAmount"]) > 0)
                {
                    txtFeedbackAmount.Text = Convert.ToDecimal(row1[0]["Mcrds_DonateAmount"]).ToString("0.00");
                    labelEx5.Visible = true;
                    txtFeedbackAmount.Visible = true;
                }
                else
                {
                    labelEx5.Visible = false;
                    txtFeedbackAmount.Visible = false;
                }
                if (row1.Length > 0 && Convert.ToDecimal(row1[0]["Mcrds_DonateDiscount"]) > 0)
                {
                    txtDiscount.Text = Convert.ToDecimal(row1[0]["Mcrds_DonateDiscount"]).ToString("0.00");
                    labelEx3.Visible = true;
                    txtDiscount.Visible = true;
                    // The discount row sits below the donation row, or takes its place when the
                    // donation is hidden.
                    if (txtFeedbackAmount.Visible)
                    {
                        labelEx3.Location = new Point(28, 340);
                        txtDiscount.Location = new Point(99, 336);
                    }
                    else
                    {
                        labelEx3.Location = labelEx5.Location;
                        txtDiscount.Location = txtFeedbackAmount.Location;
                    }
                }
                else
                {
                    labelEx3.Visible = false;
                    txtDiscount.Visible = false;
                }
                // The payment row moves into the slot just below the last visible row.
                if (txtDiscount.Visible)
                {
                    labelEx8.Location = new Point(28, 380);
                    cmbPaymentMethod.Location = new Point(99, 376);
                    btnSet.Location = new Point(249, 376);
                }
                else if (txtFeedbackAmount.Visible)
                {
                    labelEx8.Location = new Point(28, 340);
                    cmbPaymentMethod.Location = new Point(99, 336);
                    btnSet.Location = new Point(249, 336);
                }
                else
                {
                    labelEx8.Location = new Point(28, 301);
                    cmbPaymentMethod.Location = new Point(99, 297);
                    btnSet.Location = new Point(249, 297);
                }
            }
            else
            {
                // With no donation rules, the grade is still recalculated below.
                MessageBoxCustom.Show("充值类类型未设置", "提示消息!", MessageBoxButtons.OK, null);
            }
            #region 处理等级
            // Grade and scheme tables are loaded once per form and then reused.
            if (tblGrade.Rows.Count <= 0)
            {
                tblGrade = mcgsbll.GetAllList("ID desc").Tables[0];
            }
            if (tblGrade.Rows.Count > 0)
            {
                if (tblScheme.Rows.Count <= 0)
                {
                    tblScheme = sgbll.GetList("Sconfig_Code = 'MemberUpgradeScheme'", "ID desc").Tables[0];
                    if (tblScheme.Rows.Count <= 0)
                    {
                        MessageBoxCustom.Show("会员升级方案未设置，请先到：会员管理 -> 参数设置 -> 方案设置 《会员等级参数设置》 设置", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                // The scheme value is a '|'-separated list handled in order, so a later entry
                // overwrites the grade set by an earlier one.
                string[] Str = tblScheme.Rows[0]["Sconfig_Value"].ToString().Trim().Split('|');
                DataTable tableone = mcbll.GetMemberCard("Mc_TotalMoney,Mc_CardType", " Mc_Number= '" + (StrNumber ?? "").Replace("'", "''") + "' and Mc_Status = '1'", " ID asc").Tables[0];
                DataRow[] drGrade1 = null;
                for (int s = 0; s < Str.Length; s++)
                {
                    #region
                    switch (Str[s].Trim())
                    {
                        case "MaximumAmount":
                            // MaximumAmount looks only at this single recharge and never lowers
                            // the grade. Example: grades start at 0, 1000 and 5000 and the card is
                            // on the 1000 grade. A 6000 recharge moves it to the 5000 grade, while
                            // a 500 recharge keeps the current one.
                            drGrade1 = tblGrade.Select("Mcgs_AmountStart <='" + Convert.ToDecimal(cmbRechargeAmount.Text) + "'", "Mcgs_AmountStart Desc");
                            if (drGrade1.Length > 0)
                            {
                                StrGrade = drGrade1[0]["Mcgs_GradeName"].ToString().Trim();
                                DataRow[] drGrade = tblGrade.Select("Mcgs_GradeName = '" + txtMemberCardType.Text.Trim() + "'");
                                if (drGrade.Length > 0)
                                {
                                    if (Convert.ToDecimal(drGrade[0]["Mcgs_AmountStart"]) < Convert.ToDecimal(drGrade1[0]["Mcgs_AmountStart"]))
                                    {
                                        StrGrade = drGrade1[0]["Mcgs_GradeName"].ToString();
                                    }
                                    else
                                    {
                                        StrGrade = txtMemberCardType.Text.Trim();
                                    }
                                }
                                else
                                {
                                    StrGrade = drGrade1[0]["Mcgs_GradeName"].ToString();
                                }
                            }
                            else
                            {
                                StrGrade = txtMemberCardType.Text.Trim();
                            }
                                break;
                        case "CumulativeAmount":
                            // CumulativeAmount uses the stored Mc_TotalMoney plus this recharge,
                            // without the donation. Example: total 4200 plus a 900 recharge gives
                            // 5100, which selects the grade starting at 5000. This needs a card
                            // row with Mc_Status '1'; with none, Rows[0] throws.
                            drGrade1 = tblGrade.Select("Mcgs_AmountStart <='" + (Convert.ToDecimal(tableone.Rows[0]["Mc_TotalMoney"]) + Convert.ToDecimal(cmbRechargeAmount.Text)) + "'", "Mcgs_AmountStart Desc");
                            if (drGrade1.Length > 0)
                            {
                                StrGrade = drGrade1[0]["Mcgs_GradeName"].ToString().Trim();
                            }
                            else
                            {
                                StrGrade = txtMemberCardType.Text.Trim();
                            }
                            break;
                    }
                    #endregion
                }
            }
            else
            {
                // With no grade table, the card type falls back to "普通卡".
                StrGrade = "普通卡";
            }
            #endregion 处理等级
        }

        #endregion
    }
}
