/*
 * Builds a per-employee payroll summary for a date range in grid dgv, with base wage, three
 * performance amounts, piece pay and a computed total, then adds a totals row. For each employee,
 * bind calls three methods in turn: BindSalarylist fills dgv1 with detail rows, BindPiece fills
 * dgv4 and sets Piece, and GetWages turns the dgv1 amounts into the employee's shares and the
 * performance and commission fields. Those class fields pass results from one call to the next, so
 * the calls must run in that order before bind reads them. The date boxes default to the current
 * month. The query button rebuilds the grid, and the details button opens a detail form for the
 * selected employee.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Software.UI.FinancialManagement.Payroll;
using OBLERIX.Command;
using System.Text;
namespace OBLERIX.Software.MainBusiness.FinancialManagement.Payroll
{
    /// <summary>
    /// 全部工资
    /// </summary>
    public class FrmAllWages : OBLERIX.Software.UI.FinancialManagement.Payroll.FrmAllWages
    {
        public string User_EmployeeID = "";
        public string TimeStart = "";
        public string TimeEnd = "";

        /// <summary>
        /// Column totals for the totals row that bind adds last. bind zeroes them at its start and
        /// adds one amount per employee, so each pass covers only the employees that pass loaded.
        /// </summary>
        decimal sumBasicWage = 0;
        decimal sumPreliminaryResults = 0;
        decimal sumLateResults = 0;
        decimal sumPieceCommission = 0;
        decimal sumTotalWages = 0;

        /// <summary>
        /// Performance amounts that GetWages sets for the current employee and bind copies into the
        /// three performance columns. QQYJ_TC is the up-front plus photo/makeup/guide amount (Q +
        /// Y), EXYJ_TC is the after-sale amount (S), and YJTC_TC is a copy of Piece.
        /// </summary>
        decimal QQYJ_TC = 0;//前期这里成交业绩
        decimal EXYJ_TC = 0;//尾款这里成交业绩
        decimal YJTC_TC = 0;//计件业绩

        /// <summary>
        /// Piece-pay total for the current employee. BindPiece sets it to the sum of the rounded
        /// dgv4 line amounts, and GetWages copies it into YJTC_TC, so BindPiece has to run before
        /// GetWages for the same employee.
        /// </summary>
        decimal Piece = 0;//计件业绩

        /// <summary>
        /// After-sale commission for the current employee. GetWages builds it from one
        /// GetCommissionSpecifications result per after-sale row in dgv1, and bind adds it into the
        /// total wage.
        /// </summary>
        decimal S_EXYJ_Tc = 0;//尾款这里成交业绩拆分提成后的总额


        /// <summary>
        /// Commissions from the employee's wage-set schemes. QQSK_TC applies the early commission
        /// scheme to the up-front total Q, and QQSK_SH_TC applies the photography/makeup scheme to
        /// Y. GetWages assigns them only when the employee's wage-set row is found, and bind adds
        /// both into the total wage.
        /// </summary>
        decimal QQSK_TC = 0;
        decimal QQSK_SH_TC=0;


        /// <summary>
        /// Sets the date range to the current month and loads the grid when the form is built. For
        /// the start date, AddDays(1 - Day) steps back to the 1st; on the 17th it subtracts 16
        /// days. The end date takes that 1st, adds a month and steps back a day, which gives the
        /// last day of this month, such as the 30th in a 30-day month. bind reads both boxes, so
        /// they must be set before it runs.
        /// </summary>
        public FrmAllWages()
        {
            //开始时间为当月的第一天
            txtTimeStart.Text = Convert.ToDateTime(DateTime.Now.AddDays(1 - DateTime.Now.Day)).ToString("yyyy-MM-dd");
            //结束时间为当月的最后一天
            txtTimeEnd.Text = Convert.ToDateTime(DateTime.Now).AddDays(1 - DateTime.Now.Day).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");

            // The grid is filled here, before the form is shown. The Shown handler does not reload
            // it; later reloads come from the query button, which clears dgv first.
            bind();
        }

        //显示后，执行的方法
        protected override void FrmAllWages_Shown(object sender, EventArgs e)
        {
            // The wait form is shown and closed right away.
            WaitForm frm = new WaitForm();
            frm.ShowForm(this);
            try
            {
                frm.CloseForm();
                frm = null;
            }
            catch
            {
                frm.CloseForm();
                frm = null;
            }
        }
        #region 自定义方法

        /// <summary>
        /// 转义条件中的文本值
        /// </summary>
        private static string SqlValue(object value)
        {
            // Single quotes are doubled so the value stays inside the quoted SQL literal. null
            // becomes an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 加载主表信息
        /// </summary>
        public void bind()
        {
            // Everything runs inside one try. An exception from any query or conversion stops the
            // remaining employees and skips the totals row, and its message is shown instead of
            // being thrown to the caller. Rows already added stay in dgv.
            try
            {
                // The sums are reset so that repeated queries do not accumulate.
                sumBasicWage = 0;
                sumPreliminaryResults = 0;
                sumLateResults = 0;
                sumPieceCommission = 0;
                sumTotalWages = 0;

                // One dgv row is built for each wage-set row this call returns. Cells are added by
                // position, so the order below (id, name, total wage, base wage, three performance
                // columns, Dt_Name, remark) has to match dgv's column order. The second loop and
                // the totals row both depend on that order.
                BLL_ErpWagesSet bll = new BLL_ErpWagesSet();
                DataTable dt = bll.GetView_WagesSet("").Tables[0];

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        // The trimmed id shown here is what the second loop later reads back and
                        // passes to the detail queries as Tsorder_OpenSingle.
                        cell.Value = dt.Rows[i]["User_EmployeeID"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["User_Name"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Placeholder for the total wage. The second loop writes it into the
                        // TotalWages column once GetWages has run.
                        cell.Value = "";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // An empty base wage is shown as 0.00 and counted as 0.
                        cell.Value = dt.Rows[i]["Ws_BasicWage"].ToString() == "" ? "0.00" : dt.Rows[i]["Ws_BasicWage"].ToString();
                        row.Cells.Add(cell);
                        //基本工资
                        sumBasicWage = sumBasicWage + Convert.ToDecimal(dt.Rows[i]["Ws_BasicWage"].ToString() == "" ? "0.00" : dt.Rows[i]["Ws_BasicWage"].ToString());
                        // The three blank cells that follow are the PreliminaryResults,
                        // LateResults and PieceCommission columns. The second loop fills them from
                        // QQYJ_TC, EXYJ_TC and YJTC_TC.
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        //前期提成
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        //成片、销售提成
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        //计件提成
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // A separate user query runs for each employee to fetch Dt_Name, taking
                        // the first row returned for the id.
                        BLL_ErpUser bllErpUser = new BLL_ErpUser();
                        // This expects exactly one user row for the id. Rows[0] throws when none
                        // exists, and the catch in bind reports it.
                        cell.Value = bllErpUser.GetView_tb_ErpUser("User_EmployeeID='" + SqlValue(dt.Rows[i]["User_EmployeeID"]) + "'").Tables[0].Rows[0]["Dt_Name"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ws_Remark"].ToString().Trim();
                        row.Cells.Add(cell);
                        dgv.Rows.Add(row);
                    }
                }
                // Clearing the selection leaves no employee selected after loading, so the details
                // button asks the user to pick a row before it opens anything.
                dgv.ClearSelection();

                // The second pass works from dgv itself rather than from dt, reading each
                // employee's id and base wage back out of the cells. The totals row is not added
                // until after this loop.
                if (dgv.Rows.Count > 0)
                {
                        // These per-employee values are reset once here. GetWages overwrites most
                        // of them for each employee.
                        QQYJ_TC = 0;
                        EXYJ_TC = 0;
                        YJTC_TC = 0;
                        Piece = 0;
                        S_EXYJ_Tc = 0;
                        QQSK_TC = 0;
                        QQSK_SH_TC = 0;

                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            // dgv1 and dgv4 hold the detail rows for a single employee. GetWages
                            // reads dgv1, so both grids must be emptied before the next employee
                            // is loaded.
                            dgv1.Rows.Clear();
                            dgv4.Rows.Clear();
                            // The base wage comes back as the text written in the first pass, such
                            // as "0.00" for an empty base wage. It is converted to decimal only
                            // when the total is built.
                            string BasicWage = dgv.Rows[i].Cells["Ws_BasicWage"].Value.ToString();
                            string Tsorder_OpenSingle = dgv.Rows[i].Cells["User_EmployeeID"].Value.ToString();

                            // Order matters. BindSalarylist fills dgv1 and BindPiece sets Piece,
                            // and GetWages reads both of them.
                            BindSalarylist(Tsorder_OpenSingle, Convert.ToDateTime(txtTimeStart.Text).ToString("yyyy-MM-dd"), Convert.ToDateTime(txtTimeEnd.Text).ToString("yyyy-MM-dd"));

                            // Both date boxes go through Convert.ToDateTime and back to
                            // yyyy-MM-dd, so any date text the box accepts reaches the queries in
                            // one format. Text that does not parse throws and ends bind in its
                            // catch.
                            BindPiece(Tsorder_OpenSingle,Convert.ToDateTime(txtTimeStart.Text).ToString("yyyy-MM-dd"), Convert.ToDateTime(txtTimeEnd.Text).ToString("yyyy-MM-dd"));

                            // GetWages only ever adds to S_EXYJ_Tc, so it must be reset for each
                            // employee, or one employee's after-sale commission would carry into
                            // the next.
                            S_EXYJ_Tc = 0;
                            // GetWages writes its results into class fields rather than returning
                            // them. The lines below read those fields right after this call,
                            // before the next employee overwrites them.
                            GetWages(Tsorder_OpenSingle);

                            // N2 gives two decimals with group separators under the current
                            // culture; for example, 12345.6 shows as 12,345.60 in an English
                            // culture. The running sum keeps the unrounded decimal.
                            dgv.Rows[i].Cells["PreliminaryResults"].Value = QQYJ_TC.ToString("N2");
                            sumPreliminaryResults = sumPreliminaryResults + QQYJ_TC;
                            dgv.Rows[i].Cells["LateResults"].Value = EXYJ_TC.ToString("N2");
                            sumLateResults = sumLateResults + EXYJ_TC;

                            // YJTC_TC equals Piece at this point, so this column and the piece
                            // term of the total are the same number.
                            dgv.Rows[i].Cells["PieceCommission"].Value = YJTC_TC.ToString("N2");
                            sumPieceCommission = sumPieceCommission + YJTC_TC;

                            // Total wage = base wage + commission on up-front collections
                            // (QQSK_TC) + commission on photo/makeup/guide amounts (QQSK_SH_TC) +
                            // after-sale commission (S_EXYJ_Tc) + piece pay. For example, 3000 +
                            // 200 + 50 + 120 + 80 = 3450.00. The three performance columns above
                            // show amounts, not commissions, so they do not add up to this total.
                            dgv.Rows[i].Cells["TotalWages"].Value = Convert.ToDecimal(Convert.ToDecimal(BasicWage) + Convert.ToDecimal(QQSK_TC + QQSK_SH_TC) + S_EXYJ_Tc + YJTC_TC).ToString("N2");
                            // The total is computed a second time from the same terms for the
                            // running sum. The sum is therefore built from unrounded values, while
                            // each cell shows the N2 text.
                            sumTotalWages = sumTotalWages + Convert.ToDecimal(Convert.ToDecimal(BasicWage) + Convert.ToDecimal(QQSK_TC + QQSK_SH_TC) + S_EXYJ_Tc + YJTC_TC);

                        }
                    

                }

                
                // The totals row is added last and filled by cell index, so these indexes must
                // follow the column order built above.
                int totalsRow = dgv.Rows.Add();
                // The label "统计：" sits in the User_Name column, and btnViewDetails checks for it
                // to refuse the totals row. Cell 0 and the cells after index 6 stay empty.
                dgv.Rows[totalsRow].Cells[1].Value = "统计：";
                dgv.Rows[totalsRow].Cells[2].Value = sumTotalWages.ToString("N2");
                dgv.Rows[totalsRow].Cells[3].Value = sumBasicWage.ToString("N2");
                dgv.Rows[totalsRow].Cells[4].Value = sumPreliminaryResults.ToString("N2");
                dgv.Rows[totalsRow].Cells[5].Value = sumLateResults.ToString("N2");
                dgv.Rows[totalsRow].Cells[6].Value = sumPieceCommission.ToString("N2");
            }
            catch (Exception ex)
            {
                // bind reports the first failure and returns. The form stays open with whatever
                // rows were added before the failure.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// 订单工资发放记录
        /// </summary>
        public void BindSalarylist(string Tsorder_OpenSingle, string TimeStart, string TimeEnd)
        {
            // Fills dgv1 with the detail rows for one employee from six queries run in turn:
            // payments, wedding photography, wedding makeup, child photography, child makeup and
            // child guide. Each row has eleven cells in the same order: order number, type label,
            // amount, date, category label, two customer names, series, payment method, OrdPe_Type
            // and custom number. GetWages reads these cells by column name, and the category label
            // decides how it splits and sums the amount. An exception stops the remaining sections
            // but keeps the rows already added.
            try
            {
                //系统配置
                BLL_ErpSystemConfigure bllErpSystemConfigure = new BLL_ErpSystemConfigure();;

                // bll runs all six detail queries. Each where clause is built as text and passed
                // as one string.
                BLL_ErpWagesSet bll =new BLL_ErpWagesSet();
                 BLL_ErpOrdersPhotography bllErpOrdersPhotography = new BLL_ErpOrdersPhotography();
                DataTable dt = new DataTable();
                StringBuilder whereSql = new StringBuilder();
                // LIKE with % on both sides matches any value that contains the employee id
                // anywhere.
                whereSql.Append("  (Pay_OpenSingle like '%" + SqlValue(Tsorder_OpenSingle) + "%')");
                // The end date is extended to 23:59:59 so that payments on the last day are
                // included.
                whereSql.Append("  and (Pay_CreateDatetime>='" + SqlValue(TimeStart) + "' and Pay_CreateDatetime<='" + SqlValue(TimeEnd) + " 23:59:59.000')");
               
                dt = bll.View_OrdersWagePaymentRecords(whereSql.ToString()).Tables[0];

                // An empty result adds no rows here, and the later sections still run.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Ord_Type codes 0 to 3 map to the wedding, child, portrait and service
                        // labels, and any other value maps to "其它消费". The photo, makeup and guide
                        // sections below map every other code to "服务订单" instead.
                        cell.Value = dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "3" ? "服务订单" : "其它消费";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // The amount is rounded to whole units with group separators; for example,
                        // 1234.56 becomes "1,235" in an English culture. GetWages parses this text
                        // back, so its calculations start from the rounded amount.
                        cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // After-sale rows take their sub-category name as the category. GetWages
                        // later looks that name up by Sc_ClassName.
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() == "后期收款")
                        {
                            cell.Value = dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim();
                        }
                        else
                        {
                            // Every payment that is not 后期收款 gets the label 前期收款, whatever its
                            // stored category. That label is what sends the row into GetWages's
                            // main/deputy split.
                            cell.Value = "前期收款";
                        }
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();

                        //如果客户姓名1为空时服务订单将客户姓名赋值过来
                        if (string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString().Trim()))
                        {
                                // When the first customer name is blank, the name is taken from
                                // the matching two-sales order if one exists. Otherwise the blank
                                // name is kept.
                                BLL_ErpTwoSalesOrder bllTwoSalesOrder = new BLL_ErpTwoSalesOrder();
                                DataTable dtTwoSalesOrder = bllTwoSalesOrder.GetView_TwoSalesOrder(" Tsorder_Number='" + SqlValue(dt.Rows[i]["Pay_OrdNumber"].ToString().Trim()) + "'").Tables[0];

                                if (dtTwoSalesOrder.Rows.Count > 0)
                                {
                                    cell.Value = dtTwoSalesOrder.Rows[0]["Tsorder_CustomerName"].ToString();
                                }
                                else
                                {
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                }
                        }
                        else
                        {
                            cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                        }
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        
                        BLL_ErpOrdersPerson bllErpOrdersPerson=new BLL_ErpOrdersPerson();
                        // Looks up person records on this order whose OrdPe_OrdersPerson equals
                        // the employee id. Only the first returned row's OrdPe_Type is used.
                        DataTable dtErpOrdersPerson=bllErpOrdersPerson.GetList(" OrdPe_OrderNumber='"+SqlValue(dt.Rows[i]["Pay_OrdNumber"].ToString())+"' and OrdPe_OrdersPerson='"+SqlValue(Tsorder_OpenSingle)+"'", "ID desc").Tables[0];
                        // The OrdPe_Type cell gets a value only for a payment that is not
                        // after-sale and has a person record. A 前期收款 row with no person record
                        // reaches GetWages with no OrdPe_Type value, and GetWages removes it
                        // there.
                        if (dtErpOrdersPerson.Rows.Count > 0)
                        {
                            //如果是后期收款则类型就为空
                            if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                            {
                                cell.Value = dtErpOrdersPerson.Rows[0]["OrdPe_Type"];
                            }
                        }
                        
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                        row.Cells.Add(cell);

                        // Selection is cleared after each add, so dgv1 shows no highlighted row.
                        dgv1.Rows.Add(row);
                        dgv1.ClearSelection();
                    }
                }

                //摄影
                dt = new DataTable();
                // The wedding photography query matches the employee id against the photographer
                // and assistant id fields. It counts only shoots whose status is 'ok', and it
                // filters on the shoot time, not the payment time.
                whereSql = new StringBuilder();
                whereSql.Append(" (Ordpg_PhotographerId like '%" + SqlValue(Tsorder_OpenSingle) + "%' or Ordpg_PhotographyAssistantId like '%" + SqlValue(Tsorder_OpenSingle) + "%') and OrdPg_PhotographyStatus='ok' ");
                whereSql.Append(" and (OrdPg_PhotographyTime>='" + SqlValue(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlValue(TimeEnd) + " 23:59:59.000')");
                // Each returned record can add an up-front row, a second-sale row, both or
                // neither, depending on its Pay_Category, its Pay_TwoPinsCategoryName and the
                // config switches.
                dt = bll.View_OrdersWagePaymentRecords_Wedding(whereSql.ToString()).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The up-front check and the 选片二销 check are independent, so one record can
                        // add two rows.
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            //婚纱前期
                            DataTable dtWs_PhotographerEarlyPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='PhotographerEarlyPinsPercentage'", "ID desc").Tables[0];
                            // If the config row is missing or the switch is off, no 摄影前期 row is
                            // added for this record.
                            if (dtWs_PhotographerEarlyPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_PhotographerEarlyPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // The record's full payment amount goes in here. GetWages
                                    // later replaces it with this employee's share across the
                                    // order's shoots.
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // GetWages matches this exact label to run the photography
                                    // split, and it counts the row in Y.
                                    cell.Value = "摄影前期";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // OrdPe_Type is set to an empty string here rather than left
                                    // unset. GetWages inspects it only for 前期收款 rows, so it has no
                                    // effect on these.
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }

                        //如果是摄影选片二销
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            //婚纱二销
                            DataTable dtWs_PhotographerTwoPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='PhotographerTwoPinsPercentage'", "ID desc").Tables[0];
                            // The second-sale row does not depend on the up-front check above; its
                            // own PhotographerTwoPinsPercentage switch controls it.
                            if (dtWs_PhotographerTwoPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_PhotographerTwoPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // The label "摄影选片二销" is none of the four names GetWages treats
                                    // as up-front, so the row's amount goes into S. Its commission
                                    // is looked up by this label as an Sc_ClassName.
                                    cell.Value = "摄影选片二销";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }
                    }
                }


                //化妆
                dt = new DataTable();
                whereSql = new StringBuilder();
                // The makeup section has the same shape as photography, but it matches the makeup
                // artist and makeup assistant id fields and uses the Makeup switches.
                whereSql.Append(" (Ordpg_MakeupArtistId like '%" + SqlValue(Tsorder_OpenSingle) + "%' or Ordpg_MakeupAssistantId like '%" + SqlValue(Tsorder_OpenSingle) + "%') and OrdPg_PhotographyStatus='ok' ");
                whereSql.Append(" and (OrdPg_PhotographyTime>='" + SqlValue(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlValue(TimeEnd) + " 23:59:59.000')");
                dt = bll.View_OrdersWagePaymentRecords_Wedding(whereSql.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            //婚纱前期
                            DataTable dtWs_MakeupEarlyPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='MakeupEarlyPinsPercentage'", "ID desc").Tables[0];
                            if (dtWs_MakeupEarlyPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_MakeupEarlyPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // GetWages runs its makeup split for this label, using the
                                    // MainMake and DeputyMake ratios.
                                    cell.Value = "化妆前期";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }

                        //如果是化妆选片二销
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            //婚纱二销
                            DataTable dtWs_MakeupTwoPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='MakeupTwoPinsPercentage'", "ID desc").Tables[0];
                            if (dtWs_MakeupTwoPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_MakeupTwoPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // Like the photography second-sale row, this label falls into
                                    // S in GetWages.
                                    cell.Value = "化妆选片二销";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }
                    }
                }


                //儿童摄影
                dt = new DataTable();
                whereSql = new StringBuilder();
                // The child sections query the child view and match Ordpg_Photographer and
                // Ordpg_PhotographyAssistant rather than the Id fields. They have no status
                // filter; only the shoot time must fall in the range.
                whereSql.Append(" (Ordpg_Photographer like '%" + SqlValue(Tsorder_OpenSingle) + "%' or Ordpg_PhotographyAssistant like '%" + SqlValue(Tsorder_OpenSingle) + "%') ");
                whereSql.Append(" and (OrdPg_PhotographyTime>='" + SqlValue(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlValue(TimeEnd) + " 23:59:59.000')");
                dt = bll.View_OrdersWagePaymentRecords_Child(whereSql.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            //儿童前期
                            DataTable dtWs_PhotographerEarlyPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='PhotographerEarlyPinsPercentage'", "ID desc").Tables[0];
                            // Child photography reuses the same PhotographerEarlyPinsPercentage
                            // switch as the wedding section.
                            if (dtWs_PhotographerEarlyPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_PhotographerEarlyPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // Child rows append the location name to the order type.
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单") + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // Child rows use the same 摄影前期 label as wedding rows, so
                                    // GetWages splits them the same way. Only the type text
                                    // differs, because Ordpg_Sights is appended to it.
                                    cell.Value = "摄影前期";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }

                        //如果是摄影选片二销
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            //儿童二销
                            DataTable dtWs_PhotographerTwoPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='PhotographerTwoPinsPercentage'", "ID desc").Tables[0];
                            if (dtWs_PhotographerTwoPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_PhotographerTwoPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单") + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "摄影选片二销";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }

                    }
                }


                //儿童化妆
                dt = new DataTable();
                whereSql = new StringBuilder();
                // Child makeup matches the Ordpg_MakeupArtist and Ordpg_MakeupAssistant fields.
                whereSql.Append(" (Ordpg_MakeupArtist like '%" + SqlValue(Tsorder_OpenSingle) + "%' or Ordpg_MakeupAssistant like '%" + SqlValue(Tsorder_OpenSingle) + "%')  ");
                whereSql.Append(" and (OrdPg_PhotographyTime>='" + SqlValue(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlValue(TimeEnd) + " 23:59:59.000')");
                dt = bll.View_OrdersWagePaymentRecords_Child(whereSql.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            //儿童前期
                            DataTable dtWs_PhotographerEarlyPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='MakeupEarlyPinsPercentage'", "ID desc").Tables[0];
                            // Despite the variable's name, the switch read here is
                            // MakeupEarlyPinsPercentage.
                            if (dtWs_PhotographerEarlyPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_PhotographerEarlyPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单") + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "化妆前期";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }

                        //如果是化妆选片二销
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            //儿童二销
                            DataTable dtWs_MakeupTwoPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='MakeupTwoPinsPercentage'", "ID desc").Tables[0];
                            if (dtWs_MakeupTwoPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_MakeupTwoPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单") + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "化妆选片二销";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }

                    }
                }


                //儿童引导
                dt = new DataTable();
                whereSql = new StringBuilder();
                // Guide rows use the makeup config switches.
                whereSql.Append(" Ordpg_BootDivision like '%" + SqlValue(Tsorder_OpenSingle) + "%'   ");
                // Guide records are matched on Ordpg_BootDivision alone, with the same shoot-time
                // range as the other child sections.
                whereSql.Append(" and (OrdPg_PhotographyTime>='" + SqlValue(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlValue(TimeEnd) + " 23:59:59.000')");
                dt = bll.View_OrdersWagePaymentRecords_Child(whereSql.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            //儿童前期
                            DataTable dtWs_MakeupEarlyPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='MakeupEarlyPinsPercentage'", "ID desc").Tables[0];
                            if (dtWs_MakeupEarlyPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_MakeupEarlyPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单") + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // GetWages counts 引导前期 in Y but has no split branch for it.
                                    // The full payment amount stays unless a project commission
                                    // set for the custom number replaces it.
                                    cell.Value = "引导前期";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }

                        //如果是选片二销
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            //儿童二销
                            DataTable dtWs_MakeupTwoPinsPercentage_Wedding = bllErpSystemConfigure.GetList("Sconfig_Code='MakeupTwoPinsPercentage'", "ID desc").Tables[0];
                            // The guide second-sale row is also controlled by
                            // MakeupTwoPinsPercentage.
                            if (dtWs_MakeupTwoPinsPercentage_Wedding.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtWs_MakeupTwoPinsPercentage_Wedding.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单") + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // This label also falls into S in GetWages and is looked up by
                                    // name as an after-sale class.
                                    cell.Value = "引导选片二销";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "";
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                                    row.Cells.Add(cell);

                                    dgv1.Rows.Add(row);
                                    dgv1.ClearSelection();
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // A failure is shown and BindSalarylist returns. bind still goes on to BindPiece
                // and GetWages with whatever dgv1 holds.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }




        /// <summary>
        /// 计件统计表
        /// </summary>
        public void BindPiece(string Tsorder_OpenSingle, string TimeStart, string TimeEnd)
        {
            
            // Fills dgv4 with the employee's piece records in the range and sets Piece. Each line
            // pays Pcr_Quantity times the rate of the wage commission set whose Wcs_TypeCode
            // equals Pcr_CompletionContents; for example, 12 items at a rate of 1.5 give 18.00.
            // Records are matched by Pcr_DigitalDivision, and every line is labelled with the 数码师
            // role.
            try
            {
                // dgv4 is cleared here as well as in bind, so a call to BindPiece on its own also
                // starts from an empty grid.
                dgv4.Rows.Clear();
                // SumPrice is local, so each call starts its sum at 0.
                decimal SumPrice = 0;
                this.Piece = 0;
                BLL_ErpPieceCommissionRecords bll = new BLL_ErpPieceCommissionRecords();
                DataTable dt = new DataTable();
                StringBuilder whereSql = new StringBuilder();
                // The digital-division field is matched exactly, while the other queries use LIKE.
                whereSql.Append(" Pcr_DigitalDivision='" + SqlValue(Tsorder_OpenSingle) + "'");
                // The range is inclusive, as in the other queries, with the end date extended to
                // 23:59:59 on Pcr_Date.
                whereSql.Append(" and (Pcr_Date>='" + SqlValue(TimeStart) + "' and Pcr_Date<='" + SqlValue(TimeEnd) + " 23:59:59.000')");
                
                dt = bll.View_ErpPieceCommissionRecords(whereSql.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pcr_OrderNumber"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString();
                        row.Cells.Add(cell);

                        BLL_ErpWageCommissionSet wagecom = new BLL_ErpWageCommissionSet();
                        // One commission-set lookup runs per piece record. When several sets
                        // match, only the first row's percentage is used.
                        DataTable dt_Wc_typecode = wagecom.GetList("Wcs_TypeCode='" + SqlValue(dt.Rows[i]["Pcr_CompletionContents"]) + "'", "ID desc").Tables[0];
                        // If no set matches, or the percentage is empty, the rate is "0" and the
                        // line pays 0.
                        string Wcs_Percentage = "0";
                        if (dt_Wc_typecode.Rows.Count > 0)
                        {                               
                            // An empty percentage becomes "0". Any other text must parse as a
                            // decimal, or Convert.ToDecimal below throws and the catch shows the
                            // message.
                            Wcs_Percentage = dt_Wc_typecode.Rows[0]["Wcs_Percentage"].ToString() == "" ? "0" : dt_Wc_typecode.Rows[0]["Wcs_Percentage"].ToString();
                        }

                        cell = new DataGridViewTextBoxCell();
                        // The displayed line amount is quantity times rate, formatted N2. The same
                        // product is computed again below for the sum.
                        cell.Value =Convert.ToDecimal(Convert.ToDecimal(dt.Rows[i]["Pcr_Quantity"])*Convert.ToDecimal(Wcs_Percentage)).ToString("N2");
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "数码师";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pcr_CompletionContentsName"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pcr_Quantity"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // The rate is shown as the raw text from the set, without reformatting.
                        cell.Value = Wcs_Percentage;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "单价*数量";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_SeriesPrice"].ToString().Trim();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(dt.Rows[i]["Pcr_Date"]).ToString("yyyy-MM-dd");
                        row.Cells.Add(cell);

                        decimal lineAmount = Convert.ToDecimal(Convert.ToDecimal(dt.Rows[i]["Pcr_Quantity"]) * Convert.ToDecimal(Wcs_Percentage));
                        // The sum adds the rounded line amounts so that it matches the displayed
                        // lines. For example, three lines of 1.255 show 1.26 each and sum to 3.78,
                        // not 3.765.
                        SumPrice = SumPrice + Convert.ToDecimal(lineAmount.ToString("N2"));
                        // dgv4 holds only this employee's piece lines, because bind clears it
                        // before the next employee.
                        dgv4.Rows.Add(row);
                        dgv4.ClearSelection();
                        // The label is rewritten on each row, so after the loop it shows the final
                        // sum. SumPrice is printed with the default decimal format, not N2.
                        lblPrice.Text = "(总和：" + SumPrice + ")";
                    }
                    // Set once every row is added, so it holds the full sum; a row that throws
                    // leaves the 0 set above. When there are no rows, the else branch sets it to 0.
                    this.Piece = SumPrice;
                }
                else
                {
                    // With no piece records, the label and Piece both show zero.
                    lblPrice.Text = "(总和：0.00)";
                    this.Piece = Convert.ToDecimal("0.00");
                }
                
            }
            catch (Exception ex)
            {
                // BindPiece reports the error and returns. bind then calls GetWages, which copies
                // whatever Piece holds.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
           
        }



        /// <summary>
        /// 获取工资
        /// </summary>
        public void GetWages(string Tsorder_OpenSingle)
        {
            
            // Turns the dgv1 detail rows into the employee's figures in three steps. First it
            // rewrites each row's Pay_AmountOf cell with this employee's share: up-front rows are
            // split by main/deputy head count, photo and makeup rows are split across the order's
            // shoots, and a row with a matching project commission set is replaced at that rate.
            // Next it sums the adjusted cells by category into Q, Y and S and adds a commission
            // for each after-sale row. Last it applies the employee's two wage-set schemes to Q
            // and Y.
            try
            {
                BLL_ErpSystemCategory bllErpSystemCategory = new BLL_ErpSystemCategory();
                BLL_ErpWagesSet bllWages = new BLL_ErpWagesSet();
                //提成比例表
                BLL_ErpCommissionPercentage bllErpCommissionPercentage = new BLL_ErpCommissionPercentage();
                BLL_ErpOrdersPhotography bllErpOrdersPhotography = new BLL_ErpOrdersPhotography();
                BLL_ErpWageCommissionSet bllErpWageCommissionSet = new BLL_ErpWageCommissionSet();
                BLL_ErpWagesSet bllErpWagesSet = new BLL_ErpWagesSet();
                BLL_ErpTwoPinsProjectCommissionProportion bllErpTwoPinsProjectCommissionProportion = new BLL_ErpTwoPinsProjectCommissionProportion();

                // dt is shared by all the queries below, and each query reassigns it.
                DataTable dt = new DataTable();

                // With no detail rows, the loop is skipped and the sums below are all 0.
                if (dgv1.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv1.Rows.Count; i++)
                    {
                        // Each row's amount is read once here, from the N0 text BindSalarylist
                        // wrote; for example, "1,235" parses to 1235. Later branches overwrite the
                        // cell but compute from this local value.
                        string Pay_OrdNumber = dgv1.Rows[i].Cells["Pay_OrdNumber"].Value.ToString();
                        decimal Pay_AmountOf = Convert.ToDecimal(dgv1.Rows[i].Cells["Pay_AmountOf"].Value);
                        string Pay_Category = dgv1.Rows[i].Cells["Pay_Category"].Value.ToString();
                        // OrdPe_Type is kept as object because it may have no value, may be an
                        // empty string, or may hold the stored type.
                        object OrdPe_Type = dgv1.Rows[i].Cells["OrdPe_Type"].Value;
                        string Pay_CustomNumber = dgv1.Rows[i].Cells["Pay_CustomNumber"].Value.ToString();

                        // Only up-front collection rows are split between main and deputy persons.
                        if (Pay_Category == "前期收款")
                        {
                            //前期收款的
                            if (OrdPe_Type != null)
                            {
                                //主店
                                decimal ZDTJ = Convert.ToDecimal(bllWages.GetPersonCount(" OrdPe_OrderNumber='" + SqlValue(Pay_OrdNumber) + "' and OrdPe_Type='0'").Tables[0].Rows[0]["count"]);

                                //副店
                                decimal FDTJ = Convert.ToDecimal(bllWages.GetPersonCount(" OrdPe_OrderNumber='" + SqlValue(Pay_OrdNumber) + "' and OrdPe_Type='1'").Tables[0].Rows[0]["count"]);

                                // The main and deputy store ratios are read for each 前期收款 row, and
                                // a missing ratio row gives 0.
                                decimal MainCQTcRatio = 0;
                                decimal DeputyCQTcRatio = 0;
                                // Each ratio is fetched twice: once to check that a row exists and
                                // once to read the value.
                                if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='MainStoreProportion'", "ID desc").Tables[0].Rows.Count > 0)
                                {
                                    MainCQTcRatio = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='MainStoreProportion'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                                }
                                else
                                {
                                    MainCQTcRatio = 0;
                                }
                                if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyStoreProportion'", "ID desc").Tables[0].Rows.Count > 0)
                                {
                                    DeputyCQTcRatio = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyStoreProportion'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                                }
                                else
                                {
                                    DeputyCQTcRatio = 0;
                                }

                                // A sole main person with no deputy keeps the whole amount; it is
                                // only reformatted.
                                if (ZDTJ == 1 && FDTJ == 0)
                                {
                                    dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Pay_AmountOf.ToString("N0");
                                }
                                else if (ZDTJ == 1 && FDTJ > 0)
                                {
                                    // The employee's own type decides the share: type 0 takes the
                                    // main weight and type 1 the deputy weight. Other head counts,
                                    // such as no main person or two main persons, match neither
                                    // branch and leave the full amount in the cell.
                                    if (Convert.ToInt32(OrdPe_Type) == 0)
                                    {
                                        //主店
                                        decimal Main = 0;

                                        // Shared up-front amounts are split by weighted head
                                        // count. With a main ratio of 60, a deputy ratio of 40 and
                                        // one of each, 1000 becomes 1000/(60+40)*60 = 600 for the
                                        // main person and 400 for the deputy. With two deputies,
                                        // each deputy gets 1000/(60+80)*40 ≈ 286. Weights that
                                        // sum to 0 (no ratios set) give 0.
                                        if (ZDTJ * MainCQTcRatio + FDTJ * DeputyCQTcRatio != 0)
                                        {
                                            Main = Pay_AmountOf / (ZDTJ * MainCQTcRatio + FDTJ * DeputyCQTcRatio) * MainCQTcRatio;
                                        }
                                        // N0 rounds the share to whole units, so 285.71 shows as
                                        // 286. The sums in the second step use these rounded
                                        // values.
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Main.ToString("N0");
                                    }
                                    if (Convert.ToInt32(OrdPe_Type) == 1)
                                    {
                                        //副店
                                        decimal Deputy = 0;

                                        // The deputy share uses the same denominator, so the main
                                        // share plus all deputy shares add back up to the amount.
                                        // In the example above, 600 + 400 = 1000.
                                        if (ZDTJ * MainCQTcRatio + FDTJ * DeputyCQTcRatio != 0)
                                        {
                                            Deputy = Pay_AmountOf / (ZDTJ * MainCQTcRatio + FDTJ * DeputyCQTcRatio) * DeputyCQTcRatio;
                                        }

                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Deputy.ToString("N0");
                                    }
                                }
                            }
                            else
                            {
                                // The employee has no person record on this up-front order, so the
                                // row is dropped. i-- makes the loop revisit the index that now
                                // holds the next row.
                                dgv1.Rows.RemoveAt(i);
                                i--;
                                // continue skips the grade and project steps for the removed row.
                                continue;
                            }

                        }


                        // The three grade ratios are read for every row, whatever its category,
                        // before the photo and makeup branches that use them.
                        decimal Ld_AttractionsRatingA = 0;//A级景区提成比例
                        decimal Ld_AttractionsRatingB = 0;//B级景区提成比例
                        decimal Ld_AttractionsRatingC = 0;//C级景区提成比例

                        // A missing ratio row gives 0 for that grade, which removes that grade's
                        // weight from the mixed-grade split.
                        if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows.Count > 0)
                        {
                            Ld_AttractionsRatingA = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                        }
                        else
                        {
                            Ld_AttractionsRatingA = 0;
                        }
                        if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows.Count > 0)
                        {
                            Ld_AttractionsRatingB = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                        }
                        else
                        {
                            Ld_AttractionsRatingB = 0;
                        }
                        if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows.Count > 0)
                        {
                            Ld_AttractionsRatingC = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                        }
                        else
                        {
                            Ld_AttractionsRatingC = 0;
                        }

                        // These count how many shoots of each grade code this order has. The
                        // counts decide between the even split below and the weighted split.
                        decimal AttractionsRatingA = Convert.ToDecimal(bllWages.GetAttractionsRatingCount(" Ordpg_Number='" + SqlValue(Pay_OrdNumber) + "' and Ordpg_SightsLevel='BEBBBCADDEBFJDFFC'").Tables[0].Rows[0]["count"]);
                        // Each count is read from the count column of the first row returned.
                        decimal AttractionsRatingB = Convert.ToDecimal(bllWages.GetAttractionsRatingCount(" Ordpg_Number='" + SqlValue(Pay_OrdNumber) + "' and Ordpg_SightsLevel='BEBBBCADEGBGAFFJC'").Tables[0].Rows[0]["count"]);
                        decimal AttractionsRatingC = Convert.ToDecimal(bllWages.GetAttractionsRatingCount(" Ordpg_Number='" + SqlValue(Pay_OrdNumber) + "' and Ordpg_SightsLevel='BEBBBCADAFBHBCHCI'").Tables[0].Rows[0]["count"]);

                        //摄影化妆

                        if (Pay_Category == "摄影前期")
                        {
                            // Main and assistant photography ratios are read as percentages, and
                            // missing rows give 0.
                            decimal PhotographerMainCQTcRatio = 0;
                            decimal PhotographerFuzhuCQTcRatio = 0;

                            if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='MainPhotography'", "ID desc").Tables[0].Rows.Count > 0)
                            {
                                PhotographerMainCQTcRatio = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='MainPhotography'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                            }
                            else
                            {
                                PhotographerMainCQTcRatio = 0;
                            }
                            if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyPhotography'", "ID desc").Tables[0].Rows.Count > 0)
                            {
                                PhotographerFuzhuCQTcRatio = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyPhotography'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                            }
                            else
                            {
                                PhotographerFuzhuCQTcRatio = 0;
                            }

                            // When all shoots share one grade, the amount is divided evenly per
                            // shoot. For example, 900 over 3 shoots is 300 each. As main with an
                            // assistant present and a main ratio of 60, the employee gets 180 for
                            // each shoot they worked.
                            if ((AttractionsRatingA >= 1 && AttractionsRatingB == 0 && AttractionsRatingC == 0) || (AttractionsRatingA == 0 && AttractionsRatingB >= 1 && AttractionsRatingC == 0) || (AttractionsRatingA == 0 && AttractionsRatingB == 0 && AttractionsRatingC >= 1))
                            {

                                decimal OrdPg_PhotographyRatio = 0;
                                if (AttractionsRatingA >= 1 && AttractionsRatingB == 0 && AttractionsRatingC == 0)
                                {
                                    // This is decimal division. With 3 shoots, 1/3 is 0.3333…, and
                                    // 900 times it is just under 300, which N0 later shows as 300.
                                    OrdPg_PhotographyRatio = Pay_AmountOf * (1 / AttractionsRatingA);
                                    // Loads only this order's shoots of the one grade present, so
                                    // the per-shoot amount is credited once per matching shoot.
                                    dt = bllErpOrdersPhotography.GetList("OrdPg_Number='" + SqlValue(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0];
                                }
                                if (AttractionsRatingA == 0 && AttractionsRatingB >= 1 && AttractionsRatingC == 0)
                                {
                                    OrdPg_PhotographyRatio = Pay_AmountOf * (1 / AttractionsRatingB);
                                    dt = bllErpOrdersPhotography.GetList("OrdPg_Number='" + SqlValue(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0];
                                }
                                if (AttractionsRatingA == 0 && AttractionsRatingB == 0 && AttractionsRatingC >= 1)
                                {
                                    OrdPg_PhotographyRatio = Pay_AmountOf * (1 / AttractionsRatingC);
                                    dt = bllErpOrdersPhotography.GetList("OrdPg_Number='" + SqlValue(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0];
                                }


                                // If no shoot rows come back, the cell keeps the amount it had.
                                if (dt.Rows.Count > 0)
                                {
                                    decimal HQ = 0;
                                    decimal BD = 0;
                                    // HQ collects the main credits and BD the assistant credits
                                    // across the loaded shoots.
                                    for (int s = 0; s < dt.Rows.Count; s++)
                                    {
                                        string Ordpg_Photographer = dt.Rows[s]["OrdPg_Photographer"].ToString();
                                        string Ordpg_PhotographyAssistant = dt.Rows[s]["OrdPg_PhotographyAssistant"].ToString();

                                        // This is an exact comparison with the employee id, unlike
                                        // the LIKE match that selected the record. A field value
                                        // that merely contains the id, which the LIKE query would
                                        // accept, credits nothing here.
                                        if (Ordpg_Photographer == Tsorder_OpenSingle)
                                        {
                                            //主摄、辅摄都有时按主摄提成比例计算
                                            if (!string.IsNullOrEmpty(Ordpg_Photographer) && !string.IsNullOrEmpty(Ordpg_PhotographyAssistant))
                                            {
                                                // Ratios are stored as percentages. When only one of
                                                // the two people is filled in, that person takes the
                                                // full share.
                                                HQ += OrdPg_PhotographyRatio * (PhotographerMainCQTcRatio / 100);
                                            }
                                            else
                                            {
                                                HQ += OrdPg_PhotographyRatio * 1;
                                            }
                                        }

                                        // This is a separate if, not an else. An employee recorded
                                        // as both photographer and assistant on a shoot gets both
                                        // shares.
                                        if (Ordpg_PhotographyAssistant == Tsorder_OpenSingle)
                                        {
                                            //主摄、辅摄都有时按辅摄提成比例计算
                                            if (!string.IsNullOrEmpty(Ordpg_Photographer) && !string.IsNullOrEmpty(Ordpg_PhotographyAssistant))
                                            {
                                                BD += OrdPg_PhotographyRatio * (PhotographerFuzhuCQTcRatio / 100);
                                            }
                                            else
                                            {
                                                BD += OrdPg_PhotographyRatio * 1;
                                            }
                                        }

                                        // The cell is rewritten on every pass, so after the last
                                        // shoot it holds the running HQ + BD total.
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(HQ + BD).ToString("N0");
                                    }
                                }
                            }
                            else
                            {
                                // These hold the per-shoot amount for each grade in the
                                // mixed-grade case.
                                decimal PhotographyA = 0;
                                decimal PhotographyB = 0;
                                decimal PhotographyC = 0;

                                // With mixed grades, each shoot is weighted by its grade's ratio.
                                // For example, with an amount of 1000, two A shoots at weight 3
                                // and one B shoot at weight 2, the total weight is 8, so each A
                                // shoot gets 375 and the B shoot gets 250.
                                decimal ErpPhotographyRatioALLCount = AttractionsRatingA * Ld_AttractionsRatingA + AttractionsRatingB * Ld_AttractionsRatingB + AttractionsRatingC * Ld_AttractionsRatingC;

                                // If no grade ratio is set, the weights sum to 0, the shares stay
                                // 0, and the cell is written as 0 when the order has shoots. This
                                // branch also runs when the order has no shoot of any of the three
                                // grades.
                                if (ErpPhotographyRatioALLCount != 0)
                                {
                                    PhotographyA = Pay_AmountOf / ErpPhotographyRatioALLCount * Ld_AttractionsRatingA;
                                    PhotographyB = Pay_AmountOf / ErpPhotographyRatioALLCount * Ld_AttractionsRatingB;
                                    PhotographyC = Pay_AmountOf / ErpPhotographyRatioALLCount * Ld_AttractionsRatingC;
                                }

                                // All shoots of the order are loaded, and a shoot whose level is
                                // none of the three codes adds nothing.
                                dt = bllErpOrdersPhotography.GetList("Ordpg_Number='" + SqlValue(Pay_OrdNumber) + "'", "ID desc").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    decimal HQ = 0;
                                    decimal BD = 0;
                                    for (int s = 0; s < dt.Rows.Count; s++)
                                    {
                                        string Ordpg_Photographer = dt.Rows[s]["OrdPg_Photographer"].ToString();
                                        string Ordpg_PhotographyAssistant = dt.Rows[s]["OrdPg_PhotographyAssistant"].ToString();
                                        string OrdPg_SightsLevel = dt.Rows[s]["OrdPg_SightsLevel"].ToString();

                                        if (Ordpg_Photographer == Tsorder_OpenSingle)
                                        {
                                            // A shoot adds the per-shoot share of its own grade,
                                            // scaled by the main ratio when an assistant is also
                                            // recorded. With the 375/250 example above, a main
                                            // ratio of 60 and an assistant on every shoot, a main
                                            // photographer on all three shoots gets 225 + 225 +
                                            // 150 = 600.
                                            if (OrdPg_SightsLevel == "BEBBBCADDEBFJDFFC")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_Photographer) && !string.IsNullOrEmpty(Ordpg_PhotographyAssistant))
                                                {
                                                    HQ += PhotographyA * (PhotographerMainCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    HQ += PhotographyA * 1;
                                                }
                                            }
                                            if (OrdPg_SightsLevel == "BEBBBCADEGBGAFFJC")
                                            {

                                                if (!string.IsNullOrEmpty(Ordpg_Photographer) && !string.IsNullOrEmpty(Ordpg_PhotographyAssistant))
                                                {
                                                    HQ += PhotographyB * (PhotographerMainCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    HQ += PhotographyB * 1;
                                                }

                                            }
                                            if (OrdPg_SightsLevel == "BEBBBCADAFBHBCHCI")
                                            {

                                                if (!string.IsNullOrEmpty(Ordpg_Photographer) && !string.IsNullOrEmpty(Ordpg_PhotographyAssistant))
                                                {
                                                    HQ += PhotographyC * (PhotographerMainCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    HQ += PhotographyC * 1;
                                                }
                                            }
                                        }

                                        // Assistant credit mirrors the main case but uses the
                                        // deputy ratio. With a deputy ratio of 40 in the same
                                        // example, the assistant gets 150 + 150 + 100 = 400.
                                        if (Ordpg_PhotographyAssistant == Tsorder_OpenSingle)
                                        {
                                            if (OrdPg_SightsLevel == "BEBBBCADDEBFJDFFC")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_Photographer) && !string.IsNullOrEmpty(Ordpg_PhotographyAssistant))
                                                {
                                                    BD += PhotographyA * (PhotographerFuzhuCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    BD += PhotographyA * 1;
                                                }
                                            }
                                            if (OrdPg_SightsLevel == "BEBBBCADEGBGAFFJC")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_Photographer) && !string.IsNullOrEmpty(Ordpg_PhotographyAssistant))
                                                {
                                                    BD += PhotographyB * (PhotographerFuzhuCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    BD += PhotographyB * 1;
                                                }
                                            }

                                            if (OrdPg_SightsLevel == "BEBBBCADAFBHBCHCI")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_Photographer) && !string.IsNullOrEmpty(Ordpg_PhotographyAssistant))
                                                {
                                                    BD += PhotographyC * (PhotographerFuzhuCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    BD += PhotographyC * 1;
                                                }
                                            }
                                        }

                                        // As in the single-grade branch, the cell holds the
                                        // running total once the last shoot is processed.
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(HQ + BD).ToString("N0");
                                    }
                                }
                            }
                        }
                        // This is not an else of the photography branch, but each row has one
                        // category label, so a row enters at most one of the two branches.
                        if (Pay_Category == "化妆前期")
                        {
                            // The makeup ratios are read as percentages, and a missing row gives
                            // 0.
                            decimal HzMainCQTcRatio = 0;
                            decimal HzFuzhuCQTcRatio = 0;
                            if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='MainMake'", "ID desc").Tables[0].Rows.Count > 0)
                            {
                                HzMainCQTcRatio = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='MainMake'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                            }
                            else
                            {
                                HzMainCQTcRatio = 0;
                            }
                            if (bllErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyMake'", "ID desc").Tables[0].Rows.Count > 0)
                            {
                                HzFuzhuCQTcRatio = Convert.ToDecimal(bllErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyMake'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                            }
                            else
                            {
                                HzFuzhuCQTcRatio = 0;
                            }


                            // Makeup uses the same grade rules as photography, with the MainMake
                            // and DeputyMake ratios.
                            if ((AttractionsRatingA >= 1 && AttractionsRatingB == 0 && AttractionsRatingC == 0) || (AttractionsRatingA == 0 && AttractionsRatingB >= 1 && AttractionsRatingC == 0) || (AttractionsRatingA == 0 && AttractionsRatingB == 0 && AttractionsRatingC >= 1))
                            {
                                // This is the same per-shoot share as in photography: the amount
                                // divided by the number of shoots of the one grade present.
                                decimal OrdPg_PhotographyRatioNew = 0;
                                if (AttractionsRatingA >= 1 && AttractionsRatingB == 0 && AttractionsRatingC == 0)
                                {
                                    OrdPg_PhotographyRatioNew = Pay_AmountOf * (1 / AttractionsRatingA);
                                    dt = bllErpOrdersPhotography.GetList("Ordpg_Number='" + SqlValue(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0];
                                }
                                if (AttractionsRatingA == 0 && AttractionsRatingB >= 1 && AttractionsRatingC == 0)
                                {
                                    OrdPg_PhotographyRatioNew = Pay_AmountOf * (1 / AttractionsRatingB);
                                    dt = bllErpOrdersPhotography.GetList("Ordpg_Number='" + SqlValue(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0];
                                }
                                if (AttractionsRatingA == 0 && AttractionsRatingB == 0 && AttractionsRatingC >= 1)
                                {
                                    OrdPg_PhotographyRatioNew = Pay_AmountOf * (1 / AttractionsRatingC);
                                    dt = bllErpOrdersPhotography.GetList("Ordpg_Number='" + SqlValue(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0];
                                }

                                if (dt.Rows.Count > 0)
                                {
                                    decimal HQ = 0;
                                    decimal BD = 0;
                                    for (int s = 0; s < dt.Rows.Count; s++)
                                    {
                                        // These variables keep the photographer names, but here
                                        // they hold the makeup artist and makeup assistant.
                                        string Ordpg_MakeupArtist = dt.Rows[s]["OrdPg_MakeupArtist"].ToString();
                                        string Ordpg_MakeupAssistant = dt.Rows[s]["OrdPg_MakeupAssistant"].ToString();

                                        // The makeup artist is matched exactly. With both people
                                        // present the main makeup ratio applies; otherwise the
                                        // artist takes the full share.
                                        if (Ordpg_MakeupArtist == Tsorder_OpenSingle)
                                        {
                                            if (!string.IsNullOrEmpty(Ordpg_MakeupArtist) && !string.IsNullOrEmpty(Ordpg_MakeupAssistant))
                                            {
                                                HQ += OrdPg_PhotographyRatioNew * (HzMainCQTcRatio / 100);
                                            }
                                            else
                                            {
                                                HQ += OrdPg_PhotographyRatioNew * 1;
                                            }
                                        }

                                        if (Ordpg_MakeupAssistant == Tsorder_OpenSingle)
                                        {
                                            if (!string.IsNullOrEmpty(Ordpg_MakeupArtist) && !string.IsNullOrEmpty(Ordpg_MakeupAssistant))
                                            {
                                                BD += OrdPg_PhotographyRatioNew * (HzFuzhuCQTcRatio / 100);
                                            }
                                            else
                                            {
                                                BD += OrdPg_PhotographyRatioNew * 1;
                                            }
                                        }

                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(HQ + BD).ToString("N0");
                                    }
                                }
                            }
                            else
                            {
                                decimal PhotographyA = 0;
                                decimal PhotographyB = 0;
                                decimal PhotographyC = 0;
                                // The mixed-grade weights are the same grade ratios photography
                                // uses. A photographer and a makeup artist on the same order
                                // therefore start from the same per-shoot split before their own
                                // ratios apply.
                                decimal ErpPhotographyRatioALLCount = AttractionsRatingA * Ld_AttractionsRatingA + AttractionsRatingB * Ld_AttractionsRatingB + AttractionsRatingC * Ld_AttractionsRatingC;
                                if (ErpPhotographyRatioALLCount != 0)
                                {
                                    PhotographyA = Pay_AmountOf / ErpPhotographyRatioALLCount * Ld_AttractionsRatingA;
                                    PhotographyB = Pay_AmountOf / ErpPhotographyRatioALLCount * Ld_AttractionsRatingB;
                                    PhotographyC = Pay_AmountOf / ErpPhotographyRatioALLCount * Ld_AttractionsRatingC;
                                }

                                dt = bllErpOrdersPhotography.GetList("Ordpg_Number='" + SqlValue(Pay_OrdNumber) + "'", "ID desc").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    decimal HQ = 0;
                                    decimal BD = 0;
                                    for (int s = 0; s < dt.Rows.Count; s++)
                                    {
                                        string Ordpg_MakeupArtist = dt.Rows[s]["OrdPg_MakeupArtist"].ToString();
                                        string Ordpg_MakeupAssistant = dt.Rows[s]["OrdPg_MakeupAssistant"].ToString();
                                        string OrdPg_SightsLevel = dt.Rows[s]["OrdPg_SightsLevel"].ToString();

                                        // The main makeup artist gets the share for each matching
                                        // shoot's grade, scaled by MainMake when an assistant is
                                        // also recorded.
                                        if (Ordpg_MakeupArtist == Tsorder_OpenSingle)
                                        {
                                            if (OrdPg_SightsLevel == "BEBBBCADDEBFJDFFC")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_MakeupArtist) && !string.IsNullOrEmpty(Ordpg_MakeupAssistant))
                                                {
                                                    HQ += PhotographyA * (HzMainCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    HQ += PhotographyA * 1;
                                                }
                                            }
                                            if (OrdPg_SightsLevel == "BEBBBCADEGBGAFFJC")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_MakeupArtist) && !string.IsNullOrEmpty(Ordpg_MakeupAssistant))
                                                {
                                                    HQ += PhotographyB * (HzMainCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    HQ += PhotographyB * 1;
                                                }
                                            }
                                            if (OrdPg_SightsLevel == "BEBBBCADAFBHBCHCI")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_MakeupArtist) && !string.IsNullOrEmpty(Ordpg_MakeupAssistant))
                                                {
                                                    HQ += PhotographyC * (HzMainCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    HQ += PhotographyC * 1;
                                                }
                                            }
                                        }

                                        // Assistant credit uses the DeputyMake ratio, with one
                                        // grade share per matching shoot.
                                        if (Ordpg_MakeupAssistant == Tsorder_OpenSingle)
                                        {

                                            if (OrdPg_SightsLevel == "BEBBBCADDEBFJDFFC")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_MakeupArtist) && !string.IsNullOrEmpty(Ordpg_MakeupAssistant))
                                                {
                                                    BD += PhotographyA * (HzFuzhuCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    BD += PhotographyA * 1;
                                                }
                                            }
                                            if (OrdPg_SightsLevel == "BEBBBCADEGBGAFFJC")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_MakeupArtist) && !string.IsNullOrEmpty(Ordpg_MakeupAssistant))
                                                {
                                                    BD += PhotographyB * (HzFuzhuCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    BD += PhotographyB * 1;
                                                }
                                            }

                                            if (OrdPg_SightsLevel == "BEBBBCADAFBHBCHCI")
                                            {
                                                if (!string.IsNullOrEmpty(Ordpg_MakeupArtist) && !string.IsNullOrEmpty(Ordpg_MakeupAssistant))
                                                {
                                                    BD += PhotographyC * (HzFuzhuCQTcRatio / 100);
                                                }
                                                else
                                                {
                                                    BD += PhotographyC * 1;
                                                }

                                            }
                                        }

                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(HQ + BD).ToString("N0");
                                    }
                                }
                            }
                        }


                        // A matching project commission set for this custom number and employee
                        // replaces any earlier split. It is applied to the row's original amount:
                        // for example, 2000 at 15 gives "300". A rate of 0 or less gives "0".
                        if (!string.IsNullOrEmpty(Pay_CustomNumber))
                        {
                            dt = new DataTable();
                            // The set is looked up by custom number and employee id together, and
                            // the first row returned supplies the rate. This runs for every
                            // remaining row, whatever its category.
                            dt = bllErpTwoPinsProjectCommissionProportion.GetList("Tpc_CustomNumber='" + SqlValue(Pay_CustomNumber) + "' and Tpc_OpenSingle='" + SqlValue(Tsorder_OpenSingle) + "'", "ID desc").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                // The rate is a percentage. A null value cannot be converted, so
                                // control goes to the catch, which zeroes this employee's results.
                                decimal Cre_CommissionRate = Convert.ToDecimal(dt.Rows[0]["Tpc_CommissionPercentage"]);
                                if (Cre_CommissionRate > 0)
                                {
                                    dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(Pay_AmountOf * Cre_CommissionRate / 100).ToString("N0");
                                }
                                else
                                {
                                    dgv1.Rows[i].Cells["Pay_AmountOf"].Value = "0";
                                }
                            }
                        }
                    }
                }


                // Q, Y and S are local, so each call sums only the current dgv1 rows.
                decimal Q = 0;
                decimal Y = 0;
                decimal S = 0;
                // Sc_ClassCode is reused: first for each after-sale row's class code, then for the
                // two scheme codes below.
                string Sc_ClassCode = "";
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    // This re-reads the adjusted cell text, which was written with "N0" group
                    // separators and is parsed back under the current culture.
                    decimal Pay_AmountOf = Convert.ToDecimal(dgv1.Rows[i].Cells["Pay_AmountOf"].Value);
                    string Pay_Category = dgv1.Rows[i].Cells["Pay_Category"].Value.ToString();
                    // Q collects up-front collections, Y collects photo/makeup/guide amounts, and
                    // S collects every other category, which are the after-sale sub-categories.
                    if (Pay_Category == "前期收款")
                    {
                        Q = Q + Pay_AmountOf;
                    }
                    else if (Pay_Category == "摄影前期" || Pay_Category == "化妆前期" || Pay_Category == "引导前期")
                    {
                        Y = Y + Pay_AmountOf;
                    }
                    else
                    {
                        S = S + Pay_AmountOf;
                    }

                    // The same four names are excluded again here, so exactly the rows that went
                    // into S get a commission lookup.
                    if (Pay_Category != "前期收款" && Pay_Category != "摄影前期" && Pay_Category != "化妆前期" && Pay_Category != "引导前期")
                    {
                        // An after-sale category name with no matching system category still
                        // counts in S but adds no commission.
                        dt = bllErpSystemCategory.GetList("Sc_ClassName='" + SqlValue(Pay_Category) + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            Sc_ClassCode = dt.Rows[0]["Sc_ClassCode"].ToString();
                            // The commission is computed row by row from each row's amount.
                            // Amounts in different after-sale categories are not pooled, unlike Q
                            // and Y below.
                            S_EXYJ_Tc = S_EXYJ_Tc + bllErpWageCommissionSet.GetCommissionSpecifications(Sc_ClassCode, Pay_AmountOf);
                        }
                    }
                }

                // These hold performance amounts for display. The commissions are computed below.
                QQYJ_TC = Q + Y;
                EXYJ_TC = S;
                // YJTC_TC is Piece as BindPiece left it, so a BindPiece failure shows as 0 piece
                // pay.
                YJTC_TC = Piece;

                // If the employee has no wage-set row, neither scheme result is assigned in this
                // call.
                dt = bllWages.GetView_WagesSet("User_EmployeeID='" + SqlValue(Tsorder_OpenSingle) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // An empty scheme code means no up-front commission.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Ws_EarlyCommissionScheme"].ToString()))
                    {
                        Sc_ClassCode = dt.Rows[0]["Ws_EarlyCommissionScheme"].ToString();
                        // The scheme is applied once to the total Q, not row by row, so tiered
                        // schemes see the whole sum.
                        QQSK_TC = bllErpWageCommissionSet.GetCommissionSpecifications(Sc_ClassCode, Q);
                    }
                    else
                    {
                        QQSK_TC = 0;
                    }


                    if (!string.IsNullOrEmpty(dt.Rows[0]["Ws_PhotographyMakeupCommissionScheme"].ToString()))
                    {
                        Sc_ClassCode = dt.Rows[0]["Ws_PhotographyMakeupCommissionScheme"].ToString();
                        // The photography/makeup scheme is applied once to the pooled Y, which
                        // holds the photo, makeup and guide up-front shares.
                        QQSK_SH_TC = bllErpWageCommissionSet.GetCommissionSpecifications(Sc_ClassCode, Y);
                    }
                    else
                    {
                        QQSK_SH_TC = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure zeroes all six result fields for this employee. Piece keeps its
                // value, but YJTC_TC is 0, so bind shows zero performance and a total equal to the
                // base wage.
                QQYJ_TC = 0;
                EXYJ_TC = 0;
                YJTC_TC = 0;
                S_EXYJ_Tc = 0;
                QQSK_TC = 0;
                QQSK_SH_TC = 0;
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        //查询
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            // Shows a wait form while the grid is rebuilt. Both the normal path and the catch
            // close the wait form and drop the reference.
            WaitForm frm = new WaitForm();
            frm.ShowForm(this);
            try
            {
                // bind appends rows, so the grid is cleared first.
                dgv.Rows.Clear();
                // bind reads the date boxes as they are now, so the rebuilt grid uses the range
                // the user typed.
                bind();
                frm.CloseForm();
                frm = null;
            }
            catch
            {
                frm.CloseForm();
                frm = null;
            }
        }


        /// <summary>
        /// 开始时间文本框失去焦点时执行的方法
        /// </summary>
        protected override void txtTimeStart_Leave(object sender, System.EventArgs e)
        {
            // A blank box is left blank here, and the Enter handler refills it the next time the
            // box gets focus.
            if (txtTimeStart.Text.Trim() != "")
            {
                // Command_Validate.IsDateTime decides whether the text is valid. A rejected value
                // is cleared, reported and then replaced.
                if (!Command_Validate.IsDateTime(txtTimeStart.Text.Trim()))
                {
                    txtTimeStart.Text = "";
                    MessageBoxCustom.Show("开始时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    // An invalid start date resets to the first day of the month.
                    txtTimeStart.Text = Convert.ToDateTime(DateTime.Now.AddDays(1 - DateTime.Now.Day)).ToString("yyyy-MM-dd");
                }
            }
        }

        /// <summary>
        /// 开始时间文本框获取焦点执行的方法
        /// </summary>
        protected override void txtTimeStart_Enter(object sender, System.EventArgs e)
        {
            // Only a blank box is refilled; a date the user typed is kept.
            if (txtTimeStart.Text == "")
            {
                txtTimeStart.Text = Convert.ToDateTime(DateTime.Now.AddDays(1 - DateTime.Now.Day)).ToString("yyyy-MM-dd");
            }
        }


        /// <summary>
        /// 结束时间文本框失去焦点时执行的方法
        /// </summary>
        protected override void txtTimeEnd_Leave(object sender, System.EventArgs e)
        {
            // This is the same check for the end date. A blank end box is left for
            // txtTimeEnd_Enter to refill.
            if (txtTimeEnd.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(txtTimeEnd.Text.Trim()))
                {
                    txtTimeEnd.Text = "";
                    MessageBoxCustom.Show("结束时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    // An invalid end date resets to today, not to the end of the month.
                    txtTimeEnd.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
                }
            }
        }

        /// <summary>
        /// 结束时间文本框获取焦点执行的方法
        /// </summary>
        protected override void txtTimeEnd_Enter(object sender, System.EventArgs e)
        {
            if (txtTimeEnd.Text == "")
            {
                // A blank end date is filled with today, whereas the constructor fills in the last
                // day of the month.
                txtTimeEnd.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }

        //关闭
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        //查看详细
        protected override void btnViewDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected there is nothing to show. The checks below use CurrentRow,
                // the row that holds the current cell.
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要查看的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    // The totals row is recognised by its label text.
                    if (dgv.CurrentRow.Cells["User_Name"].Value.ToString() == "统计：")
                    {
                        MessageBoxCustom.Show("此行是合计列不能查看！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                // The detail form receives the employee id and the same date range, reformatted to
                // yyyy-MM-dd. Date text that does not parse throws, and the catch reports it.
                OBLERIX.Software.MainBusiness.StatisticalInquiry.FrmStatisticalInquiryPayroll frmwages = new OBLERIX.Software.MainBusiness.StatisticalInquiry.FrmStatisticalInquiryPayroll();//工资明细
                frmwages.User_EmployeeID = dgv.CurrentRow.Cells["User_EmployeeID"].Value.ToString();
                frmwages.TimeStart = Convert.ToDateTime(txtTimeStart.Text.Trim()).ToString("yyyy-MM-dd");
                frmwages.TimeEnd = Convert.ToDateTime(txtTimeEnd.Text.Trim()).ToString("yyyy-MM-dd");
                // ShowDialog blocks until the detail form closes, and the values above are set
                // before it opens.
                frmwages.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        //导出
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports dgv as it currently stands. Any failure is shown as a message, and the
                // form stays open.
                dgv.ExportDataTable();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
