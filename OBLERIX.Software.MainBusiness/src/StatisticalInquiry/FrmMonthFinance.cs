/*
 * Builds a monthly finance view from two grids: dgv lists the month's individual receipts, other
 * income, expenses and member-card top-ups, and dgvMonth shows one row per day with collection and
 * performance sums. The shown event fixes the year and month first. It then fills dgv and its
 * totals, the month-wide performance boxes, the payment-method combo, the day rows and the per-day
 * sums, in that order. The radio-button handlers clear and refill dgv for one kind of record and
 * then recompute the totals from the grid cells. Year or month changes rerun the same chain, and
 * the print and day-detail actions read the values left in the text boxes and grids.
 */
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.CustomAttributes;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.ReportPrint;
using OBLERIX.Software.UI;
using OBLERIX.Software.UI.StatisticalInquiry;
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.StatisticalInquiry {
    /// <summary>
    /// Overrides the event handlers declared on the UI base form of the same name and fills its
    /// controls, so the controls (numYear, numMonth, dgv, dgvMonth, the radios and text boxes) come
    /// from that base class.
    /// </summary>
    public class FrmMonthFinance : UI.StatisticalInquiry.FrmMonthFinance {
        #region ===文件上层窗体定义===
        /// <summary>
        /// 是否已初始化年月。
        /// </summary>
        private bool Isbl = false;
        /// <summary>
        /// Set by the caller before showing the form; only its emptiness is tested in
        /// FrmMonthFinance_Shown, where a non-empty value makes D_Year and D_Month the starting
        /// period instead of the current month.
        /// </summary>
        public string DateTimeDay = "";
        /// <summary>
        /// Must hold text that Convert.ToDecimal accepts whenever DateTimeDay is non-empty, or the
        /// shown handler fails inside its silent catch.
        /// </summary>
        public string D_Month = "";
        /// <summary>
        /// Same rule as D_Month; it becomes the initial numYear value.
        /// </summary>
        public string D_Year = "";
        #endregion
        #region ===变量定义===
        /// <summary>
        /// 初始化二销订单业务层
        /// </summary>
        BLL_ErpTwoSalesOrder TwoSalesOrderbll = new BLL_ErpTwoSalesOrder();
        /// <summary>
        /// Fills DressSaleRentalOrderdt, which supplies a customer name for payments whose order
        /// has no Ord_CustomerName1.
        /// </summary>
        BLL_ErpDressSaleRentalOrder DressSaleRentalOrderBll = new BLL_ErpDressSaleRentalOrder();
        /// <summary>
        /// Loaded with an empty filter on the first non-empty payment query in
        /// BindOrdersReceivables or BindOrder, then reused for the life of the form; a change of
        /// month does not reload it.
        /// </summary>
        DataTable TwoSalesOrderdt = null;
        /// <summary>
        /// Same lazy, load-once rule as TwoSalesOrderdt, consulted only when the two-sales lookup
        /// finds no matching order number.
        /// </summary>
        DataTable DressSaleRentalOrderdt = null;
        #endregion
        #region===构造函数===
        public FrmMonthFinance() {
        }
        #endregion

        #region===窗体事件===
        /// <summary>
        /// 显示本月财务账目信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        protected override void FrmMonthFinance_Shown(object sender, EventArgs e) {
            // The wait form covers the whole initial load and is closed on both the success and
            // the exception path.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try {
                // The guard flag is still false here, so setting the two numeric controls below
                // does not trigger rebinding from their ValueChanged handlers.
                if (!string.IsNullOrEmpty(this.DateTimeDay)) {
                    if (!Isbl) {
                        // Assigning numYear first raises numYear_ValueChanged, but that handler
                        // returns at once because the flag is not yet set, so no half-set period
                        // is ever queried.
                        numYear.Value = Convert.ToDecimal(this.D_Year);
                        numMonth.Value = Convert.ToDecimal(this.D_Month);
                        // Set only after both year and month hold their final values; from then on
                        // every user change of either control rebinds the form.
                        Isbl = true;
                    }
                } else {
                    if (!Isbl) {
                        // The current year and month are formatted as text and converted back, so
                        // a month formatted as "03" becomes the value 3.
                        numYear.Value = Convert.ToDecimal(DateTime.Now.ToString("yyyy"));
                        numMonth.Value = Convert.ToDecimal(DateTime.Now.ToString("MM"));
                        Isbl = true;
                    }
                }
                // The order of calls matters: BindAll fills dgv and its totals, and Bind must
                // create the day rows before BindDayReport, which only works when dgvMonth has
                // rows.
                this.BindAll();

                this.BindTotalPerformance();

                // Loads the payment-method combo once; the month handlers later only clear its
                // text and do not reload the list.
                this.BindBank();

                this.Bind();

                this.BindDayReport();

                //「导出」
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.MonthFinanceCompetence, OperatingAuthority.DetailsData)) {
                    this.btnExPort.Enabled = true;
                } else {
                    this.btnExPort.Enabled = false;
                }
                // 「打印」
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.MonthFinanceCompetence, OperatingAuthority.Print)) {
                    this.btnPrint.Enabled = true;
                } else {
                    this.btnPrint.Enabled = false;
                }
                wait.CloseForm();
                wait = null;
            } catch {
                wait.CloseForm();
                wait = null;
            }
        }
        /// <summary>
        /// 显示本月总业绩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radAll_Click(object sender, EventArgs e) {
            try {
                // Rebuilds dgv with all four record sources and recomputes the totals; errors are
                // reported in a message box instead of propagating.
                this.BindAll();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 显示本月全部收支记录
        /// </summary>
        public void BindAll() {
            // The grid is cleared first because every Bind method appends rows. BindTotal comes
            // last because it sums whatever rows the grid then holds.
            this.dgv.Rows.Clear();
            this.BindOrdersReceivables();
            this.BindOtherIncome();
            this.BindCashExpenses();
            this.GetMemberCardRechargeRecord();
            this.BindTotal();
        }
        /// <summary>
        /// 显示总收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radIncome_Click(object sender, EventArgs e) {
            // Shows order payments and other income only, so BindTotal's figures describe that
            // subset; member top-ups are left out of this view even though they are income rows in
            // BindAll.
            try {
                this.dgv.Rows.Clear();
                this.BindOrdersReceivables();
                this.BindOtherIncome();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 显示营业收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radOperatingIncome_Click(object sender, EventArgs e) {
            try {
                // Only order payments are loaded, so total revenue and operating income come from
                // the same rows here, except that stored-value deductions still drop out of total
                // revenue.
                this.dgv.Rows.Clear();
                this.BindOrdersReceivables();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 显示支出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radExpenditure_Click(object sender, EventArgs e) {
            try {
                // With only expense rows in the grid, BindTotal yields zero revenue, and net
                // income equals the negated expenditure.
                this.dgv.Rows.Clear();
                this.BindCashExpenses();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 显示订单收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radOrderForm_Click(object sender, EventArgs e) {
            try {
                // BindOrder reads which radio is checked to build its Pay_Category or
                // Pay_TwoPinsCategoryName filter, so the result follows the radio that is checked
                // when this runs.
                this.dgv.Rows.Clear();
                this.BindOrder();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 显示预约补款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radReplenishment_Click(object sender, EventArgs e) {
            try {
                // Same body as the order handler; the checked radio makes BindOrder restrict the
                // query to Pay_Category '预约补款'.
                this.dgv.Rows.Clear();
                this.BindOrder();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        ///  显示摄影二销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radioPhotographyTwoPins_Click(object sender, EventArgs e) {
            try {
                // Here BindOrder filters on Pay_TwoPinsCategoryName instead of Pay_Category, using
                // the value for this radio.
                this.dgv.Rows.Clear();
                this.BindOrder();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 显示化妆二销 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radMakeupTwoPins_Click(object sender, EventArgs e) {
            try {
                // Another Pay_TwoPinsCategoryName filter chosen inside BindOrder by the checked
                // radio.
                this.dgv.Rows.Clear();
                this.BindOrder();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 显示引导二销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radTwoGuidePins_Click(object sender, EventArgs e) {
            try {
                // The checked radio selects the '引导二销' condition in BindOrder.
                this.dgv.Rows.Clear();
                this.BindOrder();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 显示选片二销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radSelectionFilmsTwoPins_Click(object sender, EventArgs e) {
            try {
                // The checked radio selects the '选片二销' condition in BindOrder.
                this.dgv.Rows.Clear();
                this.BindOrder();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        ///显示其它收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radOtherIncome_Click(object sender, EventArgs e) {
            try {
                // Every row loaded here has category 其它收入, so BindTotal counts it in total revenue
                // but not in operating income.
                this.dgv.Rows.Clear();
                this.BindOtherIncome();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        //显示会员充值
        protected override void radMemberRecharge_Click(object sender, EventArgs e) {
            try {
                // Top-up rows carry category 会员充值, which BindTotal also keeps out of operating
                // income.
                this.dgv.Rows.Clear();
                this.GetMemberCardRechargeRecord();
                this.BindTotal();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 修改月份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void numMonth_ValueChanged(object sender, EventArgs e) {
            // The flag stops this handler while the shown handler is still setting the initial
            // period; after that, each change requeries the whole form.
            if (this.Isbl) {
                WaitForm wait = new WaitForm();
                wait.ShowForm(this);
                try {
                    // Bind must run before BindDayReport so that the day rows match the new month
                    // length. BindSelect refills dgv for the checked radio and recomputes its
                    // totals.
                    this.Bind();
                    this.BindSelect();
                    this.BindTotalPerformance();
                    // The grid has changed, so any previous payment-method sum would be stale. The
                    // combo text and bank amount are reset instead of being recomputed.
                    this.cmbPay_PaymentMethod.Text = "";
                    this.txtBankMoney.Text = "0";
                    this.BindDayReport();
                    wait.CloseForm();
                    wait = null;
                } catch (Exception ex) {
                    wait.CloseForm();
                    wait = null;
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }
        /// <summary>
        /// 修改年份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void numYear_ValueChanged(object sender, EventArgs e) {
            // Same guard and rebinding sequence as the month handler, because a year change can
            // alter both the data and the number of days in February.
            if (this.Isbl) {
                WaitForm wait = new WaitForm();
                wait.ShowForm(this);
                try {
                    this.Bind();
                    this.BindSelect();
                    this.BindTotalPerformance();
                    this.cmbPay_PaymentMethod.Text = "";
                    this.txtBankMoney.Text = "0";
                    this.BindDayReport();
                    wait.CloseForm();
                    wait = null;
                } catch (Exception ex) {
                    wait.CloseForm();
                    wait = null;
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }
        #endregion

        #region===公共方法===
        /// <summary>
        /// 绑定每月天数
        /// </summary>
        public void Bind() {
            // Rebuilds one row per day of the selected month, carrying the day numbers 1 to
            // DaysInMonth; February of a leap year gives 29 rows.
            dgvMonth.Rows.Clear();
            int number = Convert.ToInt32(this.numMonth.Value);
            // DaysInMonth throws for a month outside 1 to 12, so the numeric controls must stay
            // within that range.
            int days = DateTime.DaysInMonth(Convert.ToInt32(this.numYear.Value), Convert.ToInt32(this.numMonth.Value));
            for (int day = 1; day <= days; day++) {
                DataTable dt = new DataTable();
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                cell.Value = day;
                row.Cells.Add(cell);
                dgvMonth.Rows.Add(row);
                // Leaves no day selected after the rebuild; the double-click handler refuses to
                // open a day while no row is selected.
                dgvMonth.ClearSelection();
            }
        }

        /// <summary>
        /// 显示订单收款记录
        /// </summary>
        public void BindOrdersReceivables() {
            //===获取所有已支付的款项===  
            BLL_ErpWagesSet bll = new BLL_ErpWagesSet();
            // The year and month are joined as "Y-M" and reparsed so that the month gets two
            // digits; month 3 ends up as "-03" in the yyyy-MM text.
            string time = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy-MM");  
            // Style 120 turns the timestamp into "yyyy-mm-dd hh:mi:ss" text, so the LIKE pattern
            // '%yyyy-MM%' matches every payment created in that month.
            DataTable Datatable = bll.View_OrdersWagePaymentRecords("convert(varchar,Pay_CreateDatetime,120) like '%" + time + "%'").Tables[0];
            if (Datatable.Rows.Count > 0) {
                // The two lookup tables are fetched only when there is at least one payment to
                // label, and then only once per form.
                if (TwoSalesOrderdt == null) {
                    TwoSalesOrderdt = TwoSalesOrderbll.GetView_TwoSalesOrder("").Tables[0];
                }
                if (DressSaleRentalOrderdt == null) {
                    DressSaleRentalOrderdt = DressSaleRentalOrderBll.View_DressSaleRentalOrder("").Tables[0];
                }


                // Each payment becomes one grid row of eleven cells in a fixed order. BindTotal
                // and the payment-method handler read the Amount, ItemCategory, Payment and
                // IncomeExpenditure columns by name, so this order has to match the grid's
                // columns.
                for (int i = 0; i < Datatable.Rows.Count; i++) {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // A payment with no first customer name is labelled by the matching two-sales
                    // order's Tsorder_Name, and otherwise by its own order number.
                    if (string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString().Trim())) {
                        DataRow[] forTwoSalesOrder = TwoSalesOrderdt.Select(" Tsorder_Number='" + Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                        if (forTwoSalesOrder.Length > 0) {
                            cell.Value = forTwoSalesOrder[0]["Tsorder_Name"].ToString();
                        } else {
                            cell.Value = Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                        }
                    } else {
                        cell.Value = Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_UserName"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The customer column falls back in turn to the two-sales customer and then to
                    // the dress order's Cus_Name; if neither matches, the cell keeps no value.
                    if (string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString().Trim())) {
                        DataRow[] forTwoSalesOrder = TwoSalesOrderdt.Select(" Tsorder_Number='" + Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                        if (forTwoSalesOrder.Length > 0) {
                            cell.Value = forTwoSalesOrder[0]["Tsorder_CustomerName"].ToString();
                        } else {
                            DataRow[] forDressOrder = DressSaleRentalOrderdt.Select("  Dsro_Number='" + Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                            if (forDressOrder.Length > 0) {
                                cell.Value = forDressOrder[0]["Cus_Name"].ToString();
                            }
                        }
                    } else {
                        // When both names exist they are joined with a comma, for example "A,B";
                        // only the second name is trimmed.
                        if (!string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString()) && !string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName2"].ToString())) {
                            cell.Value = Datatable.Rows[i]["Ord_CustomerName1"].ToString() + "," + Datatable.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        }
                        if (!string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString()) && string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName2"].ToString())) {
                            cell.Value = Datatable.Rows[i]["Ord_CustomerName1"].ToString();
                        }
                        if (!string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName2"].ToString()) && string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString())) {
                            cell.Value = Datatable.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        }
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // N0 drops the fractional part when the amount is displayed, and BindTotal
                    // later parses this grouped text back, so the totals are sums of the displayed
                    // whole amounts; 1234.6 is shown as "1,235".
                    cell.Value = Convert.ToDecimal(Datatable.Rows[i]["Pay_AmountOf"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Ordinary payments show their Pay_Category. 后期收款 rows instead show the dress
                    // project name for rental or sale, or otherwise their Pay_TwoPinsCategoryName.
                    if (Datatable.Rows[i]["Pay_Category"].ToString() != "后期收款") {
                        cell.Value = Datatable.Rows[i]["Pay_Category"].ToString();
                    } else {
                        if (Datatable.Rows[i]["Pay_ReceivableProject"].ToString() == "礼服出租" || Datatable.Rows[i]["Pay_ReceivableProject"].ToString() == "礼服出售") {
                            cell.Value = Datatable.Rows[i]["Pay_ReceivableProject"].ToString();
                        } else {
                            cell.Value = Datatable.Rows[i]["Pay_TwoPinsCategoryName"].ToString();
                        }
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The fixed text 收入 is the marker BindTotal uses to add the row to revenue.
                    cell.Value = "收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_CreateDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_ThePayeeName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // An empty audit state becomes "未审核/"; otherwise the cell holds
                    // "state/auditor".
                    cell.Value = Datatable.Rows[i]["Pay_FinancialAudit"].ToString().Trim() == "" ? "未审核/" : Datatable.Rows[i]["Pay_FinancialAudit"].ToString().Trim() + "/" + Datatable.Rows[i]["Pay_FinancialAuditdPeopleName"].ToString().Trim();
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }
        /// <summary>
        /// 显示其它收入记录方法
        /// </summary>
        public void BindOtherIncome() {
            // Same month pattern as the order payments, applied to Oiae_IEDatetime.
            string time = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy-MM");
            BLL_ErpOtherIncomeAndExpenses bll = new BLL_ErpOtherIncomeAndExpenses();
            //===获取所有其它收入===
            DataTable Datatable = bll.View_ErpOtherIncomeAndExpenses("Oiae_Type='收入' and  convert(varchar,Oiae_IEDatetime,120) like '%" + time + "%'").Tables[0];
            // When no rows are found nothing is appended, and BindTotal simply sums the rows that
            // remain.
            if (Datatable.Rows.Count > 0) {
                for (int i = 0; i < Datatable.Rows.Count; i++) {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The project name occupies the column that holds the order or customer label
                    // for payment rows.
                    cell.Value = Datatable.Rows[i]["Oiae_ProjectName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The payer goes into the column that shows the user name for payment rows.
                    cell.Value = Datatable.Rows[i]["Oiae_ThePayer"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The remark takes the customer column's place for this record type.
                    cell.Value = Datatable.Rows[i]["Oiae_Remark"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(Datatable.Rows[i]["Oiae_Money"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // This category text keeps the row out of operating income in BindTotal while
                    // it still counts toward total revenue.
                    cell.Value = "其它收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Oiae_IEDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Oiae_PaymentMethodName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Oiae_PersonHandlingName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Unlike the payment rows, an empty audit state is not replaced, so the cell
                    // then reads "/name".
                    cell.Value = Datatable.Rows[i]["Oiae_FinancialAuditState"].ToString().Trim() + "/" + Datatable.Rows[i]["Oiae_FinancialAuditPeopleName"].ToString().Trim();
                    row.Cells.Add(cell);

                    this.dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }
        /// <summary>
        /// 显示费用表费用记录的方法
        /// </summary>
        public void BindCashExpenses() {
            // Loads the month's expense records into the same grid layout, marked as outgoing.
            string time = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy-MM");
            //===获取支出===
            BLL_ErpOtherIncomeAndExpenses bll = new BLL_ErpOtherIncomeAndExpenses();
            // Oiae_Type '支出' selects expenses from the shared income-and-expense source that
            // BindOtherIncome reads with '收入'.
            DataTable Datatable = bll.View_ErpOtherIncomeAndExpenses("Oiae_Type='支出' and convert(varchar,Oiae_IEDatetime,120) like '%" + time + "%'").Tables[0];
            if (Datatable.Rows.Count > 0) {
                for (int i = 0; i < Datatable.Rows.Count; i++) {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Oiae_ProjectName"].ToString().Trim()/*===项目===*/;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["User_Name"].ToString().Trim()/*===收款人===*/;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Oiae_Remark"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(Datatable.Rows[i]["Oiae_Money"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Every expense row gets the fixed category 固定费用, so these rows never count
                    // toward the order-number total.
                    cell.Value = "固定费用";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The 支出 marker is what BindTotal adds to TotalExpenditure.
                    cell.Value = "支出";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Oiae_IEDatetime"].ToString().Trim()/*===建档时间===*/;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The payment method is fixed text, so selecting a method with exactly this
                    // name in the combo also sums these expense amounts.
                    cell.Value = "现金";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Oiae_PersonHandlingName"].ToString().Trim()/*===经手人===*/;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Audit column built as "state/auditor", with no substitute for an empty
                    // state.
                    cell.Value = Datatable.Rows[i]["Oiae_FinancialAuditState"].ToString().Trim() + "/" + Datatable.Rows[i]["Oiae_FinancialAuditPeopleName"].ToString().Trim();
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }
        /// <summary>
        /// 获取本月会员充值记录方法
        /// </summary>
        public void GetMemberCardRechargeRecord() {
            // Used to turn stored creator and auditor values into display names for each row.
            BLL_ErpUser user = new BLL_ErpUser();
            string time = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy-MM");
            //===初始化储值卡授权层===
            BLL_ErpMemberCardRechargeRecord Record = new BLL_ErpMemberCardRechargeRecord();
            // The condition begins with " and", the same leading form used for
            // View_Customer_PaymentOrders in BindDayReport, unlike the other filters here, which
            // start with a column test.
            DataTable GetMemberCardRechargeRecord = Record.GetView_MemberCardRechargeRecord(" and  convert(varchar,Mcrr_CreateDatetime,120) like '%" + time + "%'").Tables[0];
            if (GetMemberCardRechargeRecord.Rows.Count > 0) {
                for (int i = 0; i < GetMemberCardRechargeRecord.Rows.Count; i++) {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = GetMemberCardRechargeRecord.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = GetMemberCardRechargeRecord.Rows[i]["Mcrr_RechargeName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The creator's name fills both this column and the handler column further on,
                    // resolved by a separate call each time.
                    cell.Value = user.GetUserName(GetMemberCardRechargeRecord.Rows[i]["Mcrr_CreateName"].ToString().Trim());
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = GetMemberCardRechargeRecord.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(GetMemberCardRechargeRecord.Rows[i]["Mcrr_RechargeAmount"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The 会员充值 category keeps top-ups out of operating income but not out of total
                    // revenue.
                    cell.Value = "会员充值";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = GetMemberCardRechargeRecord.Rows[i]["Mcrr_CreateDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = GetMemberCardRechargeRecord.Rows[i]["Mcrr_PaymentMethodName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = user.GetUserName(GetMemberCardRechargeRecord.Rows[i]["Mcrr_CreateName"].ToString().Trim());
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // An empty audit state gives "未审核/"; otherwise the auditor value is resolved
                    // to a name before it is joined.
                    cell.Value = GetMemberCardRechargeRecord.Rows[i]["Mcrr_FinancialAudit"].ToString().Trim() == "" ? "未审核/" : GetMemberCardRechargeRecord.Rows[i]["Mcrr_FinancialAudit"].ToString().Trim() + "/" + user.GetUserName(GetMemberCardRechargeRecord.Rows[i]["Mcrr_FinancialAuditName"].ToString().Trim());
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }
        /// <summary>
        /// 获取本月订单收款记录方法
        /// </summary>
        public void BindOrder() {
            //===获取所有已支付的款项===  
            BLL_ErpWagesSet bll = new BLL_ErpWagesSet();
            // Same month pattern as BindOrdersReceivables, with extra conditions appended for the
            // checked radio.
            string time = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy-MM");
            StringBuilder strLinq = new StringBuilder();
            // The StringBuilder starts with the month condition, and each checked radio adds one "
            // and (...)" clause.
            strLinq.Append("convert(varchar,Pay_CreateDatetime,120) like '%" + time + "%'");
            //===订单收款===
            if (this.radOrderForm.Checked) {
                // The order-payment radio covers two Pay_Category values, 全款 and 预约收款, which are
                // the same pair BindTotal counts as orders.
                strLinq.Append(" and (Pay_Category='全款' or Pay_Category='预约收款')");
            }
            //===预约补款==
            if (this.radReplenishment.Checked) {
                strLinq.Append(" and (Pay_Category='预约补款')");
            }
            //===摄影二销===
            if (this.radioPhotographyTwoPins.Checked) {
                strLinq.Append(" and (Pay_TwoPinsCategoryName='摄影二销')");
            }
            //===化妆二销===
            if (this.radMakeupTwoPins.Checked) {
                strLinq.Append(" and (Pay_TwoPinsCategoryName='化妆二销')");
            }
            //===选片二销===
            if (this.radSelectionFilmsTwoPins.Checked) {
                strLinq.Append(" and (Pay_TwoPinsCategoryName='选片二销')");
            }
            //===引导二销===
            if (this.radTwoGuidePins.Checked) {
                strLinq.Append(" and (Pay_TwoPinsCategoryName='引导二销')");
            }
            // If no radio matches, only the month condition applies and every payment of the month
            // is listed.
            DataTable Datatable = bll.View_OrdersWagePaymentRecords(strLinq.ToString()).Tables[0];
            if (Datatable.Rows.Count > 0) {
                // Shares the load-once lookup tables with BindOrdersReceivables, so whichever runs
                // first fills them.
                if (TwoSalesOrderdt == null) {
                    TwoSalesOrderdt = TwoSalesOrderbll.GetView_TwoSalesOrder("").Tables[0];
                }
                if (DressSaleRentalOrderdt == null) {
                    DressSaleRentalOrderdt = DressSaleRentalOrderBll.View_DressSaleRentalOrder("").Tables[0];
                }

                for (int i = 0; i < Datatable.Rows.Count; i++) {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["ID"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();

                    if (string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString().Trim())) {
                        DataRow[] forTwoSalesOrder = TwoSalesOrderdt.Select(" Tsorder_Number='" + Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                        if (forTwoSalesOrder.Length > 0) {
                            cell.Value = forTwoSalesOrder[0]["Tsorder_Name"].ToString();
                        } else {
                            cell.Value = Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                        }
                    } else {
                        cell.Value = Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_UserName"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    if (string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString().Trim())) {
                        DataRow[] forTwoSalesOrder = TwoSalesOrderdt.Select(" Tsorder_Number='" + Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                        if (forTwoSalesOrder.Length > 0) {
                            cell.Value = forTwoSalesOrder[0]["Tsorder_CustomerName"].ToString();
                        } else {
                            DataRow[] forDressOrder = DressSaleRentalOrderdt.Select("  Dsro_Number='" + Datatable.Rows[i]["Pay_OrdNumber"].ToString().Trim() + "'");
                            if (forDressOrder.Length > 0) {
                                cell.Value = forDressOrder[0]["Cus_Name"].ToString();
                            }
                        }
                    } else {
                        if (!string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString()) && !string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName2"].ToString())) {
                            cell.Value = Datatable.Rows[i]["Ord_CustomerName1"].ToString() + "," + Datatable.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        }
                        if (!string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString()) && string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName2"].ToString())) {
                            cell.Value = Datatable.Rows[i]["Ord_CustomerName1"].ToString();
                        }
                        if (!string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName2"].ToString()) && string.IsNullOrEmpty(Datatable.Rows[i]["Ord_CustomerName1"].ToString())) {
                            cell.Value = Datatable.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        }
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Convert.ToDecimal(Datatable.Rows[i]["Pay_AmountOf"]).ToString("N0");
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Unlike BindOrdersReceivables, a 后期收款 row here always shows
                    // Pay_TwoPinsCategoryName, with no special case for dress rental or sale.
                    if (Datatable.Rows[i]["Pay_Category"].ToString() != "后期收款") {
                        cell.Value = Datatable.Rows[i]["Pay_Category"].ToString();
                    } else {
                        cell.Value = Datatable.Rows[i]["Pay_TwoPinsCategoryName"].ToString();
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "收入";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_CreateDatetime"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_ThePayeeName"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Datatable.Rows[i]["Pay_FinancialAudit"].ToString().Trim() == "" ? "未审核/" : Datatable.Rows[i]["Pay_FinancialAudit"].ToString().Trim() + "/" + Datatable.Rows[i]["Pay_FinancialAuditdPeopleName"].ToString().Trim();
                    row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    dgv.ClearSelection();
                }
            }
        }
        /// <summary>
        /// 加总费用和项目
        /// </summary>
        public void BindTotal() {
            // Recomputes every summary box from the grid rows currently shown, so the figures
            // always describe the active radio's subset and not the whole month.
            decimal TotalRevenue = 0, OperatingIncome = 0, TotalExpenditure = 0;
            decimal PayOrdNumber = 0;
            if (dgv.Rows.Count > 0) {
                for (int i = 0; i < dgv.Rows.Count; i++) {
                    // Amount cells hold N0 text such as "1,234"; Convert.ToDecimal parses the
                    // group separator and gets 1234.
                    decimal Amount = Convert.ToDecimal(dgv.Rows[i].Cells["Amount"].Value);
                    string ItemCategory = dgv.Rows[i].Cells["ItemCategory"].Value.ToString();
                    string Payment = dgv.Rows[i].Cells["Payment"].Value.ToString();
                    string IncomeExpenditure = dgv.Rows[i].Cells["IncomeExpenditure"].Value.ToString();
                    if (IncomeExpenditure == "收入") {
                        // Rows paid by 储值卡扣款 stay out of total revenue but, as the next test
                        // shows, still count in operating income when their category qualifies.
                        if (Payment != "储值卡扣款") {
                            TotalRevenue += Amount;
                        }
                        // Operating income is revenue minus other income and member top-ups. For
                        // example, rows of 1,000 (全款, cash) and 500 (会员充值) give revenue 1,500 and
                        // operating income 1,000.
                        if (ItemCategory != "其它收入" && ItemCategory != "会员充值") {
                            OperatingIncome += Amount;
                        }
                    }
                    // Expense rows only add to expenditure; an expense of 300 next to the rows
                    // above gives net income 1,200.
                    if (IncomeExpenditure == "支出") {
                        TotalExpenditure += Amount;
                    }
                    // Counts grid rows, not distinct orders, so two 预约收款 payments on the same
                    // order add 2.
                    if (ItemCategory == "全款" || ItemCategory == "预约收款") {
                        int count = 1;
                        PayOrdNumber += count;
                    }
                }
            }

            this.txtTotalRevenue.Text = TotalRevenue.ToString("N0");
            this.txtOperatingIncome.Text = OperatingIncome.ToString("N0");
            this.txtTotalExpenditure.Text = TotalExpenditure.ToString("N0");
            // Net income is derived by reparsing the two formatted boxes, so it is the difference
            // of whole displayed values.
            this.txtNetIncome.Text = (Convert.ToDecimal(this.txtTotalRevenue.Text) - Convert.ToDecimal(this.txtTotalExpenditure.Text)).ToString("N0");
            this.txtOrderNumber.Text = PayOrdNumber.ToString();
        }

        /// <summary>
        /// 绑定月统计
        /// </summary>
        public void BindSelect() {
            //=订单及其预约补款金额===
            if (this.radAll.Checked) {
                // Rebuilds dgv by calling the handler of each checked radio with null arguments,
                // which is possible because those handlers ignore sender and e.
                this.BindAll();
            }
            //=已收金额===
            if (this.radIncome.Checked) {
                // Each handler clears the grid itself, so running one after the month changes
                // replaces the old month's rows.
                this.radIncome_Click(this, null);
            }
            //营业收入===
            if (this.radOperatingIncome.Checked) {
                this.radOperatingIncome_Click(this, null);
            }
            //=支出金额===
            if (this.radExpenditure.Checked) {
                this.radExpenditure_Click(this, null);
            }
            //=订单收款===
            if (this.radOrderForm.Checked) {
                this.radOrderForm_Click(this, null);
            }
            //=预约补款===
            if (this.radReplenishment.Checked) {
                this.radReplenishment_Click(this, null);
            }
            //=摄影二销===
            if (this.radioPhotographyTwoPins.Checked) {
                this.radioPhotographyTwoPins_Click(this, null);
            }
            //===化妆二销===
            if (this.radMakeupTwoPins.Checked) {
                this.radMakeupTwoPins_Click(this, null);
            }
            //===引导二销===
            if (this.radTwoGuidePins.Checked) {
                this.radTwoGuidePins_Click(this, null);
            }
            //===选片二销===
            if (this.radSelectionFilmsTwoPins.Checked) {
                this.radSelectionFilmsTwoPins_Click(this, null);
            }
            //===其它收入===
            if (this.radOtherIncome.Checked) {
                this.radOtherIncome_Click(this, null);
            }
            //===会员充值====
            if (this.radMemberRecharge.Checked) {
                this.radMemberRecharge_Click(this, null);
            }
        }
        /// <summary>
        /// 加总月度业绩  
        /// </summary>
        public void BindTotalPerformance() {  
            // Fills the month-wide performance and collection boxes straight from database sums,
            // independently of the rows or radio shown in dgv.
            decimal PreliminaryResults = new decimal(0), Received = new decimal(0);
            string time = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy-MM");
            ///===加总总的业绩
            decimal pre = new decimal(0);
            decimal late = new decimal(0);
            decimal tot = new decimal(0);
            //===初始化财务报表业务层
            BLL_FinancialStatements bll = new BLL_FinancialStatements();
            //===初始化数据表===
            DataTable dt = new DataTable();
            // Sums Ord_SeriesPrice of orders with ord_class '1' created in the month; the code
            // assumes one result row whose value may be empty.
            dt = bll.GetSumOrderAmount(" convert(varchar,Ord_CreateDatetime,120) like '%" + time + "%' and  ord_class='1'").Tables[0];
            //===获取当月所签订单===
            if (!string.IsNullOrEmpty(dt.Rows[0]["Ord_SeriesPrice"].ToString())) {
                // A SUM over no rows comes back empty, which the test above turns into 0 instead
                // of failing in Convert.ToDecimal.
                pre = Convert.ToDecimal(dt.Rows[0]["Ord_SeriesPrice"]);
            } else {
                pre = new decimal(0);
            }
            //===初始化备拍明细业务层===
            BLL_ErpPlusPickItems plsll = new BLL_ErpPlusPickItems();
            // The month's Plu_Amount sum, kept in late and later added into the second performance
            // figure.
            dt = plsll.GetSum(" convert(varchar,Plu_CreateTime,120) like '%" + time + "%'").Tables[0];
            if (!string.IsNullOrEmpty(dt.Rows[0]["Plu_Amount"].ToString())) {
                late = Convert.ToDecimal(dt.Rows[0]["Plu_Amount"]);
            } else {
                late = new decimal(0);
            }

            // The month's Tsorder_Money sum from two-sales orders, kept in tot.
            dt = bll.GetSumOtherTwoPinsAmount(" convert(varchar,Tsorder_CreateDatetime,120) like '%" + time + "%' ").Tables[0];
            if (!string.IsNullOrEmpty(dt.Rows[0]["Tsorder_Money"].ToString())) {
                tot = Convert.ToDecimal(dt.Rows[0]["Tsorder_Money"]);
            } else {
                tot = new decimal(0);
            }
            //===总业绩
            PreliminaryResults = pre + late + tot;

            ///===加总 总的已收
            BLL_ErpPayment pay = new BLL_ErpPayment();
            // Total received is the sum of all payments created in the month, with no category or
            // method filter.
            dt = pay.GetSum(" convert(varchar,Pay_CreateDatetime,120) like '%" + time + "%' ").Tables[0];
            // An empty sum is treated as 0 received.
            if (string.IsNullOrEmpty(dt.Rows[0]["Pay_AmountOf"].ToString())) {
                Received = new decimal(0);
            } else {
                Received = Convert.ToDecimal(dt.Rows[0]["Pay_AmountOf"]);
            }
            ///===总的未收
            this.txtArrears.Text = Convert.ToDecimal(pay.GetSumArrears()).ToString("N0");

            // Total performance is pre + late + tot. For example, 10,000 + 2,000 + 500 shows as
            // "12,500". The arrears box above comes from GetSumArrears, which takes no month
            // condition.
            this.txtTotalPerformance.Text = PreliminaryResults.ToString("N0");
            this.txtReceived.Text = Received.ToString("N0");

            //===初始化好各业绩===  
            this.txtPreliminaryResults.Text = pre.ToString("N0");
            // The second figure combines late and tot; with the numbers above it shows "2,500",
            // while the first figure shows pre alone.
            this.txtLateResults.Text = Convert.ToDecimal(late + tot).ToString("N0");
        }

        /// <summary>
        /// 绑定支付方式
        /// </summary>
        public void BindBank() {
            // Fills the payment-method combo with the child categories of one category found by a
            // fixed class code, followed by a blank first entry.
            DataTable Bank_dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable PaymentDT = new DataTable();

            DataRow row = Bank_dt.NewRow();

            // Sorted by ID descending, so when several rows share the code, the one with the
            // highest ID becomes the parent; at least one row must exist, or Rows[0] throws.
            PaymentDT = bll.GetList("Sc_ClassCode='BEBACCAFCCEAGAIHH'", "ID desc").Tables[0];
            // The children are those whose Sc_ClassParentID equals that parent's ID.
            Bank_dt = bll.GetList("Sc_ClassParentID=" + PaymentDT.Rows[0]["ID"], "ID desc").Tables[0];

            // The combo stores Sc_ClassCode as its value and shows Sc_ClassName, and the
            // payment-method handler compares that shown name with the grid's Payment text.
            this.cmbPay_PaymentMethod.DataSource = Bank_dt;
            this.cmbPay_PaymentMethod.ValueMember = "Sc_ClassCode";
            this.cmbPay_PaymentMethod.DisplayMember = "Sc_ClassName";
            // The blank entry uses code "-1" and an empty name, so selecting it leaves the combo
            // text empty, which the payment-method handler treats as no selection.
            row = Bank_dt.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            // The row is inserted into the already-bound table, and the combo lists it first.
            Bank_dt.Rows.InsertAt(row, 0);
            // Starts on the blank entry so that no method sum is shown until the user picks one.
            this.cmbPay_PaymentMethod.SelectedIndex = 0;
        }
        /// <summary>
        /// 加银行存款金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbPay_PaymentMethod_SelectedIndexChanged(object sender, EventArgs e) {
            // Reset first, so a blank selection or an empty grid leaves the amount at 0.
            this.txtBankMoney.Text = "0";
            decimal pan = new decimal(0);
            // An empty text means the blank first entry is selected, so nothing is summed.
            if (!string.IsNullOrEmpty(this.cmbPay_PaymentMethod.Text)) {
                if (this.dgv.Rows.Count > 0) {
                    for (int i = 0; i < this.dgv.Rows.Count; i++) {
                        // The Payment column holds method names, which is why it is compared with
                        // the combo's display text rather than its Sc_ClassCode value.
                        string Payment = this.dgv.Rows[i].Cells["Payment"].Value.ToString();//===方式
                        decimal Amount = Convert.ToDecimal(this.dgv.Rows[i].Cells["Amount"].Value);//===金额
                        // Income and expense rows with a matching name are both added as positive
                        // amounts; for example, a 500 receipt and a 200 expense of the same method
                        // give 700.
                        if (Payment == this.cmbPay_PaymentMethod.Text) {
                            pan += Amount;
                        }
                    }
                    // Formatted with N0 like the other money boxes.
                    this.txtBankMoney.Text = pan.ToString("N0");
                }
            }
        }
        /// <summary>
        /// 绑定月统计->天报表
        /// </summary>
        public void BindDayReport() {
            // Requires the day rows from Bind; with no rows, every day cell is left untouched.
            if (this.dgvMonth.Rows.Count > 0) {
                // Every source table below is loaded once for the whole month and then split per
                // day in memory with DataTable.Select.
                string time = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy-MM");
                //===订单及其预约补款金额===  
                decimal PreliminaryResults = new decimal(0), LateResults = new decimal(0);
                //===初始化所有款项业务层===
                BLL_ErpPayment bll = new BLL_ErpPayment(); 
                ///===获取订单收款===
                DataTable PayOrderDT = bll.View_ErpPayment(" (Pay_Category='全款' or Pay_Category='预约收款')  and (Pay_PaymentMethod!='BEBACCAFEGECFBJFD') and convert(varchar,Pay_CreateDatetime,120) like '%" + time + "%'").Tables[0];  
                ///===补款=== 
                DataTable PayReplenishmentDT = bll.View_ErpPayment(" (Pay_Category='预约补款')  and (Pay_PaymentMethod!='BEBACCAFEGECFBJFD') and convert(varchar,Pay_CreateDatetime,120) like '%" + time + "%'").Tables[0];   
                ///===支出金额===
                BLL_ErpOtherIncomeAndExpenses oth = new BLL_ErpOtherIncomeAndExpenses();
                // Expenses are not filtered by payment method, unlike the payment and other-income
                // queries, which exclude one fixed method code.
                DataTable ExpenditureDT = oth.View_ErpOtherIncomeAndExpenses(" Oiae_Type='支出' and  convert(varchar,Oiae_IEDatetime,120) like '%" + time + "%'").Tables[0];
                //===其它收入===
                DataTable OtherDT = oth.View_ErpOtherIncomeAndExpenses(" Oiae_Type='收入' and  convert(varchar,Oiae_IEDatetime,120) like '%" + time + "%' and (Oiae_PaymentMethod!='BEBACCAFEGECFBJFD')").Tables[0];
                //===会员充值===
                BLL_ErpMemberCardRechargeRecord card = new BLL_ErpMemberCardRechargeRecord();
                // Member top-ups are not filtered by method either, and use the same leading "
                // and" condition as BindRecharge's source call.
                DataTable MemberCardRechargeRecordDT = card.GetView_MemberCardRechargeRecord(" and  convert(varchar,Mcrr_CreateDatetime,120) like '%" + time + "%'").Tables[0];
                ///=== 后期收款  
                DataTable PayAfterwardsDT = bll.View_ErpPayment(" (Pay_Category='后期收款')  and (Pay_PaymentMethod!='BEBACCAFEGECFBJFD') and convert(varchar,Pay_CreateDatetime,120) like '%" + time + "%'").Tables[0]; 
                //===初始化订单业务层===
                BLL_ErpOrder boll = new BLL_ErpOrder();
                // Only orders with ord_class '1', matching the month-wide order sum in
                // BindTotalPerformance.
                DataTable OrdersDT = boll.View_Customer_PaymentOrders(" and convert(varchar,Ord_CreateDatetime,120) like '%" + time + "%'  and ord_class='1'", "id desc").Tables[0];
                //===二销、备拍款===
                BLL_ErpPlusPickItems plu = new BLL_ErpPlusPickItems();
                // These Plu_Amount rows and the two-sales rows below both feed each day's second
                // performance figure.
                DataTable PlusPickItemsDT = plu.View_PlusPickItems("convert(varchar,Plu_CreateTime,120) like '%" + time + "%' ").Tables[0];
                //== 其它二销
                BLL_ErpTwoSalesOrder ts = new BLL_ErpTwoSalesOrder();
                // The same month filter as the Tsorder_Money sum in BindTotalPerformance, so the
                // daily sums add up to that month-wide value.
                DataTable OtherTwoPins = ts.GetView_TwoSalesOrder(" convert(varchar,Tsorder_CreateDatetime,120) like '%" + time + "%' ").Tables[0];

                // Each day row gets eleven figures: six collection sums, their total, and three
                // performance values ending in the day's total performance.
                for (int i = 0; i < this.dgvMonth.Rows.Count; i++) {
                    // The day number is joined into "Y-M-D" and reformatted, so day 5 of month 3
                    // becomes "…-03-05", the prefix used in every range test below.
                    string days = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value + "-" + this.dgvMonth.Rows[i].Cells["DayNumber"].Value.ToString()).ToString("yyyy-MM-dd");
                    ///===当天已收全额款===
                    DataRow[] dr = PayOrderDT.Select("Pay_CreateDatetime>='" + days + "' and Pay_CreateDatetime<='" + days + " 23:59:59.000'");
                    // The running sum is written to the cell on every pass, so the value left
                    // after the loop is the day's total; days 200 and 300 give "500".
                    if (dr.Length > 0) {
                        decimal OrdersPaid_Sum = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            OrdersPaid_Sum += Convert.ToDecimal(dr[k]["Pay_AmountOf"]);
                            this.dgvMonth.Rows[i].Cells["OrdersPaid"].Value = OrdersPaid_Sum.ToString("N0");
                        }
                    } else {
                        // Days with no matching rows get the number 0 instead of formatted text;
                        // the TotalPaid sum accepts both.
                        this.dgvMonth.Rows[i].Cells["OrdersPaid"].Value = 0;
                    }
                    ///===当天已补尾款===
                    dr = null;
                    // Each range covers the day from midnight to 23:59:59.000, so rows stamped in
                    // the last second after that fall outside every day.
                    dr = PayReplenishmentDT.Select("Pay_CreateDatetime>='" + days + "' and Pay_CreateDatetime<='" + days + " 23:59:59.000'");
                    if (dr.Length > 0) {
                        decimal FundsPaid_Sum = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            FundsPaid_Sum += Convert.ToDecimal(dr[k]["Pay_AmountOf"]);
                            this.dgvMonth.Rows[i].Cells["FundsPaid"].Value = FundsPaid_Sum.ToString("N0");
                        }
                    } else {
                        this.dgvMonth.Rows[i].Cells["FundsPaid"].Value = 0;
                    }
                    ///===当天支出===
                    dr = null;
                    // Expenses are shown per day but are not part of TotalPaid.
                    dr = ExpenditureDT.Select("Oiae_IEDatetime>='" + days + "' and Oiae_IEDatetime<='" + days + " 23:59:59.000'");
                    if (dr.Length > 0) {
                        decimal OtherDT_Sum = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            OtherDT_Sum += Convert.ToDecimal(dr[k]["Oiae_Money"]);
                            this.dgvMonth.Rows[i].Cells["Expenditure"].Value = OtherDT_Sum.ToString("N0");
                        }
                    } else {
                        this.dgvMonth.Rows[i].Cells["Expenditure"].Value = 0;
                    }
                    ///===当天其它收入===
                    dr = null;
                    // Other income for the day, with the same method exclusion as its month query.
                    dr = OtherDT.Select("Oiae_IEDatetime>='" + days + "' and Oiae_IEDatetime<='" + days + " 23:59:59.000'");
                    if (dr.Length > 0) {
                        decimal ExpenditureDT_Sum = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            ExpenditureDT_Sum += Convert.ToDecimal(dr[k]["Oiae_Money"]);
                            this.dgvMonth.Rows[i].Cells["OtherIncome"].Value = ExpenditureDT_Sum.ToString("N0");
                        }
                    } else {
                        this.dgvMonth.Rows[i].Cells["OtherIncome"].Value = 0;
                    }
                    ///===会员充值===
                    dr = null;
                    // Top-ups are written to the cell named Mcrr_RechargeAmount, the same name as
                    // the source column.
                    dr = MemberCardRechargeRecordDT.Select("Mcrr_CreateDatetime>='" + days + "' and Mcrr_CreateDatetime<='" + days + " 23:59:59.000'");
                    if (dr.Length > 0) {
                        decimal ExpenditureDT_Sum = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            ExpenditureDT_Sum += Convert.ToDecimal(dr[k]["Mcrr_RechargeAmount"]);
                            this.dgvMonth.Rows[i].Cells["Mcrr_RechargeAmount"].Value = ExpenditureDT_Sum.ToString("N0");
                        }
                    } else {
                        this.dgvMonth.Rows[i].Cells["Mcrr_RechargeAmount"].Value = 0;
                    }
                    //===当天后期收款===
                    dr = null;
                    // The last collection figure. TotalPaid then adds OrdersPaid, FundsPaid,
                    // LatePaid, OtherIncome and the top-up cell by reparsing their text. For
                    // example, 500 + 100 + 0 + 50 + 200 gives "850", and expenditure is not
                    // subtracted.
                    dr = PayAfterwardsDT.Select("Pay_CreateDatetime>='" + days + "' and Pay_CreateDatetime<='" + days + " 23:59:59.000'");
                    if (dr.Length > 0) {
                        decimal FundsPaid_Sum = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            FundsPaid_Sum += Convert.ToDecimal(dr[k]["Pay_AmountOf"]);
                            this.dgvMonth.Rows[i].Cells["LatePaid"].Value = FundsPaid_Sum.ToString("N0");
                        }
                    } else {
                        this.dgvMonth.Rows[i].Cells["LatePaid"].Value = 0;
                    }
                    ///=== 总收款 
                    this.dgvMonth.Rows[i].Cells["TotalPaid"].Value = (Convert.ToDecimal(this.dgvMonth.Rows[i].Cells["OrdersPaid"].Value) + Convert.ToDecimal(this.dgvMonth.Rows[i].Cells["FundsPaid"].Value) + Convert.ToDecimal(this.dgvMonth.Rows[i].Cells["LatePaid"].Value) + Convert.ToDecimal(this.dgvMonth.Rows[i].Cells["OtherIncome"].Value) + Convert.ToDecimal(this.dgvMonth.Rows[i].Cells["Mcrr_RechargeAmount"].Value)).ToString("N0");


                    ///===加总日业绩====
                    ///===当天签订订单=== 
                    dr = null;
                    // The day's signed orders sum Ord_SeriesPrice into the PreliminaryResults
                    // cell, using the same write-inside-the-loop pattern.
                    dr = OrdersDT.Select("Ord_CreateDatetime>='" + days + "' and Ord_CreateDatetime<='" + days + " 23:59:59.000'");
                    if (dr.Length > 0) {
                        decimal OrderAmount_Sum = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            OrderAmount_Sum += Convert.ToDecimal(dr[k]["Ord_SeriesPrice"]);
                            //===初步业绩===
                            this.dgvMonth.Rows[i].Cells["PreliminaryResults"].Value = OrderAmount_Sum.ToString("N0");
                        }
                    } else {
                        //===初步业绩===
                        this.dgvMonth.Rows[i].Cells["PreliminaryResults"].Value = 0;
                    }

                    /// ===当天二销业绩=== 
                    dr = null;
                    // The local named PreliminaryResults holds the day's Plu_Amount sum here and
                    // is reset to 0 on days without rows, so no value carries over from the
                    // previous day.
                    dr = PlusPickItemsDT.Select("Plu_CreateTime>='" + days + "' and Plu_CreateTime<='" + days + " 23:59:59.000'");
                    if (dr.Length > 0) {
                        decimal amount = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            amount += Convert.ToDecimal(dr[k]["Plu_Amount"]);
                            // Assigned on every pass, so after the loop it holds the full day sum.
                            PreliminaryResults = amount;
                        }
                    } else {
                        PreliminaryResults = new decimal(0);
                    }
                    dr = null;
                    // The local LateResults takes the day's Tsorder_Money sum, and is also reset
                    // on empty days.
                    dr = OtherTwoPins.Select("Tsorder_CreateDatetime>='" + days + "' and Tsorder_CreateDatetime<='" + days + " 23:59:59.000'");
                    if (dr.Length > 0) {
                        decimal amount = new decimal(0);
                        for (int k = 0; k < dr.Length; k++) {
                            amount += Convert.ToDecimal(dr[k]["Tsorder_Money"]);
                            LateResults = amount;
                        }
                    } else {
                        // After this, the LateResults cell becomes the sum of the two locals.
                        // TotalPerformance adds that to the PreliminaryResults cell: 3,000 in
                        // orders + 400 + 100 shows "500" and "3,500".
                        LateResults = new decimal(0);
                    }

                    //=== 后续业绩
                    this.dgvMonth.Rows[i].Cells["LateResults"].Value = (Convert.ToDecimal(PreliminaryResults) + Convert.ToDecimal(LateResults)).ToString("N0");

                    //===总业绩===
                    this.dgvMonth.Rows[i].Cells["TotalPerformance"].Value = (Convert.ToDecimal(this.dgvMonth.Rows[i].Cells["PreliminaryResults"].Value) + Convert.ToDecimal(this.dgvMonth.Rows[i].Cells["LateResults"].Value)).ToString("N0");
                }
            }
        }
        #endregion
        #region===按钮事件===
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnExPort_Click(object sender, EventArgs e) {
            // Exports only the day grid, not the record list in dgv.
            try {
                this.dgvMonth.ExportDataTable();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e) {
            // Closes the form; nothing is saved, because the form only reads data.
            this.Close();
        }
        /// <summary>
        /// 双击打开日结查询界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvMonth_DoubleClick(object sender, EventArgs e) {
            try {
                // Requires a selected row, but the day actually opened is taken from CurrentRow.
                if (this.dgvMonth.SelectedRows.Count == 0) {
                    MessageBoxCustom.Show("请选择你要修改的数据！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                // Opens the day form modally, passing the same DateTimeDay, D_Year and D_Month
                // convention this form accepts, plus the day number.
                new FrmDayFinance { DateTimeDay = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value + "-" + this.dgvMonth.CurrentRow.Cells["DayNumber"].Value.ToString()).ToString("yyyy-MM-dd"), D_Year = this.numYear.Value.ToString(), D_Month = this.numMonth.Value.ToString(), D_Day = this.dgvMonth.CurrentRow.Cells["DayNumber"].Value.ToString() }.ShowDialog();
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnPrint_Click(object sender, EventArgs e) {
            try {
                // Labels the month with 年 and 月. The three sum conditions below use the
                // "yyyy-MM" form instead.
                string time = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy年MM月");
                // This "yyyy-MM" text feeds the LIKE conditions on Pay_CreateDatetime.
                string month = Convert.ToDateTime(this.numYear.Value + "-" + this.numMonth.Value).ToString("yyyy-MM");
                BLL_ErpPayment bll = new BLL_ErpPayment();
                string posAmount = "0";
                string storedValueAmount = "0";
                string counterCashAmount = "0";
                // Each of the three sums is for one fixed payment-method code over the whole
                // month; an empty sum keeps the default "0".
                DataTable methodSum = bll.GetSum("convert(varchar,Pay_CreateDatetime,120) like '%" + month + "%' and Pay_PaymentMethod='BEBACCAFBBEBDEEGF'").Tables[0];
                if (!string.IsNullOrEmpty(methodSum.Rows[0]["Pay_AmountOf"].ToString())) {
                    // The summed text is passed through Command_Validate.RemoveLastExcessZero
                    // before it is printed.
                    posAmount = Command_Validate.RemoveLastExcessZero(methodSum.Rows[0]["Pay_AmountOf"].ToString().Trim());
                }
                methodSum = bll.GetSum("convert(varchar,Pay_CreateDatetime,120) like '%" + month + "%' and Pay_PaymentMethod='BEBACCAFEGECFBJFD'").Tables[0];
                if (!string.IsNullOrEmpty(methodSum.Rows[0]["Pay_AmountOf"].ToString())) {
                    storedValueAmount = Command_Validate.RemoveLastExcessZero(methodSum.Rows[0]["Pay_AmountOf"].ToString().Trim());
                }
                methodSum = bll.GetSum("convert(varchar,Pay_CreateDatetime,120) like '%" + month + "%' and Pay_PaymentMethod='BEBACCAFFHEAJICDF'").Tables[0];
                if (!string.IsNullOrEmpty(methodSum.Rows[0]["Pay_AmountOf"].ToString())) {
                    counterCashAmount = Command_Validate.RemoveLastExcessZero(methodSum.Rows[0]["Pay_AmountOf"].ToString().Trim());
                }
                // The header text reads the summary boxes as they stand, so its income figures
                // follow the radio filter last applied to dgv, while the performance and received
                // figures are month-wide.
                object StrText = time + "|总收入：" + this.txtTotalRevenue.Text.Trim() + "     营业收入：" + this.txtOperatingIncome.Text.Trim() + "     总支出：" + this.txtTotalExpenditure.Text.Trim() + "     净收入：" + this.txtNetIncome.Text.Trim();
                ///===总业绩===
                StrText = StrText + "     订单数：" + this.txtOrderNumber.Text.Trim() + "     \r\n总业绩：" + this.txtTotalPerformance.Text.Trim() + "     前期业绩：" + this.txtPreliminaryResults.Text.Trim() + "     二销业绩:" + this.txtLateResults.Text.Trim();
                ///===总的已收===
                StrText = StrText + "     总已收：" + this.txtReceived.Text.Trim() + "     \r\nPOS机刷卡：" + posAmount + "     储值卡扣款：" + storedValueAmount + "     柜台现金：" + counterCashAmount;

                // The print routine receives the day grid under the key "dgvData" and the header
                // text under "StrText"; the "|" and "\r\n" in the text are its only separators.
                Hashtable ht = new Hashtable();
                ht["dgvData"] = this.dgvMonth;
                ht["StrText"] = StrText;
                // The MonthFinancePrintForm layout selects which fixed report ReportFixedFormat
                // prints.
                new ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.MonthFinancePrintForm, ht);
            } catch (Exception ex) {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        #endregion

    }
}
