/*
 * Builds a yearly finance screen for the year in numYear. It fills a detail grid dgv with order
 * payments, other income, expenses and member-card top-ups, fills a twelve-row month grid
 * dgvMonth, and sets summary text boxes. Each list method queries a BLL view with a condition that
 * matches the year text inside the record's style-120 datetime text, then appends one eleven-cell
 * row per record in a shared layout, so BindTotal can total any mix of rows by their Amount,
 * ItemCategory, Payment and IncomeExpenditure cells. The Shown handler sets the year once and
 * loads everything, option clicks clear and refill dgv and then re-total it, and a year change
 * rebuilds the month grid, re-runs the checked option and refreshes the performance boxes. Lookup
 * tables of two-sales and dress orders are cached in fields on first use, and printing passes
 * dgvMonth plus a summary string to the report printer.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using OBLERIX.Software.UI;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Helper;

using OBLERIX.CustomAttributes;
using OBLERIX.Software.MainBusiness.ReportPrint;

namespace OBLERIX.Software.MainBusiness.StatisticalInquiry
{
    public partial class FrmYearFinance : UI.StatisticalInquiry.FrmYearFinance
    {
        //是否已加载
        bool Isbl = false;

        /// <summary>
        /// 二销订单数据访问实体
        /// </summary>
        BLL_ErpTwoSalesOrder TwoSalesOrderbll = new BLL_ErpTwoSalesOrder();

        /// <summary>
        /// 礼服出租订单数据访问实体
        /// </summary>
        BLL_ErpDressSaleRentalOrder DressSaleRentalOrderBll = new BLL_ErpDressSaleRentalOrder();
        /// <summary>
        /// 二销订单数据源
        /// </summary>
        DataTable TwoSalesOrderdt = null;
        /// <summary>
        /// 礼服订单数据源
        /// </summary>
        DataTable DressSaleRentalOrderdt = null;

        /// <summary>
        /// Does no setup of its own; all data loading waits for the Shown event override below.
        /// </summary>
        public FrmYearFinance()
        {
        }

        /// <summary>
        /// 显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmYearFinance_Shown(object sender, EventArgs e)
        {
            // The wait form is shown before any query runs and is closed both on the success path
            // and in the catch, so a failure during loading does not leave it open.
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {
                // Isbl is still false on the first showing, so the year is set before the flag
                // flips; numYear_ValueChanged checks the same flag, so this assignment does not
                // start its reload and the data is loaded once by the calls below.
                if (!Isbl)
                {
                    // Takes the four-digit year text of the local clock and converts it to decimal
                    // for the numeric box.
                    numYear.Value = Convert.ToDecimal(System.DateTime.Now.ToString("yyyy"));
                    Isbl = true;
                }
                // Order matters: BindAll fills dgv before BindBank binds the payment-method combo
                // whose handler sums dgv, and Bind must create the twelve month rows before
                // BindDayReport writes into their cells.
                BindAll();
                BindTotalPerformance();
                BindBank();
                //绘制DataGridView月数据列表
                Bind();
                BindDayReport();
                //权限控制
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.YearFinanceCompetence,
                        OperatingAuthority.ExportTables))
                {
                    // Export is enabled only when GetRights grants the ExportTables right under
                    // YearFinanceCompetence to the current user; otherwise the button stays
                    // disabled for the life of this showing.
                    btnExPort.Enabled = true;
                }
                else
                { 
                    btnExPort.Enabled = false; 
                }
                //权限控制，打印
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.YearFinanceCompetence,
                        OperatingAuthority.Print))
                {
                    // Printing is gated the same way by the Print right, so btnPrint_Click can
                    // only run for users holding it.
                    btnPrint.Enabled = true;
                }
                else
                {
                    btnPrint.Enabled = false;
                }
                waitForm.CloseForm();
                waitForm = null;
            }
            catch
            {
                // Any exception during loading ends here: the wait form closes but no message is
                // shown, unlike the option handlers, which show the exception text. Boxes not yet
                // reached keep their earlier values.
                waitForm.CloseForm();
                waitForm = null;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radAll_Click(object sender, EventArgs e)
        {
            try
            {
                // BindAll clears dgv itself, so this handler only adds error reporting around the
                // full rebuild.
                BindAll();
            }
            catch (Exception ee)
            {
                // A failing query or conversion shows its message here; rows added before the
                // failure stay in dgv and BindTotal is not reached, so the summary boxes keep
                // their previous values.
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 绑定所有
        /// </summary>
        public void BindAll()
        {
            // Clearing first makes each call replace the grid. The four sources are then appended
            // in a fixed order (orders, other income, expenses, member top-ups) before BindTotal
            // totals whatever ended up in dgv.
            dgv.Rows.Clear();
            //订单应收款
            BindOrdersReceivables();
            //其他收入
            BindOtherIncome();
            //现金收支
            BindCashExpenses();
            //会员卡充值记录
            GetMemberCardRechargeRecord();
            // Totals are computed from the grid just filled, so this call must come after all four
            // sources.
            BindTotal();
        }

        /// <summary>
        /// 查询收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radIncome_Click(object sender, EventArgs e)
        {
            try
            {
                // Income view: order payments plus other income only, so expenses and member
                // top-ups are absent and total expenditure shows 0.
                dgv.Rows.Clear();
                //订单应收款
                BindOrdersReceivables();
                //其他收入
                BindOtherIncome();
                BindTotal();

            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 查询营业收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radOperatingIncome_Click(object sender, EventArgs e)
        {
            try
            {
                // Operating-income view lists only order payments, so every row is income and none
                // carries 其它收入, making total and operating income equal unless some payments used
                // 储值卡扣款.
                dgv.Rows.Clear();
                //订单应收款
                BindOrdersReceivables();
                BindTotal();

            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 查询支出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radExpenditure_Click(object sender, EventArgs e)
        {
            try
            {
                // Expense view: every row is 支出, so total and operating income are 0 and net
                // income is the negative of expenditure, e.g. expenses of 150 give net -150.
                dgv.Rows.Clear();
                //现金收支
                BindCashExpenses();
                BindTotal();


            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 订单金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radOrderForm_Click(object sender, EventArgs e)
        {
            try
            {
                // BindOrder builds its filter from whichever option is Checked at call time, so
                // this handler relies on radOrderForm already being checked when it runs.
                dgv.Rows.Clear();
                BindOrder();
                BindTotal();


            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 预约补款金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radReplenishment_Click(object sender, EventArgs e)
        {
            try
            {
                // Same BindOrder call as the other order options; the 预约补款 clause is chosen inside
                // BindOrder by radReplenishment.Checked, not by which handler ran.
                dgv.Rows.Clear();
                BindOrder();
                BindTotal();


            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 二销摄影
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radioPhotographyTwoPins_Click(object sender, EventArgs e)
        {
            try
            {
                // BindOrder narrows the payments by Pay_TwoPinsCategoryName when
                // radioPhotographyTwoPins is checked.
                dgv.Rows.Clear();
                BindOrder();
                BindTotal();


            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 二销化妆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radMakeupTwoPins_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the BindOrder path; its filter comes from radMakeupTwoPins.Checked.
                dgv.Rows.Clear();
                BindOrder();
                BindTotal();


            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 二销引导
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radTwoGuidePins_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the BindOrder path; its filter comes from radTwoGuidePins.Checked.
                dgv.Rows.Clear();
                BindOrder();
                BindTotal();


            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 二销选片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radSelectionFilmsTwoPins_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the BindOrder path; its filter comes from
                // radSelectionFilmsTwoPins.Checked.
                dgv.Rows.Clear();
                BindOrder();
                BindTotal();


            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 其他收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radOtherIncome_Click(object sender, EventArgs e)
        {
            try
            {
                // Every row added here carries category 其它收入, so operating income shows 0 while
                // total income shows their sum.
                dgv.Rows.Clear();
                //其他收入
                BindOtherIncome();
                BindTotal();

            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 查询会员充值记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radMemberRecharge_Click(object sender, EventArgs e)
        {
            try
            {
                // Member top-up rows are income whose category is 会员充值, so they count toward both
                // total and operating income.
                dgv.Rows.Clear();
                //会员卡充值记录
                GetMemberCardRechargeRecord();
                BindTotal();

            }
            catch (Exception ee)
            {
                MessageBoxCustom.Show(ee.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        protected override void numYear_ValueChanged(object sender, EventArgs e)
        {
            // Ignored until the Shown handler has set the first year, so the assignment made there
            // does not run a second full load.
            if (Isbl)
            {
                WaitForm waitForm = new WaitForm();
                waitForm.ShowForm(this);
                // Bind rebuilds the twelve month rows before BindDayReport fills them, and
                // BindSelect re-runs the checked option against the new year, which also re-totals
                // dgv.
                try
                {
                    //月份
                    Bind();
                    //绑定查询条件
                    BindSelect();
                    //营销业绩统计
                    BindTotalPerformance();
                    //日报
                    cmbPay_PaymentMethod.Text = "";
                    // The combo text is blanked and the bank sum reset because the old sum came
                    // from the previous year's dgv rows.
                    txtBankMoney.Text = "0";
                    BindDayReport();
                    waitForm.CloseForm();
                    waitForm = null;
                }
                catch (Exception ex)
                {
                    waitForm.CloseForm();
                    waitForm = null;
                    // Errors from BindAll also arrive here when radAll is checked, because
                    // BindSelect calls it without a handler's own try/catch.
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }

            }
        }

        /// <summary>
        /// 绑定月报
        /// </summary>
        public void Bind()
        {
            // Clearing first keeps the grid at exactly twelve rows however often the year changes.
            dgvMonth.Rows.Clear();
            for (int i = 1; i <= 12; i++)
            {
                DataTable dt = new DataTable();
                //添加行
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                // Each row holds only its month number, 1 to 12; BindDayReport and
                // dgvMonth_DoubleClick read the month back from the row's DayNumber cell.
                cell.Value = i;
                row.Cells.Add(cell);
                dgvMonth.Rows.Add(row);
                // Clearing the selection after each add leaves no month selected, so a
                // double-click needs the user to pick a row first.
                dgvMonth.ClearSelection();
            }
        }

        /// <summary>
        /// 绑定订单应收款
        /// </summary>
        public void BindOrdersReceivables()
        {
            // Lists every order payment of the year from View_OrdersWagePaymentRecords; the
            // condition converts Pay_CreateDatetime to style-120 text and matches the year text
            // anywhere in it.
            BLL_ErpWagesSet bll = new BLL_ErpWagesSet();
            string year = numYear.Value.ToString();
            DataTable dt = bll.View_OrdersWagePaymentRecords("convert(varchar,Pay_CreateDatetime,120) like '%" + year
                + "%'").Tables[0];
            // The lookup tables load only when there is at least one payment and only once per
            // form instance: the null checks keep the first full load, made with an empty filter,
            // for later calls and for BindOrder, and it is not reloaded on a year change.
            if (dt.Rows.Count > 0)
            {
                //查询二销订单信息
                if (TwoSalesOrderdt == null)
                {
                    TwoSalesOrderdt = TwoSalesOrderbll.GetView_TwoSalesOrder("").Tables[0];
                }
                //查询礼服订单信息
                if (DressSaleRentalOrderdt == null)
                {
                    DressSaleRentalOrderdt = DressSaleRentalOrderBll.View_DressSaleRentalOrder("").Tables[0];
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //添加行
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // When Ord_CustomerName1 is blank after trimming, the payment's order number
                    // is matched against Tsorder_Number and the first match's Tsorder_Name is
                    // shown; with no match, or when the name is present, the trimmed order number
                    // is shown.
                    if (string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString().Trim()))
                    {
                        DataRow[] rows = TwoSalesOrderdt.Select(" Tsorder_Number='" + dt.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                        if (rows.Length > 0)
                        {
                            cell.Value = rows[0]["Tsorder_Name"].ToString();
                        }
                        else
                        {
                            cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                        }
                    }
                    else
                    {
                        cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Pay_UserName"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // With a blank Ord_CustomerName1 the customer comes from the two-sales order's
                    // Tsorder_CustomerName, else from the dress order's Cus_Name matched by
                    // Dsro_Number; if neither matches, the cell keeps a null value, which
                    // BindTotal never reads.
                    if (string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString().Trim()))
                    {
                        DataRow[] rows = TwoSalesOrderdt.Select(" Tsorder_Number='" + dt.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                        if (rows.Length > 0)
                        {
                            cell.Value = rows[0]["Tsorder_CustomerName"].ToString();
                        }
                        else
                        {
                            DataRow[] rowdsro = DressSaleRentalOrderdt.Select("  Dsro_Number='" + dt.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                            if (rowdsro.Length > 0)
                            {
                                cell.Value = rowdsro[0]["Cus_Name"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // With both names present they are joined with a comma, e.g. A and B give
                        // "A,B"; with only the first name present it is shown alone.
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString())
                        && !string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName2"].ToString()))
                        {
                            cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString()
                            + "," + dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString())
                                && string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName2"].ToString()))
                        {
                            cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString();
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName2"].ToString()) &&
                            string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString()))
                        {
                            cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        }
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Amounts are stored as "N0" text, rounded to whole units with current-culture
                    // group separators, e.g. 1234.5 becomes "1,235" under comma grouping;
                    // BindTotal and the combo handler parse this text back. A DBNull amount makes
                    // Convert.ToDecimal throw, stopping the loop with earlier rows already added.
                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Rows not in 后期收款 show their Pay_Category; 后期收款 rows show the receivable
                    // project when it is 礼服出租 or 礼服出售 and otherwise the two-sales category name.
                    // BindTotal counts an order only when this cell is 全款 or 预约收款.
                    if (dt.Rows[i]["Pay_Category"].ToString() != "后期收款")
                    {
                        cell.Value = dt.Rows[i]["Pay_Category"].ToString();
                    }
                    else
                    {
                        if (dt.Rows[i]["Pay_ReceivableProject"].ToString() == "礼服出租"
                            || dt.Rows[i]["Pay_ReceivableProject"].ToString() == "礼服出售")
                        {
                            cell.Value = dt.Rows[i]["Pay_ReceivableProject"].ToString();
                        }
                        else
                        {

                            cell.Value = dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString();
                        }
                    }
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // Every order payment is marked 收入, which BindTotal uses to route its amount
                    // into the income totals.
                    cell.Value = "收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Pay_CreateDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Pay_ThePayeeName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The conditional binds looser than the concatenation: an empty audit state
                    // gives "未审核/" with no name, otherwise the state, a slash and the auditor
                    // name.
                    cell.Value = (dt.Rows[i]["Pay_FinancialAudit"].ToString().Trim() == "" ? "未审核/" : dt.Rows[i]["Pay_FinancialAudit"].ToString().Trim()
                        + "/" + dt.Rows[i]["Pay_FinancialAuditdPeopleName"].ToString().Trim());
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }

        /// <summary>
        /// 绑定其他收入
        /// </summary>
        public void BindOtherIncome()
        {
            // Loads only records whose Oiae_Type is 收入 for the year, dated by Oiae_IEDatetime
            // rather than a creation time.
            string year = numYear.Value.ToString();
            BLL_ErpOtherIncomeAndExpenses bll = new BLL_ErpOtherIncomeAndExpenses();
            DataTable dt = bll.View_ErpOtherIncomeAndExpenses("Oiae_Type='收入' and  convert(varchar,Oiae_IEDatetime,120) like '%" + year + "%'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //添加行
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The project name takes the order-number position and the remark takes the
                    // customer position, keeping the eleven-cell layout shared with the other
                    // sources.
                    cell.Value = dt.Rows[i]["Oiae_ProjectName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_ThePayer"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_Remark"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Oiae_Money"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The fixed category 其它收入 is what BindTotal uses to keep these rows out of
                    // operating income while still counting them in total income.
                    cell.Value = "其它收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_IEDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_PaymentMethodName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_PersonHandlingName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Unlike order rows, an empty audit state is not replaced, so the cell can
                    // read just "/" followed by the auditor name.
                    cell.Value = dt.Rows[i]["Oiae_FinancialAuditState"].ToString().Trim() + "/"
                        + dt.Rows[i]["Oiae_FinancialAuditPeopleName"].ToString().Trim();
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }

        /// <summary>
        /// 绑定现金支出
        /// </summary>
        public void BindCashExpenses()
        {
            string year = numYear.Value.ToString();
            BLL_ErpOtherIncomeAndExpenses bll = new BLL_ErpOtherIncomeAndExpenses();
            // Same view as BindOtherIncome but for Oiae_Type 支出; these are the only rows marked
            // 支出, so they alone feed BindTotal's expenditure.
            DataTable dt = bll.View_ErpOtherIncomeAndExpenses("Oiae_Type='支出' and convert(varchar,Oiae_IEDatetime,120) like '%" + year + "%'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //添加行
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_ProjectName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The user name fills the payer position that other sources use for the paying
                    // party.
                    cell.Value = dt.Rows[i]["User_Name"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_Remark"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Oiae_Money"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Every expense row gets the fixed category 固定费用 whatever its project name, so
                    // the category cell cannot separate kinds of expense.
                    cell.Value = "固定费用";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "支出";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_IEDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Payment method is the fixed text 现金 rather than read from the record, so the
                    // payment-method combo total includes every expense row whenever the selected
                    // name equals that text.
                    cell.Value = "现金";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_PersonHandlingName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Oiae_FinancialAuditState"].ToString().Trim() + "/"
                        + dt.Rows[i]["Oiae_FinancialAuditPeopleName"].ToString().Trim();
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }

        /// <summary>
        /// 会员充值记录
        /// </summary>
        public void GetMemberCardRechargeRecord()
        {
            // One BLL_ErpUser instance resolves user names for every row; GetUserName runs up to
            // three times per row, twice for the creator and once for the auditor when audited.
            BLL_ErpUser erpUserBll = new BLL_ErpUser();
            string year = numYear.Value.ToString();
            BLL_ErpMemberCardRechargeRecord bll = new BLL_ErpMemberCardRechargeRecord();
            // Unlike the other condition strings here, this one begins with " and ", so
            // GetView_MemberCardRechargeRecord receives a fragment rather than a standalone
            // condition.
            DataTable dt = bll.GetView_MemberCardRechargeRecord(" and  convert(varchar,Mcrr_CreateDatetime,120) like '%" + year + "%'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //添加行
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Mcrr_RechargeName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The creator's resolved name fills the payer position and, below, also the
                    // payee position.
                    cell.Value = erpUserBll.GetUserName(dt.Rows[i]["Mcrr_CreateName"].ToString().Trim());
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Mcrr_RechargeAmount"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The category 会员充值 is not 其它收入, so these amounts count toward operating
                    // income as well as total income.
                    cell.Value = "会员充值";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Mcrr_CreateDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Mcrr_PaymentMethodName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = erpUserBll.GetUserName(dt.Rows[i]["Mcrr_CreateName"].ToString().Trim());
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Same audit display rule as order rows, but the auditor is stored as a user
                    // key and resolved through GetUserName.
                    cell.Value = (dt.Rows[i]["Mcrr_FinancialAudit"].ToString().Trim() == "" ? "未审核/" : dt.Rows[i]["Mcrr_FinancialAudit"].ToString().Trim()
                       + "/" + erpUserBll.GetUserName(dt.Rows[i]["Mcrr_FinancialAuditName"].ToString().Trim()));
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }

        /// <summary>
        /// 查询订单
        /// </summary>
        public void BindOrder()
        {
            // Uses the same row layout as BindOrdersReceivables, but the payment query is narrowed
            // by whichever order option is checked.
            BLL_ErpWagesSet bll = new BLL_ErpWagesSet();
            string year = numYear.Value.ToString();
            StringBuilder mystr = new StringBuilder();
            mystr.Append("convert(varchar,Pay_CreateDatetime,120) like '%" + year
                    + "%'");
            //订单金额
            if (radOrderForm.Checked)
            {
                // Each checked option appends one AND clause; e.g. with radOrderForm checked the
                // condition is the year match plus (Pay_Category='全款' or Pay_Category='预约收款'). If
                // none of the six is checked, only the year match applies and all order payments
                // of the year are listed.
                mystr.Append(" and (Pay_Category='全款' or Pay_Category='预约收款')");
            }
            //预约补款
            if (radReplenishment.Checked)
            {
                mystr.Append(" and (Pay_Category='预约补款')");
            }
            //摄影二销
            if (radioPhotographyTwoPins.Checked)
            {
                // The four two-sales options filter on Pay_TwoPinsCategoryName rather than
                // Pay_Category.
                mystr.Append(" and (Pay_TwoPinsCategoryName='摄影二销')");
            }
            //化妆二销
            if (radMakeupTwoPins.Checked)
            {
                mystr.Append(" and (Pay_TwoPinsCategoryName='化妆二销')");
            }
            //选片
            if (radSelectionFilmsTwoPins.Checked)
            {
                mystr.Append(" and (Pay_TwoPinsCategoryName='选片二销')");
            }
            //引导二销
            if (radTwoGuidePins.Checked)
            {
                mystr.Append(" and (Pay_TwoPinsCategoryName='引导二销')");
            }
            DataTable dt = bll.View_OrdersWagePaymentRecords(mystr.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                //查询二销订单信息
                if (TwoSalesOrderdt == null)
                {
                    // Shares the cached lookup tables with BindOrdersReceivables, so whichever
                    // method runs first loads them.
                    TwoSalesOrderdt = TwoSalesOrderbll.GetView_TwoSalesOrder("").Tables[0];
                }
                //查询礼服订单信息
                if (DressSaleRentalOrderdt == null)
                {
                    DressSaleRentalOrderdt = DressSaleRentalOrderBll.View_DressSaleRentalOrder("").Tables[0];
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //添加行
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    if (string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString().Trim()))
                    {
                        DataRow[] rows = TwoSalesOrderdt.Select(" Tsorder_Number='" + dt.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                        if (rows.Length > 0)
                        {
                            cell.Value = rows[0]["Tsorder_Name"].ToString();
                        }
                        else
                        {
                            cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                        }
                    }
                    else
                    {
                        cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Pay_UserName"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    if (string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString().Trim()))
                    {
                        DataRow[] rows = TwoSalesOrderdt.Select(" Tsorder_Number='" + dt.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                        if (rows.Length > 0)
                        {
                            cell.Value = rows[0]["Tsorder_CustomerName"].ToString();
                        }
                        else
                        {
                            DataRow[] rowdsro = DressSaleRentalOrderdt.Select("  Dsro_Number='" + dt.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                            if (rowdsro.Length > 0)
                            {
                                cell.Value = rowdsro[0]["Cus_Name"].ToString();
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString())
                       && !string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName2"].ToString()))
                        {
                            cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString()
                            + "," + dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString())
                                && string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName2"].ToString()))
                        {
                            cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString();
                        }
                        if (string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString()) &&
                            !string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName2"].ToString()))
                        {
                            cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        }
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    if (dt.Rows[i]["Pay_Category"].ToString() != "后期收款")
                    {
                        cell.Value = dt.Rows[i]["Pay_Category"].ToString();
                    }
                    else
                    {
                        // Unlike BindOrdersReceivables, 后期收款 rows always show the two-sales
                        // category name here, with no dress rental or sale check.
                        cell.Value = dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString();
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Pay_CreateDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Pay_ThePayeeName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = (dt.Rows[i]["Pay_FinancialAudit"].ToString().Trim() == "" ? "未审核/" : dt.Rows[i]["Pay_FinancialAudit"].ToString().Trim()
                        + "/" + dt.Rows[i]["Pay_FinancialAuditdPeopleName"].ToString().Trim());
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }

        /// <summary>
        /// 绑定总统计
        /// </summary>
        public void BindTotal()
        {
            //总收入
            decimal totalincome = 0;
            //营业收入
            decimal ourrevenue = 0;
            //总支出
            decimal toatlexpenditure = 0;
            //订单数
            decimal ordernumber = 0;
            // Totals are rebuilt from the cells of dgv, not from the database, so they reflect
            // exactly the rows the current option put in the grid; with an empty grid every box
            // shows 0.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    //应收款
                    decimal amount = Convert.ToDecimal(dgv.Rows[i].Cells["Amount"].Value);
                    //项目类别
                    string itemcategory = dgv.Rows[i].Cells["ItemCategory"].Value.ToString();
                    //付款方式
                    string payment = dgv.Rows[i].Cells["Payment"].Value.ToString();
                    //收支
                    string inexpend = dgv.Rows[i].Cells["IncomeExpenditure"].Value.ToString();
                    // Income rows count toward total income unless paid by 储值卡扣款, and toward
                    // operating income unless their category is 其它收入, independently. Example: 全款
                    // 1,000 in cash, 其它收入 200, 预约补款 300 by 储值卡扣款 and an expense of 150 give total
                    // 1,200, operating 1,300, expenditure 150, net 1,050, one order.
                    if (inexpend == "收入")
                    {
                        if (payment != "储值卡扣款")
                        {
                            totalincome = totalincome + amount;
                        }
                        if (itemcategory != "其它收入")
                        {
                            ourrevenue = ourrevenue + amount;
                        }
                    }
                    if (inexpend == "支出")
                    {
                        toatlexpenditure = toatlexpenditure + amount;
                    }
                    // The order count looks only at the category, so each 全款 or 预约收款 row adds one
                    // whatever its income/expenditure cell.
                    int sum = 1;
                    if (itemcategory == "全款" || itemcategory == "预约收款")
                    {
                        ordernumber = ordernumber + sum;
                    }
                }
            }
            // Each amount was already rounded when its row was built, so the totals add rounded
            // values: two rows of 10.4 show 10 each and total 20, not 21.
            txtTotalRevenue.Text = totalincome.ToString("N0");
            txtOperatingIncome.Text = ourrevenue.ToString("N0");
            txtTotalExpenditure.Text = toatlexpenditure.ToString("N0");
            // Net income is parsed back from the two formatted boxes, so it equals the displayed
            // total income minus the displayed expenditure.
            txtNetIncome.Text = (Convert.ToDecimal(txtTotalRevenue.Text) - Convert.ToDecimal(txtTotalExpenditure.Text)).ToString("N0");
            txtOrderNumber.Text = ordernumber.ToString();
        }
        /// <summary>
        /// 绑定查询条件数据
        /// </summary>
        public void BindSelect()
        {
            // Re-runs the handler of each checked option for the current year; every handler
            // starts by clearing dgv, so if several were checked only the last in this sequence
            // would remain. The handlers ignore their arguments, which is why null is passed.
            if (radAll.Checked)
            {
                // BindAll is called directly, without a handler's try/catch, so its exceptions go
                // to the caller.
                BindAll();
            }
            if (radIncome.Checked)
            {
                //订单应收款
                radIncome_Click(this, null);
            }
            if (radOperatingIncome.Checked)
            {
                //订单应收款
                radOperatingIncome_Click(this, null);
            }
            if (radExpenditure.Checked)
            {
                //现金收支
                radExpenditure_Click(this, null);
            }
            if (radOrderForm.Checked)
            {
                //订单金额
                radOrderForm_Click(this, null);
            }
            if (radReplenishment.Checked)
            {
                //预约补款金额
                radReplenishment_Click(this, null);
            }
            if (radioPhotographyTwoPins.Checked)
            {
                //二销摄影
                radioPhotographyTwoPins_Click(this, null);
            }
            if (radMakeupTwoPins.Checked)
            {
                //二销化妆
                radMakeupTwoPins_Click(this, null);
            }
            if (radTwoGuidePins.Checked)
            {
                //二销引导
                radTwoGuidePins_Click(this, null);
            }
            if (radSelectionFilmsTwoPins.Checked)
            {
                //二销选片
                radSelectionFilmsTwoPins_Click(this, null);
            }
            if (radOtherIncome.Checked)
            {
                //其他收入
                radOtherIncome_Click(this, null);
            }
        }

        /// <summary>
        /// 营销业绩统计
        /// </summary>
        public void BindTotalPerformance()
        {
            //总业绩
            decimal totalresult = 0;
            //已收
            decimal paymentreceived = 0;
            //年
            string mondending = numYear.Value.ToString();
            //前期业绩
            decimal forepast = 0;
            //后期业绩
            decimal laterstage = 0;
            //二销金额
            decimal twoguidepin = 0;
            // Each aggregate is read from the first returned row, so the BLL sum methods must
            // return a row even when nothing matches; an empty value, as a SQL SUM over no records
            // gives, becomes 0.
            BLL_FinancialStatements bll = new BLL_FinancialStatements();
            DataTable dt = new DataTable();
            // Preliminary results are the summed Ord_SeriesPrice of orders created in the year
            // with ord_class '1'.
            dt = bll.GetSumOrderAmount(" convert(varchar,Ord_CreateDatetime,120) like '%" + mondending + "%'  and ord_class='1'").Tables[0];
            if (!string.IsNullOrEmpty(dt.Rows[0]["Ord_SeriesPrice"].ToString()))
            {
                forepast = Convert.ToDecimal(dt.Rows[0]["Ord_SeriesPrice"]);
            }
            else
            {
                forepast = new decimal(0);
            }
            BLL_ErpPlusPickItems tablus = new BLL_ErpPlusPickItems();
            // Plus-pick item amounts are matched by Plu_CreateTime within the year and form the
            // first part of the late results.
            dt = tablus.GetSum(" convert(varchar,Plu_CreateTime,120) like '%" + mondending + "%'").Tables[0];
            if (!string.IsNullOrEmpty(dt.Rows[0]["Plu_Amount"].ToString()))
            {
                laterstage = Convert.ToDecimal(dt.Rows[0]["Plu_Amount"]);
            }
            else
            {
                laterstage = new decimal(0);
            }
            // Two-sales order money, matched by Tsorder_CreateDatetime, forms the second part of
            // the late results.
            dt = bll.GetSumOtherTwoPinsAmount(" convert(varchar,Tsorder_CreateDatetime,120) like '%" + mondending + "%' ").Tables[0];
            if (!string.IsNullOrEmpty(dt.Rows[0]["Tsorder_Money"].ToString()))
            {
                twoguidepin = Convert.ToDecimal(dt.Rows[0]["Tsorder_Money"]);
            }
            else
            {
                twoguidepin = new decimal(0);
            }
            // Total performance adds the three parts, e.g. 50,000 preliminary, 8,000 plus items
            // and 2,000 two-sales orders give 60,000, and the late-results box shows 8,000 + 2,000
            // = 10,000.
            totalresult = forepast + laterstage + twoguidepin;
            BLL_ErpPayment paymentbll = new BLL_ErpPayment();
            // Received is every payment of the year with no category or payment-method filter,
            // unlike the month grid's paid columns, which leave one payment-method code out.
            dt = paymentbll.GetSum(" convert(varchar,Pay_CreateDatetime,120) like '%" + mondending + "%' ").Tables[0];
            if (string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString()))
            {
                paymentreceived = new decimal(0);
            }
            else
            {
                paymentreceived = Convert.ToDecimal(dt.Rows[0]["Pay_AmountOf"]);
            }
            // GetSumArrears is called with no year condition, so this box is not tied to numYear
            // by anything in this method.
            txtArrears.Text = Convert.ToDecimal(paymentbll.GetSumArrears()).ToString("N0");
            txtTotalPerformance.Text = totalresult.ToString("N0");
            txtReceived.Text = paymentreceived.ToString("N0");
            txtPreliminaryResults.Text = forepast.ToString("N0");
            txtLateResults.Text = Convert.ToDecimal(laterstage + twoguidepin).ToString("N0");
        }

        /// <summary>
        /// 绑定银行
        /// </summary>
        public void BindBank()
        {
            // Finds the category row whose Sc_ClassCode is the fixed code, then binds its child
            // categories in descending ID order to the combo, with the code as value and the name
            // as display text. If the first lookup returns no row, dtrent.Rows[0] throws.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable dtrent = new DataTable();
            DataRow row = dt.NewRow();
            dtrent = bll.GetList("Sc_ClassCode='BEBACCAFCCEAGAIHH'", "ID desc").Tables[0];
            dt = bll.GetList("Sc_ClassParentID=" + dtrent.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbPay_PaymentMethod.DataSource = dt;
            this.cmbPay_PaymentMethod.ValueMember = "Sc_ClassCode";
            this.cmbPay_PaymentMethod.DisplayMember = "Sc_ClassName";
            // A blank entry with value -1 is inserted at the top and selected; with empty Text the
            // combo handler leaves txtBankMoney at 0, so no method is summed until the user picks
            // one.
            row = dt.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            dt.Rows.InsertAt(row, 0);
            cmbPay_PaymentMethod.SelectedIndex = 0;
        }

        /// <summary>
        /// 绑定付款方式-附带
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbPay_PaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Sums the Amount cells of dgv rows whose Payment cell equals the combo's display
                // text, income and expense alike with no sign; e.g. rows of 1,000 and 150 both
                // paid by the selected method give 1,150.
                txtBankMoney.Text = "0";
                decimal sum = 0;
                if (!string.IsNullOrEmpty(cmbPay_PaymentMethod.Text))
                {
                    if (dgv.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            //付款方式
                            string payment = dgv.Rows[i].Cells["Payment"].Value.ToString();
                            //应收款
                            decimal amount = Convert.ToDecimal(dgv.Rows[i].Cells["Amount"].Value);
                            //付款方式
                            if (payment == cmbPay_PaymentMethod.Text)
                            {
                                sum = sum + amount;
                            }
                        }
                        // Only the dgv rows present at selection time are summed; the option
                        // handlers do not recompute this box later.
                        txtBankMoney.Text = sum.ToString("N0");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 绑定日报
        /// </summary>
        public void BindDayReport()
        {
            // Fills each month row with nine aggregate queries, so a full refresh runs 108 sum
            // calls for twelve months. Each sum is read from the first returned row, and an empty
            // value becomes 0.
            DataTable dt = new DataTable();
            BLL_ErpPayment pbll = new BLL_ErpPayment();
            BLL_ErpOtherIncomeAndExpenses eebll = new BLL_ErpOtherIncomeAndExpenses();
            BLL_FinancialStatements bll = new BLL_FinancialStatements();
            BLL_ErpMemberCardRechargeRecord mcbll = new BLL_ErpMemberCardRechargeRecord();
            decimal laterstage = 0;
            decimal twoguidepin = 0;
            BLL_ErpPlusPickItems tablus = new BLL_ErpPlusPickItems();
            if (dgvMonth.Rows.Count > 0)
            {
                for (int i = 0; i < dgvMonth.Rows.Count; i++)
                {
                    // The year and month number are parsed as a date and reformatted as yyyy-MM,
                    // giving a zero-padded month; a bare month such as 1 would also match months
                    // 10 to 12 in the like '%…%' conditions below.
                    string time = Convert.ToDateTime(numYear.Value + "-" + dgvMonth.Rows[i].Cells["DayNumber"].Value.ToString()).ToString("yyyy-MM");
                    //订单收款
                    dt = pbll.GetSum(" (Pay_Category='全款' or Pay_Category='预约收款')  and (Pay_PaymentMethod!='BEBACCAFEGECFBJFD') and  convert(varchar,Pay_CreateDatetime,120) like '%"
                        + time + "%'").Tables[0];
                    // OrdersPaid covers 全款 and 预约收款 payments of the month, leaving out the one
                    // payment-method code that btnPrint_Click sums separately into DepositCard;
                    // FundsPaid and LatePaid leave out the same code.
                    if (string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString()))
                    {
                        // Empty sums store integer 0 and others store N0 text; Convert.ToDecimal
                        // accepts both when TotalPaid and TotalPerformance are computed.
                        dgvMonth.Rows[i].Cells["OrdersPaid"].Value = 0;
                    }
                    else
                    {
                        dgvMonth.Rows[i].Cells["OrdersPaid"].Value = Convert.ToDecimal(dt.Rows[0]["Pay_AmountOf"]).ToString("N0");
                    }
                    //预约补款
                    dt = pbll.GetSum(" (Pay_Category='预约补款')  and (Pay_PaymentMethod!='BEBACCAFEGECFBJFD') and convert(varchar,Pay_CreateDatetime,120) like '%"
                        + time + "%'").Tables[0];
                    if (string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString()))
                    {
                        dgvMonth.Rows[i].Cells["FundsPaid"].Value = 0;
                    }
                    else
                    {
                        dgvMonth.Rows[i].Cells["FundsPaid"].Value = Convert.ToDecimal(dt.Rows[0]["Pay_AmountOf"]).ToString("N0");
                    }
                    //支出
                    dt = eebll.GetSum(" Oiae_Type='支出' and  convert(varchar,Oiae_IEDatetime,120) like '%" + time + "%'  ").Tables[0];
                    // Monthly expenses are shown for reference only; TotalPaid below does not
                    // subtract them.
                    if (string.IsNullOrEmpty(dt.Rows[0]["Oiae_Money"].ToString()))
                    {
                        dgvMonth.Rows[i].Cells["Expenditure"].Value = 0;
                    }
                    else
                    {
                        dgvMonth.Rows[i].Cells["Expenditure"].Value = Convert.ToDecimal(dt.Rows[0]["Oiae_Money"]).ToString("N0");
                    }
                    //其他收入
                    dt = eebll.GetSum(" Oiae_Type='收入' and  convert(varchar,Oiae_IEDatetime,120) like '%" + time + "%'").Tables[0];
                    if (string.IsNullOrEmpty(dt.Rows[0]["Oiae_Money"].ToString()))
                    {
                        dgvMonth.Rows[i].Cells["OtherIncome"].Value = 0;
                    }
                    else
                    {
                        dgvMonth.Rows[i].Cells["OtherIncome"].Value = Convert.ToDecimal(dt.Rows[0]["Oiae_Money"]).ToString("N0");
                    }
                    //会员卡充值
                    dt = mcbll.GetSum("  convert(varchar,Mcrr_CreateDatetime,120) like '%" + time + "%'").Tables[0];
                    // Member top-ups have no payment-method filter here, so they are counted
                    // whatever method was used.
                    if (string.IsNullOrEmpty(dt.Rows[0]["Mcrr_RechargeAmount"].ToString()))
                    {
                        dgvMonth.Rows[i].Cells["Mcrr_RechargeAmount"].Value = 0;
                    }
                    else
                    {
                        dgvMonth.Rows[i].Cells["Mcrr_RechargeAmount"].Value = Convert.ToDecimal(dt.Rows[0]["Mcrr_RechargeAmount"]).ToString("N0");
                    }
                    //二销收款
                    dt = pbll.GetSum(" (Pay_Category='后期收款')  and (Pay_PaymentMethod!='BEBACCAFEGECFBJFD') and convert(varchar,Pay_CreateDatetime,120) like '%"
                       + time + "%'").Tables[0];
                    // LatePaid covers 后期收款 payments, with the same payment-method exclusion as the
                    // other payment columns.
                    if (string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString()))
                    {
                        dgvMonth.Rows[i].Cells["LatePaid"].Value = 0;
                    }
                    else
                    {
                        dgvMonth.Rows[i].Cells["LatePaid"].Value = Convert.ToDecimal(dt.Rows[0]["Pay_AmountOf"]).ToString("N0");
                    }

                    // TotalPaid adds the five income columns parsed back from their cell text,
                    // e.g. 3,000 + 500 + 800 + 200 + 1,000 = 5,500; Expenditure is not subtracted.
                    dgvMonth.Rows[i].Cells["TotalPaid"].Value = (Convert.ToDecimal(dgvMonth.Rows[i].Cells["OrdersPaid"].Value)
                        + Convert.ToDecimal(dgvMonth.Rows[i].Cells["FundsPaid"].Value) + Convert.ToDecimal(dgvMonth.Rows[i].Cells["LatePaid"].Value)
                        + Convert.ToDecimal(dgvMonth.Rows[i].Cells["OtherIncome"].Value) + Convert.ToDecimal(dgvMonth.Rows[i].Cells["Mcrr_RechargeAmount"].Value)).ToString("N0");
                    //初期业绩
                    dt = bll.GetSumOrderAmount("convert(varchar,Ord_CreateDatetime,120) like '%" + time + "%'  and ord_class='1'").Tables[0];
                    // Preliminary results per month use the same ord_class '1' sum as
                    // BindTotalPerformance, narrowed to the month.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Ord_SeriesPrice"].ToString()))
                    {
                        dgvMonth.Rows[i].Cells["PreliminaryResults"].Value = Convert.ToDecimal(dt.Rows[0]["Ord_SeriesPrice"]).ToString("N0");
                    }
                    else
                    {
                        dgvMonth.Rows[i].Cells["PreliminaryResults"].Value = 0;
                    }
                    //二销业绩
                    dt = tablus.GetSum("convert(varchar,Plu_CreateTime,120) like '%" + time + "%'").Tables[0];
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Plu_Amount"].ToString()))
                    {
                        // laterstage and twoguidepin are declared outside the loop but reassigned
                        // on every branch each month, so no value carries over from the previous
                        // row.
                        laterstage = Convert.ToDecimal(dt.Rows[0]["Plu_Amount"]);
                    }
                    else
                    {
                        laterstage = new decimal(0);
                    }
                    dt = bll.GetSumOtherTwoPinsAmount("convert(varchar,Tsorder_CreateDatetime,120) like '%" + time + "%'").Tables[0];
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Tsorder_Money"].ToString()))
                    {
                        twoguidepin = Convert.ToDecimal(dt.Rows[0]["Tsorder_Money"]);
                    }
                    else
                    {
                        twoguidepin = new decimal(0);
                    }
                    // LateResults adds plus items and two-sales orders, and TotalPerformance adds
                    // it to PreliminaryResults, mirroring the yearly boxes month by month.
                    dgvMonth.Rows[i].Cells["LateResults"].Value = (Convert.ToDecimal(laterstage) + Convert.ToDecimal(twoguidepin)).ToString("N0");
                    dgvMonth.Rows[i].Cells["TotalPerformance"].Value = (Convert.ToDecimal(dgvMonth.Rows[i].Cells["PreliminaryResults"].Value)
                        + Convert.ToDecimal(dgvMonth.Rows[i].Cells["LateResults"].Value)).ToString("N0");
                }
            }
        }
        /// <summary>
        /// 导出月统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnExPort_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the month grid only, not the detail list in dgv; the button is enabled
                // only for users holding the export right.
                dgvMonth.ExportDataTable();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void dgvMonth_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Refuses to open without a selected month row; since Bind clears selection, the
                // user has to select one first.
                if (dgvMonth.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要查看的日期！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Opens the month view modally with DateTimeDay as zero-padded yyyy-MM, D_Year as
                // the year text and D_Month as the month number as stored in the row, without
                // padding.
                new FrmMonthFinance() { 
                    DateTimeDay= Convert.ToDateTime(numYear.Value + "-"+dgvMonth.CurrentRow.Cells["DayNumber"].Value.ToString()).ToString("yyyy-MM"),
                    D_Year=numYear.Value.ToString(),D_Month=dgvMonth.CurrentRow.Cells["DayNumber"].Value.ToString()}.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 打印操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            // The printed summary reuses the current text boxes, so its income figures follow
            // whichever option last filled dgv, while the performance figures are for the whole
            // year.
            try
            {
                //打印
                string mondending = numYear.Value.ToString().Trim() +"年";
                BLL_ErpPayment eebll = new BLL_ErpPayment();
                //POS刷卡
                string posactual = "0";
                string DepositCard="0";
                string counter = "0";
                // Three yearly sums for single payment-method codes; here the like pattern has no
                // leading %, so the year must begin the style-120 text. Each figure stays "0" when
                // its sum is empty.
                DataTable dt = eebll.GetSum("convert(varchar,Pay_CreateDatetime,120) like '" + numYear.Value.ToString().Trim() + "%' and Pay_PaymentMethod='BEBACCAFBBEBDEEGF'").Tables[0];
                if (!string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString()))
                {
                    // These three figures use the raw sum text passed through
                    // Command_Validate.RemoveLastExcessZero instead of N0 formatting.
                    posactual = Command_Validate.RemoveLastExcessZero(dt.Rows[0]["Pay_AmountOf"].ToString().Trim());
                }
                 dt = eebll.GetSum("convert(varchar,Pay_CreateDatetime,120) like '" + numYear.Value.ToString().Trim() + "%' and Pay_PaymentMethod='BEBACCAFEGECFBJFD'").Tables[0];
                if (!string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString()))
                {
                    DepositCard = Command_Validate.RemoveLastExcessZero(dt.Rows[0]["Pay_AmountOf"].ToString().Trim());
                }
                dt = eebll.GetSum("convert(varchar,Pay_CreateDatetime,120) like '" + numYear.Value.ToString().Trim() + "%' and Pay_PaymentMethod='BEBACCAFFHEAJICDF'").Tables[0];
                if (!string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString()))
                {
                    counter = Command_Validate.RemoveLastExcessZero(dt.Rows[0]["Pay_AmountOf"].ToString().Trim());
                }
                // The year label and the figures are joined by "|", and the line breaks split the
                // figures into three lines: totals, performance, and the three payment-method
                // sums.
                object myobj = mondending + "|总收入：" + txtTotalRevenue.Text.Trim() + "     营业收入：" + txtOperatingIncome.Text.Trim()
                + "     总支出：" + txtTotalExpenditure.Text.Trim() + "     净收入："
                + txtNetIncome.Text.Trim() + "     订单数：" + txtOrderNumber.Text.Trim()
                + "     \r\n总业绩：" + txtTotalPerformance.Text.Trim() + "     前期业绩：" + txtPreliminaryResults.Text.Trim()
                + "     二销业绩:" + txtLateResults.Text.Trim() + "     总已收：" + txtReceived.Text.Trim()
                + "     \r\nPOS机刷卡：" + posactual + "     储值卡扣款：" + DepositCard + "     柜台现金：" + counter;
                // ReportFixedFormat receives the month grid under key dgvData and the summary
                // under StrText, with the 年财务报表打印 print type selecting the layout.
                Hashtable hash = new Hashtable();
                hash["dgvData"] = this.dgvMonth;
                hash["StrText"] = myobj;
                new ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.年财务报表打印,hash);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
