/*
 * Builds a one-day finance report for a date chosen with year, month and day spinners. Shown fills
 * the spinners from the D_ fields or from today, sets Isbl, then runs BindSelect,
 * BindTotalPerformance and BindBank, and enables export, print and audit according to the user's
 * rights. BindSelect clears the grid and runs the bind actions that Binds picks for the checked
 * filter; each action appends rows for Day(), and BindTotal then sums the grid back into the total
 * boxes. Spinner changes go through DayChanged, which redoes both the performance figures and the
 * grid. Audit updates the source table of the selected row by ID and then rebinds; print sends the
 * grid with a summary read from the text boxes.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.CustomAttributes;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.ReportPrint;

namespace OBLERIX.Software.MainBusiness.StatisticalInquiry
{
    /// <summary>
    /// 日财务报表：由月报打开时带入的日期（DateTimeDay 与年、月、日）在显示时放进年、月、日选择框；
    /// 列出当天的订单收款、其它收入、支出、会员充值（与月报同样的查询与合计），可按类别筛选、财务审核、导出和打印
    /// </summary>
    public class FrmDayFinance : OBLERIX.Software.UI.StatisticalInquiry.FrmDayFinance
    {
        /// <summary>日期 yyyy-MM-dd</summary>
        public string DateTimeDay = "";
        /// <summary>
        /// When D_Year is not empty, Shown converts these three with Convert.ToDecimal. A caller
        /// that sets D_Year must therefore also set D_Month and D_Day to numeric text; a failed
        /// conversion is caught there and shown as a message.
        /// </summary>
        public string D_Year = "";
        public string D_Month = "";
        public string D_Day = "";
        /// <summary>
        /// 年、月、日已放好：此前选择框的 ValueChanged 不重新查询
        /// </summary>
        private bool Isbl = false;

        public FrmDayFinance()
        {
        }

        protected override void FrmDayFinance_Shown(object sender, EventArgs e)
        {
            // The wait form is closed both on the success path and in the catch, so an exception
            // still removes it.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                // Only D_Year is tested. An empty D_Year means today's date is used, whatever the
                // other two fields hold.
                if (D_Year != "")
                {
                    numYear.Value = Convert.ToDecimal(D_Year);
                    numMonth.Value = Convert.ToDecimal(D_Month);
                    numDay.Value = Convert.ToDecimal(D_Day);
                }
                else
                {
                    numYear.Value = DateTime.Now.Year;
                    numMonth.Value = DateTime.Now.Month;
                    numDay.Value = DateTime.Now.Day;
                }
                // Set only after the three spinners hold their final values. The ValueChanged
                // events raised by those assignments therefore returned early in DayChanged and
                // did not query with a half-set date.
                Isbl = true;
                // BindSelect catches and shows its own errors, so Shown goes on after it. An error
                // in BindTotalPerformance or BindBank instead jumps to the catch below, which
                // skips the three Enabled assignments.
                this.BindSelect();
                this.BindTotalPerformance();
                this.BindBank();
                // Each button is enabled only when the current user's day-finance rights include
                // the matching operating authority.
                this.btnExPort.Enabled = BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.DayFinanceCompetence, OperatingAuthority.DetailsData);
                this.btnPrint.Enabled = BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.DayFinanceCompetence, OperatingAuthority.Print);
                this.btnFinancialAudit.Enabled = BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.DayFinanceCompetence, OperatingAuthority.FinancialAudit);
                wait.CloseForm();
            }
            catch (Exception ex)
            {
                wait.CloseForm();
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// 所选的日期 yyyy-MM-dd（如 2 月 30 日这样的日期会抛出异常）
        /// </summary>
        private string Day()
        {
            // Example: spinners 2024, 3, 5 give "2024-03-05". Every query wraps its date column in
            // convert(varchar, ..., 120), which SQL Server renders as "yyyy-mm-dd hh:mi:ss", so
            // LIKE '%2024-03-05%' matches any time on that day.
            return new DateTime(Convert.ToInt32(numYear.Value), Convert.ToInt32(numMonth.Value), Convert.ToInt32(numDay.Value)).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 按选中的筛选重新显示：清空列表，执行该筛选的绑定方法，再加总
        /// </summary>
        public void BindSelect()
        {
            try
            {
                // Every bind method only appends rows, so the grid is emptied first. Without this,
                // switching filters would stack the old rows under the new ones.
                this.dgv.Rows.Clear();
                // Rows appear in the order of the returned actions; for the income filter, orders
                // come before other income.
                foreach (Action bind in Binds())
                {
                    bind();
                }
                // If a bind throws, control goes to the catch and BindTotal is skipped. The total
                // boxes then keep the previous figures while the grid may hold a partial list.
                this.BindTotal();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// 选中的筛选要执行的绑定方法（单选的 Checked 在 Click 时已更新）；“全部”为收款、其它收入、支出与会员充值
        /// </summary>
        private Action[] Binds()
        {
            // The first checked button in this sequence wins. radAll is not tested and reaches the
            // final return, as does a state with nothing checked. The income filter shows order
            // payments and other income but no member recharges.
            if (radIncome.Checked) return new Action[] { () => BindOrder(""), BindOtherIncome };
            if (radOperatingIncome.Checked) return new Action[] { () => BindOrder("") };
            if (radExpenditure.Checked) return new Action[] { BindCashExpenses };
            // Each condition begins with " and" because BindOrder appends it straight after its
            // date filter. This one keeps rows whose Pay_Category is "全款" or "预约收款", the two
            // categories BindTotal counts as orders.
            if (radOrderForm.Checked) return new Action[] { () => BindOrder(" and (Pay_Category='全款' or Pay_Category='预约收款')") };
            if (radReplenishment.Checked) return new Action[] { () => BindOrder(" and (Pay_Category='预约补款')") };
            if (radioPhotographyTwoPins.Checked) return new Action[] { () => BindOrder(" and (Pay_TwoPinsCategoryName='摄影二销')") };
            if (radMakeupTwoPins.Checked) return new Action[] { () => BindOrder(" and (Pay_TwoPinsCategoryName='化妆二销')") };
            if (radSelectionFilmsTwoPins.Checked) return new Action[] { () => BindOrder(" and (Pay_TwoPinsCategoryName='选片二销')") };
            if (radOtherIncome.Checked) return new Action[] { BindOtherIncome };
            if (radMemberRecharge.Checked) return new Action[] { GetMemberCardRechargeRecord };
            // Deposit rows are reached only through this filter. Their income/expense value is
            // "押金", which BindTotal adds to neither side.
            if (radDeposit.Checked) return new Action[] { BindDeposit };
            // The default list runs order payments, other income, expenses and member recharges,
            // and leaves out deposits.
            return new Action[] { () => BindOrder(""), BindOtherIncome, BindCashExpenses, GetMemberCardRechargeRecord };
        }

        /// <summary>
        /// All twelve filter handlers share one body. Which filter applies is read from the Checked
        /// flags in Binds, not from sender.
        /// </summary>
        protected override void radAll_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radIncome_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radOperatingIncome_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radExpenditure_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radOrderForm_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radReplenishment_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radioPhotographyTwoPins_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radMakeupTwoPins_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radSelectionFilmsTwoPins_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radOtherIncome_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radMemberRecharge_Click(object sender, EventArgs e) { BindSelect(); }
        protected override void radDeposit_Click(object sender, EventArgs e) { BindSelect(); }

        /// <summary>
        /// 当天订单收款记录；condition 为追加的类别条件（以 and 开头，空为全部）
        /// </summary>
        public void BindOrder(string condition)
        {
            BLL_ErpWagesSet bll = new BLL_ErpWagesSet();
            // The where text is the day's LIKE filter followed by condition, so an empty condition
            // lists every payment of the day.
            DataTable dt = bll.View_OrdersWagePaymentRecords("convert(varchar,Pay_CreateDatetime,120) like '%" + Day() + "%'" + condition).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // 订单上没有客户姓名时，是二销单或礼服租售单的收款：项目显示二销单名，客户显示其客户；否则客户为男、女客姓名
                bool noName = dr["Ord_CustomerName1"].ToString().Trim() == "";
                string project = noName && dr["Tsorder_Name"].ToString().Trim() != "" ? dr["Tsorder_Name"].ToString().Trim() : dr["Pay_OrdNumber"].ToString().Trim();
                // When the order has a first customer name, the two names are joined and a
                // trailing comma trimmed: "A" and "" give "A," and then "A". Otherwise
                // Tsorder_CustomerName is used, falling back to Cus_Name when it is blank.
                string client = !noName ? (dr["Ord_CustomerName1"].ToString().Trim() + "," + dr["Ord_CustomerName2"].ToString().Trim()).TrimEnd(',') : (dr["Tsorder_CustomerName"].ToString().Trim() != "" ? dr["Tsorder_CustomerName"].ToString().Trim() : dr["Cus_Name"].ToString().Trim());
                string category = dr["Pay_Category"].ToString();
                // "后期收款" rows are relabelled with a finer category: the receivable project when it
                // is "礼服出租" or "礼服出售", otherwise Pay_TwoPinsCategoryName.
                if (category == "后期收款")
                {
                    category = dr["Pay_ReceivableProject"].ToString() == "礼服出租" || dr["Pay_ReceivableProject"].ToString() == "礼服出售" ? dr["Pay_ReceivableProject"].ToString() : dr["Pay_TwoPinsCategoryName"].ToString();
                }
                // The eleven values are positional and must follow the grid's column order,
                // because BindTotal, the payment-method sum and the audit read them back by column
                // name. The amount is stored as N0 text (for example 1234 becomes "1,234" under
                // comma grouping), and this text is what later gets parsed and summed. An empty
                // audit state shows as "未审核/".
                this.dgv.Rows.Add(dr["ID"].ToString(), project, dr["Pay_UserName"].ToString(), client, Convert.ToDecimal(dr["Pay_AmountOf"]).ToString("N0"), category, "收入",
                    dr["Pay_CreateDatetime"].ToString().Trim(), dr["Pay_PaymentMethodName"].ToString().Trim(), dr["Pay_ThePayeeName"].ToString().Trim(),
                    dr["Pay_FinancialAudit"].ToString().Trim() == "" ? "未审核/" : dr["Pay_FinancialAudit"].ToString().Trim() + "/" + dr["Pay_FinancialAuditdPeopleName"].ToString().Trim());
            }
            // Clears any selection left after filling, so the audit button, which stops when
            // nothing is selected, acts only on a row the user picks.
            dgv.ClearSelection();
        }

        /// <summary>
        /// 当天其它收入（Oiae_Type 为“收入”）
        /// </summary>
        public void BindOtherIncome()
        {
            BindOtherIncomeAndExpenses("收入", "其它收入");
        }

        /// <summary>
        /// 当天支出（Oiae_Type 为“支出”）
        /// </summary>
        public void BindCashExpenses()
        {
            BindOtherIncomeAndExpenses("支出", "固定费用");
        }

        /// <summary>
        /// type serves as both the Oiae_Type filter and the grid's income/expense value, while
        /// category is a fixed label. BindTotal leaves "其它收入" out of operating income, and the
        /// audit sends "其它收入" rows and every "支出" row to tb_ErpOtherIncomeAndExpenses. These labels
        /// therefore decide both the totals and the audit target.
        /// </summary>
        private void BindOtherIncomeAndExpenses(string type, string category)
        {
            BLL_ErpOtherIncomeAndExpenses bll = new BLL_ErpOtherIncomeAndExpenses();
            DataTable dt = bll.View_ErpOtherIncomeAndExpenses("Oiae_Type='" + type + "' and convert(varchar,Oiae_IEDatetime,120) like '%" + Day() + "%'").Tables[0];
            // Here an empty audit state gives "/" plus the name rather than "未审核/". The audit
            // button still accepts such a row, since it only rejects text starting with "已审核".
            foreach (DataRow dr in dt.Rows)
            {
                // 收入显示付款人、付款方式；支出显示录单人，付款方式一律记作“现金”（与月报相同）
                this.dgv.Rows.Add(dr["ID"].ToString(), dr["Oiae_ProjectName"].ToString().Trim(), type == "收入" ? dr["Oiae_ThePayer"].ToString().Trim() : dr["User_Name"].ToString().Trim(),
                    dr["Oiae_Remark"].ToString().Trim(), Convert.ToDecimal(dr["Oiae_Money"]).ToString("N0"), category, type, dr["Oiae_IEDatetime"].ToString().Trim(),
                    type == "收入" ? dr["Oiae_PaymentMethodName"].ToString().Trim() : "现金", dr["Oiae_PersonHandlingName"].ToString().Trim(),
                    dr["Oiae_FinancialAuditState"].ToString().Trim() + "/" + dr["Oiae_FinancialAuditPeopleName"].ToString().Trim());
            }
            dgv.ClearSelection();
        }

        /// <summary>
        /// 当天会员充值记录
        /// </summary>
        public void GetMemberCardRechargeRecord()
        {
            BLL_ErpUser user = new BLL_ErpUser();
            BLL_ErpMemberCardRechargeRecord record = new BLL_ErpMemberCardRechargeRecord();
            // Unlike the order and other-income queries, this filter text starts with " and", as
            // BindDeposit's does.
            DataTable dt = record.GetView_MemberCardRechargeRecord(" and convert(varchar,Mcrr_CreateDatetime,120) like '%" + Day() + "%'").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // The creator ID is turned into a name once per row and used for both the handler
                // and payee columns. The auditor name takes a second lookup below.
                string name = user.GetUserName(dr["Mcrr_CreateName"].ToString().Trim());
                // The fixed category "会员充值" keeps these rows out of operating income in BindTotal
                // and routes their audit to tb_ErpMemberCardRechargeRecord.
                this.dgv.Rows.Add(dr["ID"].ToString(), dr["Mcrr_RechargeName"].ToString().Trim(), name, dr["Cus_Name"].ToString().Trim(),
                    Convert.ToDecimal(dr["Mcrr_RechargeAmount"]).ToString("N0"), "会员充值", "收入", dr["Mcrr_CreateDatetime"].ToString().Trim(),
                    dr["Mcrr_PaymentMethodName"].ToString().Trim(), name,
                    dr["Mcrr_FinancialAudit"].ToString().Trim() == "" ? "未审核/" : dr["Mcrr_FinancialAudit"].ToString().Trim() + "/" + user.GetUserName(dr["Mcrr_FinancialAuditName"].ToString().Trim()));
            }
            dgv.ClearSelection();
        }

        /// <summary>
        /// 当天礼服租售单收的押金（不计入收入与支出）
        /// </summary>
        public void BindDeposit()
        {
            BLL_ErpDressSaleRentalOrder bll = new BLL_ErpDressSaleRentalOrder();
            // Lists only rental/sale orders created that day with a deposit above zero.
            DataTable dt = bll.View_DressSaleRentalOrder(" and Dsro_MortgageAmount > 0 and convert(varchar,Dsro_CreateDateTime,120) like '%" + Day() + "%'").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // These rows leave payment method and audit empty. No audit branch matches
                // "礼服押金"/"押金", so auditing one runs no update, and an empty payment method never
                // matches a combo entry.
                this.dgv.Rows.Add(dr["ID"].ToString(), dr["Dsro_Number"].ToString().Trim(), dr["经手人"].ToString().Trim(), dr["Cus_Name"].ToString().Trim(),
                    Convert.ToDecimal(dr["Dsro_MortgageAmount"]).ToString("N0"), "礼服押金", "押金", dr["Dsro_CreateDateTime"].ToString().Trim(), "", dr["经手人"].ToString().Trim(), "");
            }
            dgv.ClearSelection();
        }

        /// <summary>
        /// 由列表中的行加总收入、营业收入、支出、净收入与订单数（与月报相同的规则）
        /// </summary>
        public void BindTotal()
        {
            // Worked example: a 1,000 "全款" cash payment, a 500 "预约补款" paid by "储值卡扣款", 200 of
            // "其它收入" and a 300 expense. These give total revenue 1,200, operating income 1,500,
            // expenditure 300, net income 900 and one order.
            decimal TotalRevenue = 0, OperatingIncome = 0, TotalExpenditure = 0;
            int PayOrdNumber = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Parses the N0 text written by the bind methods, so the sums use the rounded
                // amounts shown in the grid.
                decimal Amount = Convert.ToDecimal(row.Cells["Amount"].Value);
                string ItemCategory = row.Cells["ItemCategory"].Value.ToString();
                string IncomeExpenditure = row.Cells["IncomeExpenditure"].Value.ToString();
                if (IncomeExpenditure == "收入")
                {
                    // Stored-value card deductions count toward operating income but not toward
                    // total revenue.
                    if (row.Cells["Payment"].Value.ToString() != "储值卡扣款")
                    {
                        TotalRevenue += Amount;
                    }
                    if (ItemCategory != "其它收入" && ItemCategory != "会员充值")
                    {
                        OperatingIncome += Amount;
                    }
                }
                if (IncomeExpenditure == "支出")
                {
                    TotalExpenditure += Amount;
                }
                // Counts payment rows, not distinct orders: two "全款" payments on one order count
                // as two.
                if (ItemCategory == "全款" || ItemCategory == "预约收款")
                {
                    PayOrdNumber++;
                }
            }
            this.txtTotalRevenue.Text = TotalRevenue.ToString("N0");
            this.txtOperatingIncome.Text = OperatingIncome.ToString("N0");
            this.txtTotalExpenditure.Text = TotalExpenditure.ToString("N0");
            // Net income is computed from the text boxes just written, so it is the exact
            // difference of the two figures displayed.
            this.txtNetIncome.Text = (Convert.ToDecimal(this.txtTotalRevenue.Text) - Convert.ToDecimal(this.txtTotalExpenditure.Text)).ToString("N0");
            this.txtOrderNumber.Text = PayOrdNumber.ToString();
            // The count includes deposit rows, which the sums above ignore.
            this.lblCount.Text = dgv.Rows.Count.ToString();
        }

        /// <summary>
        /// 当天业绩（所签订单、备拍与其它二销）、已收、总欠款与礼服押金
        /// </summary>
        public void BindTotalPerformance()
        {
            // Day() runs before any query, so an impossible date throws here before anything has
            // changed; DayChanged relies on this.
            string time = Day();
            BLL_FinancialStatements bll = new BLL_FinancialStatements();
            // Each sum query returns one row. A SQL SUM over no rows is NULL, which arrives as
            // DBNull with an empty ToString, and the checks turn it into 0. Only orders with
            // ord_class '1' count toward pre.
            DataTable dt = bll.GetSumOrderAmount(" convert(varchar,Ord_CreateDatetime,120) like '%" + time + "%' and ord_class='1'").Tables[0];
            decimal pre = dt.Rows[0]["Ord_SeriesPrice"].ToString() == "" ? 0 : Convert.ToDecimal(dt.Rows[0]["Ord_SeriesPrice"]);
            dt = new BLL_ErpPlusPickItems().GetSum(" convert(varchar,Plu_CreateTime,120) like '%" + time + "%'").Tables[0];
            decimal late = dt.Rows[0]["Plu_Amount"].ToString() == "" ? 0 : Convert.ToDecimal(dt.Rows[0]["Plu_Amount"]);
            dt = bll.GetSumOtherTwoPinsAmount(" convert(varchar,Tsorder_CreateDatetime,120) like '%" + time + "%' ").Tables[0];
            decimal tot = dt.Rows[0]["Tsorder_Money"].ToString() == "" ? 0 : Convert.ToDecimal(dt.Rows[0]["Tsorder_Money"]);
            BLL_ErpPayment pay = new BLL_ErpPayment();
            dt = pay.GetSum(" convert(varchar,Pay_CreateDatetime,120) like '%" + time + "%' ").Tables[0];
            decimal received = dt.Rows[0]["Pay_AmountOf"].ToString() == "" ? 0 : Convert.ToDecimal(dt.Rows[0]["Pay_AmountOf"]);

            // Example: pre 10,000, late 2,000 and tot 500 give total performance 12,500 and late
            // results 2,500.
            this.txtTotalPerformance.Text = (pre + late + tot).ToString("N0");
            this.txtPreliminaryResults.Text = pre.ToString("N0");
            this.txtLateResults.Text = (late + tot).ToString("N0");
            this.txtReceived.Text = received.ToString("N0");
            // GetSumArrears and GetDressDepositSum take no date from this form, so in this code
            // these two boxes do not follow the selected day.
            this.txtArrears.Text = Convert.ToDecimal(pay.GetSumArrears()).ToString("N0");
            this.txtDeposit.Text = new BLL_ErpWagesSet().GetDressDepositSum().ToString("N0");
        }

        /// <summary>
        /// 支付方式：“支付方式”类别的子类别，首项为空
        /// </summary>
        public void BindBank()
        {
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            // The first row of the ID-descending result for that class code is taken as the
            // parent. Its child categories become the combo items, also in descending ID order.
            DataTable PaymentDT = bll.GetList("Sc_ClassCode='BEBACCAFCCEAGAIHH'", "ID desc").Tables[0];
            DataTable Bank_dt = bll.GetList("Sc_ClassParentID=" + PaymentDT.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbPay_PaymentMethod.DataSource = Bank_dt;
            this.cmbPay_PaymentMethod.ValueMember = "Sc_ClassCode";
            this.cmbPay_PaymentMethod.DisplayMember = "Sc_ClassName";
            // The blank row is inserted into the table after binding, so it appears at the top of
            // the list. Selecting it leaves Text empty, and the handler below then shows 0.
            DataRow row = Bank_dt.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            Bank_dt.Rows.InsertAt(row, 0);
            this.cmbPay_PaymentMethod.SelectedIndex = 0;
        }

        /// <summary>
        /// 所选支付方式在列表中的金额合计
        /// </summary>
        protected override void cmbPay_PaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal pan = 0;
            // An empty combo text, as for the blank entry, skips the loop and shows 0.
            if (!string.IsNullOrEmpty(this.cmbPay_PaymentMethod.Text))
            {
                foreach (DataGridViewRow row in this.dgv.Rows)
                {
                    // Matches the display text against the grid's payment column and adds incomes
                    // and expenses alike. Since expense rows always show "现金", a cash income of
                    // 1,000 and a cash expense of 300 show 1,300.
                    if (row.Cells["Payment"].Value.ToString() == this.cmbPay_PaymentMethod.Text)
                    {
                        pan += Convert.ToDecimal(row.Cells["Amount"].Value);
                    }
                }
            }
            this.txtBankMoney.Text = pan.ToString("N0");
        }

        /// <summary>
        /// 修改年、月、日后按当前筛选重新查询
        /// </summary>
        private void DayChanged()
        {
            // Isbl stays false until Shown has placed the date, which keeps the spinner
            // assignments there from querying.
            if (!Isbl)
            {
                return;
            }
            try
            {
                // 先算业绩：本月没有的日子（如 2 月 30 日）在此停下，只提示一次
                this.BindTotalPerformance();
                this.BindSelect();
                // The combo and bank total are reset because the old sum belonged to the previous
                // day's rows.
                this.cmbPay_PaymentMethod.Text = "";
                this.txtBankMoney.Text = "0";
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// Example: with 2024-01-31 shown, setting the month to 2 gives 2024-02-31.
        /// BindTotalPerformance throws, so the grid and totals keep January 31 until the day is
        /// lowered.
        /// </summary>
        protected override void numYear_ValueChanged(object sender, EventArgs e) { DayChanged(); }
        protected override void numMonth_ValueChanged(object sender, EventArgs e) { DayChanged(); }
        protected override void numDay_ValueChanged(object sender, EventArgs e) { DayChanged(); }

        /// <summary>
        /// 财务审核：把选中的收款、其它收入/支出或会员充值记为“已审核”，审核人为当前用户
        /// </summary>
        protected override void btnFinancialAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Only SelectedRows[0] is audited, even when several rows are selected.
                if (this.dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要审核的数据！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                DataGridViewRow row = this.dgv.SelectedRows[0];
                // Matches the "state/person" text built by the bind methods.
                if (row.Cells["FinancialAudit"].Value.ToString().StartsWith("已审核"))
                {
                    MessageBoxCustom.Show("此记录已审核！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (MessageBoxCustom.Show("你确定要审核吗？", "提示消息!", MessageBoxButtons.YesNo, null) != DialogResult.Yes)
                {
                    return;
                }
                string ItemCategory = row.Cells["ItemCategory"].Value.ToString();
                string IncomeExpenditure = row.Cells["IncomeExpenditure"].Value.ToString();
                string sql = null;
                // The order of tests matters. Recharge rows are checked first, then "其它收入" and
                // every "支出" row, so only the remaining income rows, the order payments, reach
                // tb_ErpPayment.
                if (ItemCategory == "会员充值")
                {
                    sql = "update tb_ErpMemberCardRechargeRecord set Mcrr_FinancialAudit = '已审核', Mcrr_FinancialAuditName = @User where ID = @ID";
                }
                else if (ItemCategory == "其它收入" || IncomeExpenditure == "支出")
                {
                    sql = "update tb_ErpOtherIncomeAndExpenses set Oiae_FinancialAuditState = '已审核', Oiae_FinancialAuditPeople = @User where ID = @ID";
                }
                else if (IncomeExpenditure == "收入")
                {
                    sql = "update tb_ErpPayment set Pay_FinancialAudit = '已审核', Pay_FinancialAuditdPeople = @User where ID = @ID";
                }
                // Rows that match no branch, such as deposits, pass the confirmation but run
                // nothing and show no message.
                if (sql != null)
                {
                    // The ID comes from the row's first value and the auditor is the logged-in
                    // user's employee ID; both are passed as parameters.
                    SQLHelper.ExecuteSql(sql, new SqlParameter("@User", SuccessfulLogin.LoginUserModel.User_EmployeeID), new SqlParameter("@ID", Convert.ToInt32(row.Cells["ID"].Value)));
                    MessageBoxCustom.Show("审核成功！", "提示消息!", MessageBoxButtons.OK, null);
                    // Rebinding refreshes the audit column and the totals, and clears the
                    // selection.
                    this.BindSelect();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        protected override void btnExPort_Click(object sender, EventArgs e)
        {
            try
            {
                this.dgv.ExportDataTable();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// 打印：列表与合计交给日财务报表的固定格式
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The summary is read from the text boxes, so it prints whatever the last load
                // computed. A "|" follows the date title, and "\r\n" starts the second line of
                // figures.
                string StrText = Convert.ToDateTime(Day()).ToString("yyyy年MM月dd日") + "|总收入：" + this.txtTotalRevenue.Text.Trim() + "     营业收入：" + this.txtOperatingIncome.Text.Trim() + "     总支出：" + this.txtTotalExpenditure.Text.Trim() + "     净收入：" + this.txtNetIncome.Text.Trim()
                    + "     订单数：" + this.txtOrderNumber.Text.Trim() + "     \r\n总业绩：" + this.txtTotalPerformance.Text.Trim() + "     前期业绩：" + this.txtPreliminaryResults.Text.Trim() + "     二销业绩:" + this.txtLateResults.Text.Trim()
                    + "     总已收：" + this.txtReceived.Text.Trim();
                Hashtable ht = new Hashtable();
                ht["dgvData"] = this.dgv;
                ht["StrText"] = StrText;
                // The grid and the summary are handed to the fixed format under the keys "dgvData"
                // and "StrText".
                new ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.财务报表日, ht);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
