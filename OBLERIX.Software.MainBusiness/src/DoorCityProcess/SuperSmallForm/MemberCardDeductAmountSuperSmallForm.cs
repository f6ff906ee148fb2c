/*
 * A payment dialog for member cards. The operator types a card number, and the form looks it up in
 * a cached card view and shows its balance, points, grade and discounts. On OK it discounts the
 * payment amount and builds the deduction in one of two forms. With "sql" it fills StrReturnSql
 * with a single SQL batch. With "clist" it fills clist with CommandInfo objects. Both cover the
 * balance update, an amount-change log, a message record, the points balance and a points log, and
 * they are handed back through these public fields and IsSaveed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class MemberCardDeductAmountSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.MemberCardDeductAmountSuperSmallForm
    {
        public string strOrdNumber = "";
        /// <summary>
        /// Amount to charge. btnOK_Click overwrites it with the discounted value, so after OK it
        /// holds the amount actually deducted.
        /// </summary>
        public decimal PaymentAmount = 0;
        /// <summary>
        /// Chooses the output: "sql" fills StrReturnSql and "clist" fills clist. An empty value
        /// makes the Shown handler close the form.
        /// </summary>
        public string StrReturnType = "";
        /// <summary>
        /// Set true only at the end of btnOK_Click, just before closing. Cancel leaves it false.
        /// </summary>
        public bool IsSaveed = false;
        public List<OBLERIX.Helper.CommandInfo> clist = null;
        public string StrReturnSql = "";
        private BLL_ErpOrder orbll = new BLL_ErpOrder();
        private BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        private BLL_ErpSMSRecord rbll = new BLL_ErpSMSRecord();
        private BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        private BLL_ErpMemberCardPoints mcptsbll = new BLL_ErpMemberCardPoints();
        private BLL_ErpMemberCardGradeSet mcgsbll = new BLL_ErpMemberCardGradeSet();
        private BLL_ErpMemberCardPointsLOG mcpslogbll = new BLL_ErpMemberCardPointsLOG();
        private BLL_ErpMemberCardAmountChangeLOG mcclogbll = new BLL_ErpMemberCardAmountChangeLOG();
        /// <summary>
        /// Both tables are filled on the first text change and then reused for every lookup.
        /// btnRecharge_Click reloads tbl_TextQuery after a recharge.
        /// </summary>
        DataTable tbl_TextQuery = new DataTable();
        DataTable tblGradeSet = new DataTable();
        /// <summary>
        /// The Mc_Number of the card found by the last lookup, or empty when nothing matched. Both
        /// OK and recharge check it first.
        /// </summary>
        string StrCardNumber = "";
        public MemberCardDeductAmountSuperSmallForm()
        {
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside '...' both in DataTable.Select filters
        /// and in the SQL text built below. For example, O'Neil becomes O''Neil. A null value
        /// yields an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        protected override void MemberCardDeductAmountSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // Without a return type the form has nothing to produce, so it closes.
            if (StrReturnType == "")
            {
                MessageBoxCustom.Show("参娄类型未指定", "提示消息!", MessageBoxButtons.OK);
                this.Close();
            }
            // The MemberDiscount setting decides which discount panels appear. btnOK_Click applies
            // the recharge discount only when its panel is visible.
            Model_ErpSystemConfigure modelGradeSet = sgbll.GetModel("Sconfig_Code", "MemberDiscount");
            if (modelGradeSet.ID <= 0)
            {
                MessageBoxCustom.Show("会员折扣方案未设置，请先到：会员管理 -> 参数设置 -> 方案设置 《充值折扣与等级折扣设置》 设置", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The setting is a '|'-separated list. "RechargeDiscount|RatingDiscount" shows both
            // panels, and so does "JointlyDiscount" alone. Empty and unknown tokens are skipped,
            // and this loop only ever shows panels, never hides them.
            string[] gradeOptions = modelGradeSet.Sconfig_Value.Trim().Split('|');
            for (int i = 0; i < gradeOptions.Length; i++)
            {
                if (gradeOptions[i].Trim() != "")
                {
                    switch (gradeOptions[i].Trim())
                    {
                        case "RechargeDiscount":
                            this.panelRechargeDiscount.Visible = true;
                            break;
                        case "RatingDiscount":
                            this.panelatingDiscount.Visible = true;
                            break;
                        case "JointlyDiscount":
                            this.panelRechargeDiscount.Visible = true;
                            this.panelatingDiscount.Visible = true;
                            break;
                    }
                }
            }
            this.txtCardNumber.Focus();
        }
        protected override void txtCardNumber_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            string strTemp = this.txtCardNumber.Text.Trim();
            // If a query returns no rows, the table stays empty and the query is repeated on the
            // next keystroke.
            if (tbl_TextQuery.Rows.Count <= 0)
            {
                tbl_TextQuery = orbll.GetView_Custom("NewView_MemberMain_GoldMember", "", "", "*").Tables[0];
            }
            if(tblGradeSet.Rows.Count<=0)
            {
                tblGradeSet = mcgsbll.GetAllList("ID desc").Tables[0];
            }
            if(strTemp!="")
            {
                // Exact match on the trimmed text, so a partial number finds nothing and clears
                // the fields below.
                DataRow[] dr = tbl_TextQuery.Select("会员卡号 = '" + EscapeSql(this.txtCardNumber.Text.Trim()) + "'");
                if (dr.Length > 0)
                {
                    this.txtAvailableAmount.Text = dr[0]["金额"].ToString().Trim();
                    this.txtAvailablePoints.Text = dr[0]["积分"].ToString().Trim();
                    this.txtCardDate.Text = dr[0]["办卡日期"].ToString().Trim();
                    this.txtCardRating.Text = dr[0]["类型"].ToString().Trim();
                    this.txtHolder.Text = dr[0]["姓名"].ToString().Trim();
                    // The rating discount comes from the grade whose Mcgs_GradeName equals the
                    // card's "类型" value. With no such grade it is set to "0", which btnOK_Click
                    // treats as no rating discount.
                    DataRow[] GradeSetdr = tblGradeSet.Select("Mcgs_GradeName = '" + EscapeSql(dr[0]["类型"].ToString().Trim()) + "'");
                    if (GradeSetdr.Length > 0)
                    {
                        this.txtRatingDiscount.Text = GradeSetdr[0]["Mcgs_Discount"].ToString().Trim();
                    }
                    else
                    {
                        this.txtRatingDiscount.Text = "0";
                    }
                    this.txtRechargeDiscount.Text = dr[0]["折扣"].ToString().Trim();
                    this.txtSex.Text = dr[0]["性别"].ToString().Trim();
                    this.txtTelephone.Text = dr[0]["电话"].ToString().Trim();
                    // Only a match sets StrCardNumber, and the return skips the clearing below.
                    StrCardNumber = dr[0]["Mc_Number"].ToString().Trim();
                    return;
                }
                // On a miss, every field is blanked so data from an earlier card does not stay on
                // screen.
                this.txtAvailableAmount.Text = "";
                this.txtAvailablePoints.Text = "";
                this.txtCardDate.Text = "";
                this.txtCardRating.Text = "";
                this.txtHolder.Text = "";
                this.txtRatingDiscount.Text = "";
                this.txtRechargeDiscount.Text = "";
                this.txtSex.Text = "";
                this.txtTelephone.Text = "";
                StrCardNumber = "";
            }
            // Reached for an empty box and after a miss, so StrCardNumber is empty unless the last
            // lookup matched.
            StrCardNumber = "";
        }
        protected override void btnRecharge_Click(object sender, EventArgs e)
        {
            if(StrCardNumber!="")
            {
                // The recharge dialog gets the card's Mc_Number and the displayed number, holder
                // and grade.
                OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardRechargeSuperSmallForm frmThrs = new OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm.GoldCardRechargeSuperSmallForm();
                frmThrs.StrNumber = StrCardNumber;
                frmThrs.CardNumber = this.txtCardNumber.Text.Trim();
                frmThrs.CardName = this.txtHolder.Text.Trim();
                frmThrs.CardType = this.txtCardRating.Text.Trim();
                frmThrs.ShowDialog();
                if (frmThrs.IsSaveed)
                {
                    // After a saved recharge, the view is reloaded and the lookup re-run so the
                    // fields show the new balance.
                    tbl_TextQuery = orbll.GetView_Custom("NewView_MemberMain_GoldMember", "", "", "*").Tables[0];
                    this.txtCardNumber_EventTextBoxEx_TextChanged(this, null);
                }
            }
        }
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (StrCardNumber == "")
            {
                MessageBoxCustom.Show("请输入会员卡号！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The balance is compared with the amount before any discount. Text that is not a
            // number makes Convert.ToDecimal throw.
            if (Convert.ToDecimal(this.txtAvailableAmount.Text) < PaymentAmount)
            {
                MessageBoxCustom.Show("储值卡余额不足！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            DateTime time = System.DateTime.Now;
            string StrEmployeeID = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // Discounts are in tenths, so 9 means 90%. Take 200 with recharge discount 9: 200*9/10
            // = 180. A rating discount of 8 then gives 180*8/10 = 144. A discount of 0 leaves the
            // amount unchanged. The rating step is gated on its text box's visibility, not its
            // panel's.
            if (this.panelRechargeDiscount.Visible)
            {
                if (Convert.ToDecimal(this.txtRechargeDiscount.Text) > 0)
                {
                    PaymentAmount = PaymentAmount * Convert.ToDecimal(this.txtRechargeDiscount.Text) / 10;
                }
            }
            if (this.txtRatingDiscount.Visible)
            {
                if (Convert.ToDecimal(this.txtRatingDiscount.Text) > 0)
                {
                    PaymentAmount = PaymentAmount * Convert.ToDecimal(this.txtRatingDiscount.Text) / 10;
                }
            }
            // The statements are concatenated into one text in a fixed order: card balance,
            // amount-change log, message record, points balance, points log.
            if (StrReturnType == "sql")
            {
                // The balance is read again from the card view rather than taken from the cached
                // table. The update and the log therefore start from the stored Mc_Money, and the
                // message goes to the holder's phone (电话), which the card table does not hold.
                DataTable tblMemberCard = mcbll.GetView_Custom("NewView_MemberMain_GoldMember", "Mc_Number ='" + EscapeSql(StrCardNumber) + "'", "ID desc").Tables[0];
                decimal ExistingMoney = Convert.ToDecimal(tblMemberCard.Rows[0]["Mc_Money"]);
                // New balance = stored Mc_Money minus the discounted amount, for example 500 - 144
                // = 356. ExistingMoney keeps 500 as the log's original amount.
                decimal MembershipCardAmountConsumption = Convert.ToDecimal(tblMemberCard.Rows[0]["Mc_Money"]) - PaymentAmount;
                string remark = "支付订单(" + strOrdNumber + "), 支付金额" + PaymentAmount + "元,充值折扣："+this.txtRechargeDiscount.Text.Trim()+",等级折扣："+this.txtRatingDiscount.Text.Trim();
                StrReturnSql = " update tb_ErpMemberCard set Mc_Money = '" + MembershipCardAmountConsumption + "', Mc_UpdateDateTime = '" + time + "', Mc_UpdateName = '" + EscapeSql(StrEmployeeID) + "' where Mc_Number = '" + EscapeSql(StrCardNumber) + "'";
                StrReturnSql = StrReturnSql + " insert into tb_ErpMemberCardAmountChangeLOG (Mcacl_Number, Mcacl_Type, Mcacl_OriginalAmount, Mcacl_ExistingAmount, Mcacl_UseAmount, Mcacl_GiveAmount, Mcacl_PaymentMethod, Mcacl_PaymentBank, Mcacl_OrderNumber, Mcacl_Remark,Mcacl_CreateDatetime, Mcacl_CreateName) Values('" + EscapeSql(StrCardNumber) + "', '5', '" + ExistingMoney + "', '" + MembershipCardAmountConsumption + "', '" + PaymentAmount + "', '0','BEBACCAFEGECFBJFD', '', '" + EscapeSql(strOrdNumber) + "', '" + EscapeSql(remark) + "', '" + time + "', '" + EscapeSql(StrEmployeeID) + "') ";
                string StrContent = "您会员卡" + this.txtCardNumber.Text.Trim() + ",日期" + time.ToString("MM-dd") + "支付订单扣款" + PaymentAmount + "元，订单号：" + strOrdNumber;
                StrReturnSql = StrReturnSql + " insert into tb_ErpSMSRecord (Smsr_RecipientNumber, Smsr_Content, Smsr_SendCreateDatetime, Smsr_Status, Smsr_SendPeople, Smsr_CreateDatetime) Values('" + EscapeSql(tblMemberCard.Rows[0]["电话"]) + "','" + EscapeSql(StrContent) + "','" + time + "','暂未发送','" + EscapeSql(StrEmployeeID) + "','" + time + "') ";
                Model_ErpSystemConfigure model = sgbll.GetModel("Sconfig_Code", "RMBToPoint");
                // Points are earned per 100 paid at the RMBToPoint rate. For example, 144 at rate
                // 5 gives 1.44*5 = 7.2, which Convert.ToInt32 rounds to 7 (halves round to even).
                int MemberCardPoints = Convert.ToInt32((PaymentAmount / 100) * Convert.ToDecimal(model.Sconfig_Value));
                DataTable tblPoints = mcptsbll.GetList("Mcps_Number='" + EscapeSql(StrCardNumber) + "'", "ID desc").Tables[0];
                // The points log records available before, available after and earned points. With
                // 40 available and 7 earned it logs 40, 47, 7. When the card has no points row,
                // all three stay 0.
                int AvailablePoints = 0;
                int ExistingPoints = 0;
                int UsePoints = 0;
                if (tblPoints.Rows.Count > 0)
                {
                    AvailablePoints = Convert.ToInt32(tblPoints.Rows[0]["Mcps_AvailablePoints"]);
                    ExistingPoints = Convert.ToInt32(tblPoints.Rows[0]["Mcps_AvailablePoints"]) + MemberCardPoints;
                    UsePoints = MemberCardPoints;
                    // The newest points row gets the earned points added to both total and
                    // available. Without a row, a new row starts both at the earned points.
                    StrReturnSql = StrReturnSql + "update tb_ErpMemberCardPoints set Mcps_TotalPoints = '" + (Convert.ToInt32(tblPoints.Rows[0]["Mcps_TotalPoints"]) + MemberCardPoints) + "', Mcps_AvailablePoints = '" + (Convert.ToInt32(tblPoints.Rows[0]["Mcps_AvailablePoints"]) + MemberCardPoints) + "',Mcps_UpdateDateTime = '" + time + "', Mcps_UpdateName = '" + EscapeSql(StrEmployeeID) + "' where Mcps_Number = '" + EscapeSql(StrCardNumber) + "'";
                }
                else
                {
                    StrReturnSql = StrReturnSql + " insert into tb_ErpMemberCardPoints (Mcps_Number, Mcps_TotalPoints, Mcps_AvailablePoints, Mcps_UpdateDateTime, Mcps_UpdateName) Values('" + EscapeSql(StrCardNumber) + "','" + MemberCardPoints + "','" + MemberCardPoints + "','" + time + "','" + EscapeSql(StrEmployeeID) + "')";
                }
                StrReturnSql = StrReturnSql + " insert into tb_ErpMemberCardPointsLOG (MPlg_Number, MPlg_Type, MPlg_OriginalPoints, MPlg_ExistingPoints, MPlg_UsePoints, MPlg_RedeemArticle, MPlg_RedeemAmount, MPlg_OrderNumber, MPlg_ViceCardNumber, MPlg_Remark,MPlg_CreateDatetime, MPlg_CreateName) Values ('" + EscapeSql(StrCardNumber) + "', '3', '" + AvailablePoints + "', '" + ExistingPoints + "', '" + UsePoints + "', '', '0', '" + EscapeSql(strOrdNumber) + "', '', '', '" + time + "', '" + EscapeSql(StrEmployeeID) + "')";
            }
            else if (StrReturnType == "clist")
            {
                // Builds the same changes as command objects, in the same order. A fresh list
                // replaces any earlier one.
                clist = new List<CommandInfo>();
                OBLERIX.Model.Model_ErpMemberCardAmountChangeLOG Model_ErpMemberCardAmountChangeLOG = new OBLERIX.Model.Model_ErpMemberCardAmountChangeLOG();
                OBLERIX.Model.Model_ErpMemberCard Model_ErpMemberCard = mcbll.GetModel("Mc_Number", StrCardNumber);
                // The original amount is captured before the subtraction, so the log holds the
                // balance both before and after.
                Model_ErpMemberCardAmountChangeLOG.Mcacl_OriginalAmount = Model_ErpMemberCard.Mc_Money;
                Model_ErpMemberCard.Mc_Money = Model_ErpMemberCard.Mc_Money - PaymentAmount;
                Model_ErpMemberCard.Mc_UpdateDateTime = time;
                Model_ErpMemberCard.Mc_UpdateName = StrEmployeeID;
                // The card update is matched on ID.
                clist.Add(mcbll.GetUpdateCommandInfo(Model_ErpMemberCard, "ID", "=", "ID"));
                Model_ErpMemberCardAmountChangeLOG.Mcacl_Number = StrCardNumber;
                Model_ErpMemberCardAmountChangeLOG.Mcacl_Type = "5";
                Model_ErpMemberCardAmountChangeLOG.Mcacl_ExistingAmount = Model_ErpMemberCard.Mc_Money;
                Model_ErpMemberCardAmountChangeLOG.Mcacl_UseAmount = PaymentAmount;
                Model_ErpMemberCardAmountChangeLOG.Mcacl_GiveAmount = 0;
                Model_ErpMemberCardAmountChangeLOG.Mcacl_PaymentMethod = "BEBACCAFEGECFBJFD";
                Model_ErpMemberCardAmountChangeLOG.Mcacl_PaymentBank = "";
                Model_ErpMemberCardAmountChangeLOG.Mcacl_OrderNumber = strOrdNumber;
                Model_ErpMemberCardAmountChangeLOG.Mcacl_Remark = "支付订单(" + strOrdNumber + "), 支付金额" + PaymentAmount + "元,充值折扣："+this.txtRechargeDiscount.Text.Trim()+",等级折扣："+this.txtRatingDiscount.Text.Trim();
                Model_ErpMemberCardAmountChangeLOG.Mcacl_CreateDatetime = time;
                Model_ErpMemberCardAmountChangeLOG.Mcacl_CreateName = StrEmployeeID;
                clist.Add(mcclogbll.GetAddCommandInfo(Model_ErpMemberCardAmountChangeLOG, "ID"));
                // A text-message record is queued only when the masked telephone box has text. The
                // "sql" branch always inserts one, using the holder's phone.
                string StrTelephone = PublicCodeClasses.MaskedTextBoxExGetText(txtTelephone);
                if (StrTelephone != "")
                {
                    Model_ErpSMSRecord model = new Model_ErpSMSRecord();
                    model.Smsr_RecipientNumber = StrTelephone;
                    model.Smsr_Content = "您会员卡" + this.txtCardNumber.Text.Trim() + ",日期" + time.ToString("MM-dd") + "支付订单扣款" + PaymentAmount + "元，订单号：" + strOrdNumber;
                    model.Smsr_SendCreateDatetime = time;
                    model.Smsr_Status = "暂未发送";
                    model.Smsr_SendPeople = StrEmployeeID;
                    model.Smsr_CreateDatetime = time;
                    clist.Add(rbll.GetAddCommandInfo(model, "ID"));
                }
                Model_ErpSystemConfigure pointRateConfig = sgbll.GetModel("Sconfig_Code", "RMBToPoint");
                // Same points formula as the "sql" branch.
                int MemberCardPoints = Convert.ToInt32((PaymentAmount / 100) * Convert.ToDecimal(pointRateConfig.Sconfig_Value));
                OBLERIX.Model.Model_ErpMemberCardPoints Model_ErpMemberCardPoints = mcptsbll.GetModel("Mcps_Number", StrCardNumber);
                OBLERIX.Model.Model_ErpMemberCardPointsLOG Model_ErpMemberCardPointsLOG = new OBLERIX.Model.Model_ErpMemberCardPointsLOG();
                Model_ErpMemberCardPointsLOG.MPlg_Number = StrCardNumber;
                Model_ErpMemberCardPointsLOG.MPlg_Type = "3";
                // These defaults suit a card with no points record: original 0, and existing and
                // use both equal to the earned points. The else branch overwrites them from the
                // stored record.
                Model_ErpMemberCardPointsLOG.MPlg_OriginalPoints = 0;
                Model_ErpMemberCardPointsLOG.MPlg_ExistingPoints = MemberCardPoints;
                Model_ErpMemberCardPointsLOG.MPlg_UsePoints = MemberCardPoints;
                Model_ErpMemberCardPointsLOG.MPlg_RedeemArticle = "";
                Model_ErpMemberCardPointsLOG.MPlg_RedeemAmount = 0;
                Model_ErpMemberCardPointsLOG.MPlg_OrderNumber = strOrdNumber;
                Model_ErpMemberCardPointsLOG.MPlg_ViceCardNumber = "";
                Model_ErpMemberCardPointsLOG.MPlg_Remark = "";
                Model_ErpMemberCardPointsLOG.MPlg_CreateDatetime = time;
                Model_ErpMemberCardPointsLOG.MPlg_CreateName = StrEmployeeID;
                // An ID of 0 or less means no points record exists, so one is added with the
                // earned points as both total and available. Otherwise the earned points are added
                // to the stored values, for example 40 + 7 = 47.
                if (Model_ErpMemberCardPoints.ID <= 0)
                {
                    Model_ErpMemberCardPoints = new OBLERIX.Model.Model_ErpMemberCardPoints();
                    Model_ErpMemberCardPoints.Mcps_Number = StrCardNumber;
                    Model_ErpMemberCardPoints.Mcps_TotalPoints = MemberCardPoints;
                    Model_ErpMemberCardPoints.Mcps_AvailablePoints = MemberCardPoints;
                    Model_ErpMemberCardPoints.Mcps_UpdateDateTime = time;
                    Model_ErpMemberCardPoints.Mcps_UpdateName = StrEmployeeID;
                    clist.Add(mcptsbll.GetAddCommandInfo(Model_ErpMemberCardPoints, "ID"));
                }
                else
                {
                    Model_ErpMemberCardPointsLOG.MPlg_OriginalPoints = Model_ErpMemberCardPoints.Mcps_AvailablePoints;
                    Model_ErpMemberCardPointsLOG.MPlg_ExistingPoints = Model_ErpMemberCardPointsLOG.MPlg_ExistingPoints + Model_ErpMemberCardPoints.Mcps_AvailablePoints;
                    Model_ErpMemberCardPointsLOG.MPlg_UsePoints = MemberCardPoints;
                    Model_ErpMemberCardPoints.Mcps_TotalPoints = Model_ErpMemberCardPoints.Mcps_TotalPoints + MemberCardPoints;
                    Model_ErpMemberCardPoints.Mcps_AvailablePoints = Model_ErpMemberCardPoints.Mcps_AvailablePoints + MemberCardPoints;
                    Model_ErpMemberCardPoints.Mcps_UpdateDateTime = time;
                    Model_ErpMemberCardPoints.Mcps_UpdateName = StrEmployeeID;
                    clist.Add(mcptsbll.GetUpdateCommandInfo(Model_ErpMemberCardPoints, "ID", "=", "ID"));
                }
                // The points log is added last, after the points balance command.
                clist.Add(mcpslogbll.GetAddCommandInfo(Model_ErpMemberCardPointsLOG, "ID"));
            }
            // Reached for either return type. It is also reached when StrReturnType is neither
            // value, in which case nothing has been built.
            IsSaveed = true;
            this.Close();
        }
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves IsSaveed false and StrReturnSql and clist untouched.
            this.Close();
        }
    }
}
