/*
 * Builds a payroll summary. Each employee with a wage setting gets a row in dgv showing base wage,
 * early and later sales amounts, piece pay and a total, and a totals row is appended at the end.
 * For each employee, bind runs BindSalarylist to fill dgv1 with payment and shooting entries, then
 * BindPiece to fill dgv4 and set Piece, then GetWages to turn the dgv1 amounts into personal
 * shares and commissions. These three methods pass results through dgv1 and shared decimal fields
 * rather than return values, so their order matters. The date boxes bound every query, the query
 * button rebuilds the grid, and the details button opens a per-employee form.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.CustomAttributes;
using OBLERIX.Helper;   
using OBLERIX.Model;

namespace OBLERIX.Software.MainBusiness.StatisticalInquiry
{
    /// <summary>
    /// 工资统计
    /// </summary>
    public class FrmStatisticalInquiryAllWages : OBLERIX.Software.UI.StatisticalInquiry.FrmStatisticalInquiryAllWages
    {
        /// <summary>
        /// The base form's constructor runs before this body, so the date boxes and all four grids
        /// already exist when they are filled here. Any failure inside bind is swallowed by bind's
        /// own empty catch, so the form still opens, possibly with a partly filled grid.
        /// </summary>
        public FrmStatisticalInquiryAllWages()
        {
            // Both defaults come from today's date. With today on the 17th of a 31-day month,
            // AddDays(1 - 17) goes back 16 days to the 1st. Then AddMonths(1).AddDays(-1) on the
            // next line lands on the 31st. So the report opens on the whole current month.
            txtTimeStart.Text = System.Convert.ToDateTime(System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day)).ToString("yyyy-MM-dd");
            txtTimeEnd.Text = Convert.ToDateTime(System.DateTime.Now).AddDays(1 - System.DateTime.Now.Day).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            // The table is filled here in the constructor, so it is already bound before Shown
            // runs. Shown only sets button rights.
            bind();
        }

        /// <summary>
        /// Shown runs when the form first appears. The wait form is closed on both paths. An
        /// exception from either rights check is swallowed, and any button not yet set keeps
        /// whatever enabled state it already had.
        /// </summary>
        protected override void FrmStatisticalInquiryAllWages_Shown(object sender, EventArgs e)
        {
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {


                #region   操作权限
                // Export and print are enabled only for users with the matching wage-report
                // rights.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StatisticalInquiryAllWagesCompetence, OperatingAuthority.StatisticalInquiryAllWagesExport))
                {
                    btnExport.Enabled = true;
                }
                else
                {
                    btnExport.Enabled = false;
                }

                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StatisticalInquiryAllWagesCompetence, OperatingAuthority.StatisticalInquiryAllWagesPrint))
                {
                    btnPrint.Enabled = true;
                }
                else
                {
                    btnPrint.Enabled = false;
                }
                #endregion
                waitForm.CloseForm();
                waitForm = null;
            }
            catch
            {
                waitForm.CloseForm();
                waitForm = null;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Single quotes are doubled so the value stays inside the SQL literal. Null becomes an
            // empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        #region  统计查询
        /// <summary>
        /// These report-wide totals are added up over all employees during one bind and written
        /// into the totals row. Only bind reads or writes them, and it zeroes them at its start so
        /// that a second query does not add onto the first.
        /// </summary>
        decimal sumBasicWage = 0;
        decimal sumPreliminaryResults = 0;
        decimal sumLateResults = 0;
        decimal sumPieceCommission = 0;
        decimal sumTotalWages = 0;


        /// <summary>
        /// GetWages writes these per-employee results and bind reads them straight after each call.
        /// QQYJ_TC is the raw early amount, EXYJ_TC is the raw later amount, and YJTC_TC is the
        /// piece pay copied from Piece. They are overwritten for every employee, so reading them at
        /// any other point gives the last employee's values.
        /// </summary>
        decimal QQYJ_TC = 0;
        decimal EXYJ_TC = 0;
        decimal YJTC_TC = 0;

        /// <summary>
        /// 绑定
        /// </summary>
        public void bind()
        {
            // The catch below is empty, so any exception ends the bind without a message. Rows
            // added so far stay in dgv. The totals row is only added at the very end, so a failure
            // before that point leaves the grid without a totals row.
            try
            {
                // All sums and per-employee results are reset so that a repeated query starts from
                // zero.
                sumBasicWage = 0;
                sumPreliminaryResults = 0;
                sumLateResults = 0;
                sumPieceCommission = 0;
                sumTotalWages = 0;
                QQYJ_TC = 0;
                EXYJ_TC = 0;
                YJTC_TC = 0;
                Piece = 0;
                S_EXYJ_Tc = 0;
                QQSK_TC = 0;
                QQSK_SH_TC = 0;


                BLL_ErpWagesSet wagesSetObj = new BLL_ErpWagesSet();
                // Every employee with a wage setting gets one row. Base pay is summed here, and
                // commissions are filled into the row later.
                DataTable dtWages = wagesSetObj.GetView_WagesSet("").Tables[0];
                if (dtWages.Rows.Count > 0)
                {
                    // One dgv row is built for each row the wage-set view returns. An employee
                    // returned twice would therefore get two rows and be counted twice in every
                    // sum.
                    for (int i = 0; i < dtWages.Rows.Count; i++)
                    {
                        // Cells are added by position and must follow the grid's column order:
                        // employee number, name, an empty cell, base wage, three empty cells,
                        // department and remark. The empty cells are filled later, in the
                        // per-employee loop and in the totals row.
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        //创建一个新的单元格实例
                        cell = new DataGridViewTextBoxCell();
                        // The employee number is trimmed here. The trimmed text is read back in
                        // the loop below and becomes the key for every query in BindSalarylist,
                        // BindPiece and GetWages.
                        cell.Value = dtWages.Rows[i]["User_EmployeeID"].ToString().Trim();//工号
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtWages.Rows[i]["User_Name"].ToString().Trim();//员工姓名
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // A non-empty Ws_BasicWage is kept as raw text. It is parsed again later
                        // with Convert.ToDecimal, so it must be a number in the current culture's
                        // format, or the parse throws and bind stops.
                        cell.Value = dtWages.Rows[i]["Ws_BasicWage"].ToString() == "" ? "0.00" : dtWages.Rows[i]["Ws_BasicWage"].ToString();//基本工资
                        row.Cells.Add(cell);
                        // An empty base wage counts as 0.00, both in the cell and in the sum.
                        sumBasicWage += Convert.ToDecimal(dtWages.Rows[i]["Ws_BasicWage"].ToString() == "" ? "0.00" : dtWages.Rows[i]["Ws_BasicWage"].ToString());
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        BLL_ErpUser erpuserObj = new BLL_ErpUser();
                        // One user lookup per employee fetches the department name. If no user row
                        // matches the employee number, Rows[0] throws and the empty catch ends the
                        // whole bind at this employee.
                        cell.Value = erpuserObj.GetView_tb_ErpUser("User_EmployeeID='" + SqlText(dtWages.Rows[i]["User_EmployeeID"]) + "'").Tables[0].Rows[0]["Dt_Name"].ToString();//部门
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtWages.Rows[i]["Ws_Remark"].ToString().Trim();//备注
                        row.Cells.Add(cell);
                        // Rows are built cell by cell in column order and are only added when the
                        // grid has columns. Adding them to a grid without columns would fail.
                        if (dgv.Columns.Count != 0)
                        {
                            this.dgv.Rows.Add(row);
                        }
                    }
                }
                // Clearing the selection means btnViewDetails asks the user to pick a row instead
                // of opening whichever row the grid selected by default.
                dgv.ClearSelection();

                // At this point dgv holds only employee rows, because the totals row is appended
                // after this loop. If the grid had no columns, no rows were added and the loop
                // does not run.
                if (dgv.Rows.Count > 0)//统计人员信息
                {
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // dgv1 and dgv4 act as scratch tables for one employee at a time. GetWages
                        // reads dgv1 and the Piece value left by BindPiece, so these three calls
                        // must stay in this order and run after the clear.
                        dgv1.Rows.Clear();
                        dgv4.Rows.Clear();
                        // The base wage is read back as the text stored above. That text is
                        // already 0.00 when the source was empty, so the Convert.ToDecimal calls
                        // below never see an empty string.
                        string Ws_BasicWage = dgv.Rows[i].Cells["Ws_BasicWage"].Value.ToString();
                        // Tsorder_OpenSingle holds the employee number taken from this row. Every
                        // query in the three calls below filters on it.
                        string Tsorder_OpenSingle = dgv.Rows[i].Cells["User_EmployeeID"].Value.ToString();


                        // Both dates are parsed again from the text boxes for every employee and
                        // passed on as yyyy-MM-dd strings. Text that Convert.ToDateTime cannot
                        // parse throws here, and the empty catch stops the bind.
                        BindSalarylist(Tsorder_OpenSingle, Convert.ToDateTime(txtTimeStart.Text).ToString("yyyy-MM-dd"), Convert.ToDateTime(txtTimeEnd.Text).ToString("yyyy-MM-dd"));//订单
                        BindPiece(Tsorder_OpenSingle, Convert.ToDateTime(txtTimeStart.Text).ToString("yyyy-MM-dd"), Convert.ToDateTime(txtTimeEnd.Text).ToString("yyyy-MM-dd"));//计件
                        GetWages(Tsorder_OpenSingle);

                        // N2 gives two decimals with group separators. For example, 12345.6 shows
                        // as 12,345.60 in an English culture.
                        dgv.Rows[i].Cells["PreliminaryResults"].Value = QQYJ_TC.ToString("N2");//前期
                        sumPreliminaryResults += QQYJ_TC;
                        dgv.Rows[i].Cells["LateResults"].Value = EXYJ_TC.ToString("N2");//后期
                        sumLateResults += EXYJ_TC;
                        dgv.Rows[i].Cells["PieceCommission"].Value = YJTC_TC.ToString("N2");//计件
                        sumPieceCommission += YJTC_TC;

                        // The total adds the commission amounts: base wage, early commission,
                        // shoot/makeup commission, later-sales commission and piece pay. The
                        // Preliminary and Late columns above show raw amounts that have not yet
                        // been run through a scheme. For that reason this total is not the sum of
                        // the visible columns.
                        dgv.Rows[i].Cells["TotalWages"].Value = (Convert.ToDecimal(Ws_BasicWage) + Convert.ToDecimal(QQSK_TC + QQSK_SH_TC) + Convert.ToDecimal(S_EXYJ_Tc) + Convert.ToDecimal(YJTC_TC)).ToString("N2");//工资合计
                        // The same per-employee sum is added to the grand total. When GetWages
                        // failed, its catch has zeroed the commission fields, so this adds only
                        // the base wage.
                        sumTotalWages += (Convert.ToDecimal(Ws_BasicWage) + Convert.ToDecimal(QQSK_TC + QQSK_SH_TC) + Convert.ToDecimal(S_EXYJ_Tc) + Convert.ToDecimal(YJTC_TC));//合计

                    }

                }
                // The totals row is added last and filled by cell position. Cell 2, which is empty
                // for employees, holds the overall total. btnViewDetails recognises this row by
                // the "统计：" text in cell 1.
                int rowIndex = dgv.Rows.Add();
                // Cell 1 holds the 統計 marker text 统计： and cells 2 to 6 carry the grand totals, all
                // in N2. Cells 0, 7 and 8 of this row stay empty.
                dgv.Rows[rowIndex].Cells[1].Value = "统计：";//员工姓名
                dgv.Rows[rowIndex].Cells[2].Value = sumTotalWages.ToString("N2");//合计工资
                dgv.Rows[rowIndex].Cells[3].Value = sumBasicWage.ToString("N2");//基本工资
                dgv.Rows[rowIndex].Cells[4].Value = sumPreliminaryResults.ToString("N2");//前期
                dgv.Rows[rowIndex].Cells[5].Value = sumLateResults.ToString("N2");//后期
                dgv.Rows[rowIndex].Cells[6].Value = sumPieceCommission.ToString("N2");//计件
            }
            catch
            {
            }

        }

        /// <summary>
        /// 绑定结账记录
        /// </summary>
        public void BindSalarylist(string Tsorder_OpenSingle, string TimeStart, string TimeEnd)
        {
            try
            {
                // systemconobj reads the switches that decide whether each kind of shooting entry
                // is added. wage supplies the payment views that every block below queries.
                BLL_ErpSystemConfigure systemconobj = new BLL_ErpSystemConfigure();
                BLL_ErpWagesSet wage = new BLL_ErpWagesSet();
                BLL_ErpOrdersPhotography orderspgObj = new BLL_ErpOrdersPhotography();
                DataTable dt = new DataTable();

                #region  后期收款
                StringBuilder sb = new StringBuilder();
                // The LIKE pattern has % on both sides, so it matches any Pay_OpenSingle value
                // that contains the employee number.
                sb.Append("  (Pay_OpenSingle like '%" + SqlText(Tsorder_OpenSingle) + "%')");
                // The end date is extended to 23:59:59 so that payments made during the last day
                // are included. The same bound is used by every query below.
                sb.Append("  and (Pay_CreateDatetime>='" + SqlText(TimeStart) + "' and Pay_CreateDatetime<='" + SqlText(TimeEnd) + " 23:59:59.000')");
                // This block filters on the payment date. The shooting blocks below filter on the
                // shooting time instead.
                dt = wage.View_OrdersWagePaymentRecords(sb.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each dgv1 row gets eleven cells in a fixed order: order number, order
                        // type, amount, date, category, first customer, second customer, series,
                        // payment method, person type and custom number. GetWages reads them by
                        // column name, so every block in this method must keep this order.
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        //创建一个新的单元格实例

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Ord_Type values 0 to 3 map to the four order labels, and any other value
                        // shows 其它消费. The shooting blocks below have no 其它消费 case and show 服务订单
                        // for anything other than 0, 1 or 2.
                        cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "3" ? "服务订单" : "其它消费"))));//订单
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // The amount is stored as N0 text, so fractions are rounded away before
                        // GetWages reads it back. For example, 1234.40 becomes 1,234 in an English
                        // culture, and every later split starts from that whole number.
                        cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Only the date part is shown. The time of day that the range filter used
                        // is dropped from the display.
                        cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Later payments show their second-sales category name. All other payments
                        // are labelled 前期收款, which is the exact text GetWages branches on.
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() == "后期收款")
                        {
                            cell.Value = dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim();//类别
                        }
                        else
                        {
                            cell.Value = "前期收款";
                        }
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();

                        // When the order has no first customer name, the customer is taken from
                        // the second-sales order with the same number, if one exists.
                        if (string.IsNullOrEmpty(dt.Rows[i]["Ord_CustomerName1"].ToString().Trim()))
                        {
                            BLL_ErpTwoSalesOrder twoObj = new BLL_ErpTwoSalesOrder();
                            // Only the first returned second-sales row supplies the customer name.
                            DataTable dtTw = twoObj.GetView_TwoSalesOrder(" Tsorder_Number='" + SqlText(dt.Rows[i]["Pay_OrdNumber"].ToString().Trim()) + "'").Tables[0];
                            if (dtTw.Rows.Count > 0)
                            {
                                cell.Value = dtTw.Rows[0]["Tsorder_CustomerName"].ToString();//客户
                            }
                            else
                            {
                                // No second-sales order matched either, so the empty first
                                // customer name is written as is.
                                cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();//新郎
                            }
                        }
                        else
                        {
                            cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString().Trim();//新郎
                        }
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString().Trim();//新娘
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_SeriesName"].ToString().Trim();//系列
                        row.Cells.Add(cell);


                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pay_PaymentMethodName"].ToString().Trim();//支付方式
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        BLL_ErpOrdersPerson ordperObj = new BLL_ErpOrdersPerson();
                        //判断工号将大数据分称两类
                        DataTable dtper = ordperObj.GetList(" OrdPe_OrderNumber='" + SqlText(dt.Rows[i]["Pay_OrdNumber"]) + "' and OrdPe_OrdersPerson='" + SqlText(Tsorder_OpenSingle) + "'", "ID desc").Tables[0];
                        if (dtper.Rows.Count > 0)
                        {
                            if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                            {
                                cell.Value = dtper.Rows[0]["OrdPe_Type"];//类别
                            }
                        }
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Pay_CustomNumber drives the percentage override at the end of the first
                        // loop in GetWages.
                        cell.Value = dt.Rows[i]["Pay_CustomNumber"].ToString().Trim();
                        row.Cells.Add(cell);
                        dgv1.Rows.Add(row);
                        dgv1.ClearSelection();
                    }
                }
                #endregion

                #region  摄影
                // The shooting blocks credit a payment to the employee when they worked the shoot,
                // not when they took the payment. Each entry keeps the full payment amount here,
                // and GetWages later cuts it down to this employee's share.
                dt = new DataTable();
                sb = new StringBuilder();
                // Both the photographer and the assistant ID fields are searched. Only shoots with
                // status 'ok' count, and the date range applies to the shooting time rather than
                // the payment date.
                sb.Append(" (Ordpg_PhotographerId like '%" + SqlText(Tsorder_OpenSingle) + "%' or Ordpg_PhotographyAssistantId like '%" + SqlText(Tsorder_OpenSingle) + "%') and OrdPg_PhotographyStatus='ok' ");
                sb.Append(" and (OrdPg_PhotographyTime>='" + SqlText(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlText(TimeEnd) + " 23:59:59.000')");
                dt = wage.View_OrdersWagePaymentRecords_Wedding(sb.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // One payment row can produce both an early entry and a selection
                        // second-sales entry.
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            // The configuration is read again for each row, and the newest row
                            // decides. If that configuration is missing or disabled, no entry is
                            // added.
                            DataTable dtsyc = systemconobj.GetList("Sconfig_Code='PhotographerEarlyPinsPercentage'", "ID desc").Tables[0];
                            if (dtsyc.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtsyc.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // GetWages matches this exact text to run the photographer
                                    // split. Any other text would fall into the later-sales group
                                    // there.
                                    cell.Value = "摄影前期";//类别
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
                                    // The person-type cell stays empty. GetWages only looks at
                                    // that cell for rows categorised 前期收款.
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

                        // The selection check ignores Pay_Category. It applies to early and later
                        // payments alike whenever the second-sales category name is exactly 选片二销.
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            DataTable dtsyt = systemconobj.GetList("Sconfig_Code='PhotographerTwoPinsPercentage'", "ID desc").Tables[0];
                            if (dtsyt.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtsyt.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // 摄影选片二销 falls into neither early group in GetWages, so it
                                    // lands in the later-sales total. Its commission comes from
                                    // the scheme found by this exact name in the category table.
                                    cell.Value = "摄影选片二销";//类别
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
                #endregion

                #region  化妆
                dt = new DataTable();
                sb = new StringBuilder();
                // This block works like the photography block but searches the makeup artist and
                // makeup assistant ID fields. The makeup settings decide whether its entries are
                // added.
                sb.Append(" (Ordpg_MakeupArtistId like '%" + SqlText(Tsorder_OpenSingle) + "%' or Ordpg_MakeupAssistantId like '%" + SqlText(Tsorder_OpenSingle) + "%') and OrdPg_PhotographyStatus='ok' ");
                sb.Append(" and (OrdPg_PhotographyTime>='" + SqlText(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlText(TimeEnd) + " 23:59:59.000')");
                dt = wage.View_OrdersWagePaymentRecords_Wedding(sb.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            DataTable dthz = systemconobj.GetList("Sconfig_Code='MakeupEarlyPinsPercentage'", "ID desc").Tables[0];
                            if (dthz.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dthz.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // 化妆前期 sends this row to the makeup split in GetWages, which
                                    // uses the MainMake and DeputyMake ratios.
                                    cell.Value = "化妆前期";//类别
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

                        // Makeup selection entries are controlled by MakeupTwoPinsPercentage and
                        // labelled 化妆选片二销.
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            DataTable dthz = systemconobj.GetList("Sconfig_Code='MakeupTwoPinsPercentage'", "ID desc").Tables[0];
                            if (dthz.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dthz.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // Like the photography entry, this label is looked up by name
                                    // in the category table when GetWages picks a commission
                                    // scheme.
                                    cell.Value = "化妆选片二销";//类别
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
                #endregion

                #region  儿童摄影师
                dt = new DataTable();
                sb = new StringBuilder();
                // Unlike the wedding query, this one searches Ordpg_Photographer and
                // Ordpg_PhotographyAssistant and has no OrdPg_PhotographyStatus condition, so
                // shoots of any status match.
                sb.Append(" (Ordpg_Photographer like '%" + SqlText(Tsorder_OpenSingle) + "%' or Ordpg_PhotographyAssistant like '%" + SqlText(Tsorder_OpenSingle) + "%') ");
                sb.Append(" and (OrdPg_PhotographyTime>='" + SqlText(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlText(TimeEnd) + " 23:59:59.000')");
                dt = wage.View_OrdersWagePaymentRecords_Child(sb.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            // The same PhotographerEarlyPinsPercentage switch controls both
                            // wedding and child photography entries.
                            DataTable dtsyc = systemconobj.GetList("Sconfig_Code='PhotographerEarlyPinsPercentage'", "ID desc").Tables[0];
                            if (dtsyc.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtsyc.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // Child orders append the sight name to the order type so that
                                    // entries for the same order can be told apart.
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单"))) + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // Child entries use the same category labels as wedding
                                    // entries, so GetWages treats them the same way.
                                    cell.Value = "摄影前期";//类别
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

                        // Child photography selection entries share the
                        // PhotographerTwoPinsPercentage switch with the wedding ones.
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            DataTable dtsyt = systemconobj.GetList("Sconfig_Code='PhotographerTwoPinsPercentage'", "ID desc").Tables[0];
                            if (dtsyt.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dtsyt.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单"))) + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "摄影选片二销";//类别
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
                #endregion

                #region  儿童化妆师
                dt = new DataTable();
                sb = new StringBuilder();
                // Child makeup entries match on the makeup artist and makeup assistant fields,
                // again with no status condition.
                sb.Append(" (Ordpg_MakeupArtist like '%" + SqlText(Tsorder_OpenSingle) + "%' or Ordpg_MakeupAssistant like '%" + SqlText(Tsorder_OpenSingle) + "%')  ");
                sb.Append(" and (OrdPg_PhotographyTime>='" + SqlText(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlText(TimeEnd) + " 23:59:59.000')");
                dt = wage.View_OrdersWagePaymentRecords_Child(sb.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            DataTable dthz = systemconobj.GetList("Sconfig_Code='MakeupEarlyPinsPercentage'", "ID desc").Tables[0];
                            if (dthz.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dthz.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单"))) + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "化妆前期";//类别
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

                        // Child makeup selection entries follow MakeupTwoPinsPercentage, the same
                        // switch as the wedding makeup block.
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            DataTable dthz = systemconobj.GetList("Sconfig_Code='MakeupTwoPinsPercentage'", "ID desc").Tables[0];
                            if (dthz.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dthz.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单"))) + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "化妆选片二销";//类别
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
                #endregion

                #region  引导

                dt = new DataTable();
                sb = new StringBuilder();
                // The guide block searches a single field, Ordpg_BootDivision, and reads the child
                // view.
                sb.Append(" Ordpg_BootDivision like '%" + SqlText(Tsorder_OpenSingle) + "%'   ");
                sb.Append(" and (OrdPg_PhotographyTime>='" + SqlText(TimeStart) + "' and OrdPg_PhotographyTime<='" + SqlText(TimeEnd) + " 23:59:59.000')");
                dt = wage.View_OrdersWagePaymentRecords_Child(sb.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Pay_Category"].ToString().Trim() != "后期收款")
                        {
                            // Guide entries are switched on and off by the makeup settings:
                            // MakeupEarlyPinsPercentage here and MakeupTwoPinsPercentage for the
                            // selection entry below.
                            DataTable dthz = systemconobj.GetList("Sconfig_Code='MakeupEarlyPinsPercentage'", "ID desc").Tables[0];
                            if (dthz.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dthz.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单"))) + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    // 引导前期 joins the shoot/makeup group (SH) in GetWages. Neither
                                    // the photographer split nor the makeup split handles it, so
                                    // its amount stays the full payment unless the custom-number
                                    // percentage replaces it.
                                    cell.Value = "引导前期";//类别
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

                        // The guide selection entry is labelled 引导选片二销. GetWages places it in the
                        // later-sales group and looks up a scheme under that name.
                        if (dt.Rows[i]["Pay_TwoPinsCategoryName"].ToString().Trim() == "选片二销")
                        {
                            DataTable dthz = systemconobj.GetList("Sconfig_Code='MakeupTwoPinsPercentage'", "ID desc").Tables[0];
                            if (dthz.Rows.Count > 0)
                            {
                                if (Convert.ToBoolean(dthz.Rows[0]["Sconfig_IsEnabled"]))
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    //创建一个新的单元格实例

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dt.Rows[i]["Pay_OrdNumber"].ToString().Trim();//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单"))) + "(" + dt.Rows[i]["Ordpg_Sights"].ToString().Trim() + ")";//订单
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDecimal(dt.Rows[i]["Pay_AmountOf"]).ToString("N0");//金额
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = Convert.ToDateTime(dt.Rows[i]["Pay_CreateDatetime"]).ToString("yyyy-MM-dd");//结账时间
                                    row.Cells.Add(cell);
                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = "引导选片二销";//类别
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
                #endregion


            }
            catch (Exception exce)
            {
                // A failure shows a message and returns, and dgv1 keeps the rows added so far.
                // bind still goes on to BindPiece and GetWages for this employee, and both then
                // work from that partial list.
                MessageBoxCustom.Show(exce.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }




        /// <summary>
        /// 绑定计件记录
        /// </summary>
        public void BindPiece(string Tsorder_OpenSingle, string TimeStart, string TimeEnd)
        {
            try
            {
                // Clearing here means dgv4 holds only this call's rows, whatever the caller did
                // beforehand.
                dgv4.Rows.Clear();
                // pieceTotal is local and starts at zero on each call. Only its final value leaves
                // the method, through Piece.
                decimal pieceTotal = 0;
                BLL_ErpPieceCommissionRecords commissionObj = new BLL_ErpPieceCommissionRecords();
                DataTable dt = new DataTable();
                StringBuilder sb = new StringBuilder();
                // Unlike the payment queries, the digital-work records are matched by exact
                // equality on Pcr_DigitalDivision rather than by LIKE.
                sb.Append(" Pcr_DigitalDivision='" + SqlText(Tsorder_OpenSingle) + "'");
                sb.Append(" and (Pcr_Date>='" + SqlText(TimeStart) + "' and Pcr_Date<='" + SqlText(TimeEnd) + " 23:59:59.000')");
                dt = commissionObj.View_ErpPieceCommissionRecords(sb.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        //循环添加行到GridView控件
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        //创建一个新的单元格实例

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pcr_OrderNumber"].ToString().Trim();//订单
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = (dt.Rows[i]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dt.Rows[i]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));//类别
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_CustomerName1"].ToString();//新郎
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_CustomerName2"].ToString();//新娘
                        row.Cells.Add(cell);
                        //查询该项目的提成比例
                        BLL_ErpWageCommissionSet wagecommiObj = new BLL_ErpWageCommissionSet();
                        // The rate comes from the newest wage-commission row whose type code
                        // equals this record's Pcr_CompletionContents.
                        DataTable wagecommiDt = wagecommiObj.GetList("Wcs_TypeCode='" + SqlText(dt.Rows[i]["Pcr_CompletionContents"]) + "'", "ID desc").Tables[0];
                        string PieceRate = "0";
                        if (wagecommiDt.Rows.Count > 0)
                        {
                            // A missing rate row or an empty rate counts as 0. Unknown work types
                            // still show as rows, with an amount of 0.
                            PieceRate = wagecommiDt.Rows[0]["Wcs_Percentage"].ToString() == "" ? "0" : wagecommiDt.Rows[0]["Wcs_Percentage"].ToString();
                        }


                        cell = new DataGridViewTextBoxCell();
                        // The amount is quantity times rate. For example, 3 pieces at a rate of
                        // 2.5 show as 7.50.
                        cell.Value = (Convert.ToDecimal(dt.Rows[i]["Pcr_Quantity"]) * Convert.ToDecimal(PieceRate)).ToString("N2");//计件金额
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // The role column is always 数码师 here, because only Pcr_DigitalDivision is
                        // searched.
                        cell.Value = "数码师";
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pcr_CompletionContentsName"].ToString().Trim();//完成内容
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Pcr_Quantity"].ToString().Trim();//数量
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // The unit price shows the rate text as stored, or 0 when no rate was
                        // found.
                        cell.Value =PieceRate ;//单价
                        row.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "单价*数量";
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[i]["Ord_SeriesPrice"].ToString().Trim();//系列价格
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(dt.Rows[i]["Pcr_Date"]).ToString("yyyy-MM-dd");//日期
                        row.Cells.Add(cell);

                        decimal piecePay = (Convert.ToDecimal(dt.Rows[i]["Pcr_Quantity"]) * Convert.ToDecimal(PieceRate));
                        // Each piece amount is rounded to two decimals before it is added. So
                        // three items of 1.333 sum to 3.99, not 4.00.
                        pieceTotal += Convert.ToDecimal(piecePay.ToString("N2"));

                        dgv4.Rows.Add(row);
                        dgv4.ClearSelection();
                        // The label shows the running total without N2 formatting. It is rewritten
                        // for each record and ends up showing the full sum.
                        lblPrice.Text = "(总和：" + pieceTotal + ")";
                        // Piece keeps the last running sum, which after the loop is the employee's
                        // full piece pay. GetWages reads it.
                        Piece = pieceTotal;
                    }
                }
                else
                {
                    lblPrice.Text = "(总和：0.00)";
                    // With no records, the piece pay is reset so the previous employee's value
                    // does not carry over.
                    Piece = 0.00M;
                }

            }
            catch (Exception exce)
            {
                // On failure Piece is zeroed, so GetWages cannot pick up a partial value or one
                // left from an earlier employee.
                Piece = 0;
                MessageBoxCustom.Show(exce.Message, "提示消息!", MessageBoxButtons.OK);
            }

        }


        /// <summary>
        /// Piece is the employee's piece pay, set by BindPiece and copied into YJTC_TC by GetWages.
        /// S_EXYJ_Tc sums the scheme commissions on later-sales rows. QQSK_TC and QQSK_SH_TC are
        /// the commissions on the early group and the shoot/makeup group. bind resets all four
        /// before its loop and reads the last three into each employee's total.
        /// </summary>
        decimal Piece = 0;
        decimal S_EXYJ_Tc = 0;
        decimal QQSK_TC = 0;
        decimal QQSK_SH_TC = 0;
        /// <summary>
        /// 工资方案
        /// </summary>
        /// <param name="Tsorder_OpenSingle"></param>
        public void GetWages(string Tsorder_OpenSingle)//工资方案
        {
            try
            {
                // Only S_EXYJ_Tc is reset here, because it accumulates with +=. QQSK_TC and
                // QQSK_SH_TC are assigned outright further down when the employee's wage-set row
                // is found.
                S_EXYJ_Tc = 0;
                BLL_ErpSystemCategory systemcategory = new BLL_ErpSystemCategory();
                BLL_ErpWagesSet wagesObj = new BLL_ErpWagesSet();
                BLL_ErpCommissionPercentage bLL_ErpCommission = new BLL_ErpCommissionPercentage();
                BLL_ErpOrdersPhotography orderspgObj = new BLL_ErpOrdersPhotography();

                BLL_ErpWageCommissionSet wagecommiObj = new BLL_ErpWageCommissionSet();
                BLL_ErpWagesSet bLL_ErpWagesSet = new BLL_ErpWagesSet();
                //儿童二销写真
                BLL_ErpTwoPinsProjectCommissionProportion twoobj = new BLL_ErpTwoPinsProjectCommissionProportion();

                // dtc is reused for many different queries below. Each use replaces it before
                // reading it.
                DataTable dtc = new DataTable();

                #region 儿童摄影化妆二销
                if (dgv1.Rows.Count > 0)
                {

                    // Rows are removed inside this loop, which is why an index loop with
                    // adjustment is used rather than foreach.
                    for (int i = 0; i < dgv1.Rows.Count; i++)
                    {

                        string Pay_OrdNumber = dgv1.Rows[i].Cells["Pay_OrdNumber"].Value.ToString();//订单编号
                        // The amount read here is the full payment as stored by BindSalarylist.
                        // Every split below starts from this value, not from anything an earlier
                        // step in this pass wrote into the cell.
                        decimal Pay_AmountOf = Convert.ToDecimal(((dgv1.Rows[i].Cells["Pay_AmountOf"].Value)));//收款金额
                        string Pay_Category = dgv1.Rows[i].Cells["Pay_Category"].Value.ToString();//前期收款
                        // This is the type copied in BindSalarylist. It is null for rows not tied
                        // to this employee.
                        object Type = dgv1.Rows[i].Cells["OrdPe_Type"].Value;//类别 0摄影，1化妆
                        string Pay_CustomNumber = dgv1.Rows[i].Cells["Pay_CustomNumber"].Value.ToString();
                        //判断是不是前期收款
                        if (Pay_Category == "前期收款")
                        {
                            //判断是不是摄影师或化妆师
                            if (Type != null)
                            {
                                // Each count is read from the count column of the first result
                                // row. An empty result would throw at Rows[0], and the catch at
                                // the end of GetWages would then zero all outputs.
                                DataTable dtpic = wagesObj.GetPersonCount(" OrdPe_OrderNumber='" + SqlText(Pay_OrdNumber) + "' and OrdPe_Type='0'").Tables[0];
                                // These are the number of photographers and makeup artists
                                // recorded on the order. They decide whether the early amount is
                                // split.
                                decimal Photo = Convert.ToDecimal(dtpic.Rows[0]["count"]);
                                DataTable dtmc = wagesObj.GetPersonCount(" OrdPe_OrderNumber='" + SqlText(Pay_OrdNumber) + "' and OrdPe_Type='1'").Tables[0];
                                decimal Makeup = Convert.ToDecimal(dtmc.Rows[0]["count"]);
                                // Only the one-photographer cases change the amount. With two or
                                // more photographers, or none, neither branch below runs and the
                                // early payment stays at its full value for this employee.
                                decimal MainStore = 0;
                                decimal DeputyStore = 0;
                                // The store ratios are read again for every early row. When a code
                                // has no row, its ratio is 0.
                                if (bLL_ErpCommission.GetList("Cp_ProportionCode='MainStoreProportion'", "ID desc").Tables[0].Rows.Count > 0)
                                {
                                    MainStore = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='MainStoreProportion'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                                }
                                else
                                {
                                    MainStore = 0;
                                }
                                if (bLL_ErpCommission.GetList("Cp_ProportionCode='DeputyStoreProportion'", "ID desc").Tables[0].Rows.Count > 0)
                                {
                                    DeputyStore = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='DeputyStoreProportion'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                                }
                                else
                                {
                                    DeputyStore = 0;
                                }
                                //兼职摄影
                                if (Photo == 1 && Makeup == 0)
                                {
                                    // With one photographer and no makeup artist, the amount stays
                                    // whole and is only reformatted.
                                    dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Pay_AmountOf.ToString("N0");
                                }
                                //兼职摄影
                                if (Photo == 1 && Makeup > 0)
                                {

                                    // OrdPe_Type 0 takes the photographer weight and 1 takes the
                                    // makeup weight. Any other value leaves the amount unchanged.
                                    if (Convert.ToInt32(Type) == 0)
                                    {
                                        decimal Pay_AmountOfPh = 0;
                                        // The early payment is split by weight between one
                                        // photographer and the makeup artists. With amount 1000,
                                        // one photographer, two makeup artists, MainStore 60 and
                                        // DeputyStore 20, the divisor is 1*60 + 2*20 = 100. The
                                        // photographer's share is 1000 / 100 * 60 = 600. Weights
                                        // that sum to 0 (no ratios set) give 0.
                                        if (Photo * MainStore + Makeup * DeputyStore != 0)
                                        {
                                            Pay_AmountOfPh = Pay_AmountOf / (Photo * MainStore + Makeup * DeputyStore) * MainStore;
                                        }
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Pay_AmountOfPh.ToString("N0");
                                    }
                                    if (Convert.ToInt32(Type) == 1)
                                    {
                                        decimal Pay_AmountOfMk = 0;
                                        // Each makeup artist's share uses the same divisor. In the
                                        // example above that is 1000 / 100 * 20 = 200.
                                        if (Photo * MainStore + Makeup * DeputyStore != 0)
                                        {
                                            Pay_AmountOfMk = Pay_AmountOf / (Photo * MainStore + Makeup * DeputyStore) * DeputyStore;
                                        }
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Pay_AmountOfMk.ToString("N0");
                                    }
                                }
                            }
                            else
                            {
                                // RemoveAt shifts the next row into index i. i-- makes the loop
                                // look at that index again, so no row is skipped. Only
                                // early-payment rows with no OrdPe_Type for this employee are
                                // removed.
                                dgv1.Rows.RemoveAt(i);
                                i--;
                                continue;
                            }


                        }
                        //摄影提成
                        decimal Photo1Zoom = 0;//摄影师比例
                        decimal Photo2Zoom = 0;//助理摄影师比例
                        decimal Photo3Zoom = 0;//化妆助理摄影师比例
                        // The three level rates use the same code strings that appear as
                        // Ordpg_SightsLevel values below, so each rate belongs to one sight level.
                        // A missing rate counts as 0. These rates are read for every dgv1 row,
                        // whatever its category.
                        if (bLL_ErpCommission.GetList("Cp_ProportionCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows.Count > 0)
                        {
                            Photo1Zoom = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                        }
                        else
                        {
                            Photo1Zoom = 0;
                        }
                        if (bLL_ErpCommission.GetList("Cp_ProportionCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows.Count > 0)
                        {
                            Photo2Zoom = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                        }
                        else
                        {
                            Photo2Zoom = 0;
                        }
                        if (bLL_ErpCommission.GetList("Cp_ProportionCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows.Count > 0)
                        {
                            Photo3Zoom = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                        }
                        else
                        {
                            Photo3Zoom = 0;
                        }
                        // These counts cover all photography rows of the order at each of the
                        // three levels, not only the rows that involve this employee.
                        decimal mainCount = Convert.ToDecimal(wagesObj.GetAttractionsRatingCount(" Ordpg_Number='" + SqlText(Pay_OrdNumber) + "' and Ordpg_SightsLevel='BEBBBCADDEBFJDFFC'").Tables[0].Rows[0]["count"]);//一星
                        decimal deputyCount = Convert.ToDecimal(wagesObj.GetAttractionsRatingCount(" Ordpg_Number='" + SqlText(Pay_OrdNumber) + "' and Ordpg_SightsLevel='BEBBBCADEGBGAFFJC'").Tables[0].Rows[0]["count"]);//二星
                        decimal lateshootingCount = Convert.ToDecimal(wagesObj.GetAttractionsRatingCount(" Ordpg_Number='" + SqlText(Pay_OrdNumber) + "' and Ordpg_SightsLevel='BEBBBCADAFBHBCHCI'").Tables[0].Rows[0]["count"]);//随拍
                        // Only rows labelled 摄影前期 get the photographer split. The role ratios are
                        // stored as percentages and are divided by 100 below.
                        if (Pay_Category == "摄影前期")
                        {
                            decimal M_BgtZoomPh = 0;//主摄影师比例
                            decimal A_bgtZoomPh = 0;//副摄影师比例
                            if (bLL_ErpCommission.GetList("Cp_ProportionCode='MainPhotography'", "ID desc").Tables[0].Rows.Count > 0)
                            {
                                M_BgtZoomPh = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='MainPhotography'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                            }
                            else
                            {
                                M_BgtZoomPh = 0;
                            }
                            if (bLL_ErpCommission.GetList("Cp_ProportionCode='DeputyPhotography'", "ID desc").Tables[0].Rows.Count > 0)
                            {
                                A_bgtZoomPh = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='DeputyPhotography'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                            }
                            else
                            {
                                A_bgtZoomPh = 0;
                            }
                            //判断逻辑
                            if ((mainCount >= 1 && deputyCount == 0 && lateshootingCount == 0) || (mainCount == 0 && deputyCount >= 1 && lateshootingCount == 0) || (mainCount == 0 && deputyCount == 0 && lateshootingCount >= 1))
                            {
                                decimal OneStar = 0;


                                #region 判断

                                if (mainCount >= 1 && deputyCount == 0 && lateshootingCount == 0)
                                {
                                    // With 900 over 3 rows, each row is worth 300. If the employee
                                    // is main photographer on a row that also has an assistant and
                                    // MainPhotography is 60, that row adds 300 * 60 / 100 = 180.
                                    OneStar = Pay_AmountOf * (1 / mainCount);
                                    dtc = orderspgObj.GetList("OrdPg_Number='" + SqlText(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0];//计算数量，再把数量和价格除以
                                }
                                if (mainCount == 0 && deputyCount >= 1 && lateshootingCount == 0)
                                {
                                    OneStar = Pay_AmountOf * (1 / deputyCount);
                                    dtc = orderspgObj.GetList("OrdPg_Number='" + SqlText(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0];//计算数量，再把数量和价格除以
                                }
                                if (mainCount == 0 && deputyCount == 0 && lateshootingCount >= 1)
                                {
                                    OneStar = Pay_AmountOf * (1 / lateshootingCount);
                                    dtc = orderspgObj.GetList("OrdPg_Number='" + SqlText(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0];//计算数量，再把数量和价格除以
                                }
                                // If the employee appears on none of the matching rows, the loop
                                // still runs and writes 0. The cell keeps the full payment only
                                // when no row matches at all.
                                if (dtc.Rows.Count > 0)
                                {
                                    decimal M_bry1 = 0;
                                    decimal A_bry1 = 0;
                                    for (int j = 0; j < dtc.Rows.Count; j++)//1星判断谁是主摄影师谁是副摄影师
                                    {
                                        string PhotographerId = dtc.Rows[j]["OrdPg_Photographer"].ToString();
                                        string PhotographyAssistantId = dtc.Rows[j]["OrdPg_PhotographyAssistant"].ToString();
                                        if (PhotographerId == Tsorder_OpenSingle)
                                        {
                                            // The role ratio applies only when both photographer
                                            // and assistant are filled, so a lone photographer
                                            // gets the whole row share. An employee listed in both
                                            // fields of one row collects both parts.
                                            if (!string.IsNullOrEmpty(PhotographerId) && !string.IsNullOrEmpty(PhotographyAssistantId))
                                            {
                                                M_bry1 += OneStar * (M_BgtZoomPh / 100);
                                            }
                                            else
                                            {
                                                M_bry1 += OneStar * 1;
                                            }
                                        }
                                        if (PhotographyAssistantId == Tsorder_OpenSingle)
                                        {
                                            if (!string.IsNullOrEmpty(PhotographerId) && !string.IsNullOrEmpty(PhotographyAssistantId))
                                            {
                                                A_bry1 += OneStar * (A_bgtZoomPh / 100);
                                            }
                                            else
                                            {
                                                A_bry1 += OneStar * 1;
                                            }
                                        }
                                        // The cell is rewritten on every pass with the running
                                        // sum. After the loop it holds the employee's total over
                                        // all matching rows.
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(M_bry1 + A_bry1).ToString("N0");
                                    }
                                }


                                #endregion
                            }
                            else//不统称的情况，（如果1，2，3星都有的话就按照第一列给的比例进行计算）
                            {
                                // (Attraction_Count * Storeroom_Rate + Attraction_Count * Storeroom_Rate + Attraction_Count * Storeroom_Rate)

                                decimal M_Count = 0;//1星数量
                                decimal D_Count = 0;//2星数量
                                decimal L_Count = 0;//3星数量
                                // This is the case where levels are mixed. Each level is weighted
                                // by its configured rate. For counts 2, 1 and 0 with rates 5, 3
                                // and 2, the divisor is 2*5 + 1*3 + 0*2 = 13. On an amount of
                                // 1300, each row of the first level is worth 1300 / 13 * 5 = 500
                                // and each row of the second level is worth 300.
                                decimal Count = mainCount * Photo1Zoom + deputyCount * Photo2Zoom + lateshootingCount * Photo3Zoom;//(Attraction_Count * Storeroom_Rate + Attraction_Count * Storeroom_Rate + Attraction_Count * Storeroom_Rate)


                                // When every level weight multiplied by its count sums to 0, Count
                                // is 0 and all three shares become 0 instead of dividing by zero.
                                M_Count = Count == 0 ? 0 : Pay_AmountOf / Count * Photo1Zoom;
                                D_Count = Count == 0 ? 0 : Pay_AmountOf / Count * Photo2Zoom;
                                L_Count = Count == 0 ? 0 : Pay_AmountOf / Count * Photo3Zoom;

                                // Here every photography row of the order is read, whatever its
                                // level, so the level of each row decides which share it adds.
                                dtc = orderspgObj.GetList("Ordpg_Number='" + SqlText(Pay_OrdNumber) + "'", "ID desc").Tables[0];
                                if (dtc.Rows.Count > 0)
                                {
                                    decimal M_bry1 = 0;
                                    decimal A_bry1 = 0;
                                    for (int j = 0; j < dtc.Rows.Count; j++)//1星判断谁是主摄影师谁是副摄影师
                                    {
                                        string PhotographerId = dtc.Rows[j]["OrdPg_Photographer"].ToString();
                                        string PhotographyAssistantId = dtc.Rows[j]["OrdPg_PhotographyAssistant"].ToString();
                                        // The level of each row decides which per-row share
                                        // applies. Rows whose level is none of the three codes add
                                        // nothing.
                                        string SightsLevel = dtc.Rows[j]["OrdPg_SightsLevel"].ToString();
                                        // When the employee is the photographer on a row, that
                                        // row's level chooses M_Count, D_Count or L_Count.
                                        // MainPhotography cuts the share only when an assistant is
                                        // also listed. In the 1300 example, a photographer on a
                                        // first-level row with an assistant and MainPhotography 60
                                        // gets 500 × 60 / 100 = 300.
                                        if (PhotographerId == Tsorder_OpenSingle)
                                        {
                                            if (SightsLevel == "BEBBBCADDEBFJDFFC")
                                            {
                                                if (!string.IsNullOrEmpty(PhotographerId) && !string.IsNullOrEmpty(PhotographyAssistantId))
                                                {
                                                    M_bry1 += M_Count * (M_BgtZoomPh / 100);
                                                }
                                                else
                                                {
                                                    M_bry1 += M_Count * 1;
                                                }
                                            }
                                            if (SightsLevel == "BEBBBCADEGBGAFFJC")
                                            {
                                                if (!string.IsNullOrEmpty(PhotographerId) && !string.IsNullOrEmpty(PhotographyAssistantId))
                                                {
                                                    M_bry1 += D_Count * (M_BgtZoomPh / 100);
                                                }
                                                else
                                                {
                                                    M_bry1 += D_Count * 1;
                                                }
                                            }
                                            if (SightsLevel == "BEBBBCADAFBHBCHCI")
                                            {
                                                if (!string.IsNullOrEmpty(PhotographerId) && !string.IsNullOrEmpty(PhotographyAssistantId))
                                                {
                                                    M_bry1 += L_Count * (M_BgtZoomPh / 100);
                                                }
                                                else
                                                {
                                                    M_bry1 += L_Count * 1;
                                                }
                                            }
                                        }
                                        // The assistant side uses the same per-level shares, cut
                                        // by DeputyPhotography when a photographer is also listed
                                        // on the row.
                                        if (PhotographyAssistantId == Tsorder_OpenSingle)
                                        {


                                            if (SightsLevel == "BEBBBCADDEBFJDFFC")
                                            {
                                                if (!string.IsNullOrEmpty(PhotographerId) && !string.IsNullOrEmpty(PhotographyAssistantId))
                                                {
                                                    A_bry1 += M_Count * (A_bgtZoomPh / 100);
                                                }
                                                else
                                                {
                                                    A_bry1 += M_Count * 1;
                                                }
                                            }
                                            if (SightsLevel == "BEBBBCADEGBGAFFJC")
                                            {
                                                if (!string.IsNullOrEmpty(PhotographerId) && !string.IsNullOrEmpty(PhotographyAssistantId))
                                                {
                                                    A_bry1 += D_Count * (A_bgtZoomPh / 100);
                                                }
                                                else
                                                {
                                                    A_bry1 += D_Count * 1;
                                                }
                                            }
                                            if (SightsLevel == "BEBBBCADAFBHBCHCI")
                                            {
                                                if (!string.IsNullOrEmpty(PhotographerId) && !string.IsNullOrEmpty(PhotographyAssistantId))
                                                {
                                                    A_bry1 += L_Count * (A_bgtZoomPh / 100);
                                                }
                                                else
                                                {
                                                    A_bry1 += L_Count * 1;
                                                }
                                            }
                                        }
                                        // Same as in the single-level branch: the cell ends up
                                        // holding the summed share for this employee.
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(M_bry1 + A_bry1).ToString("N0");
                                    }
                                }
                            }
                        }


                        // 化妆前期 mirrors the photographer logic but compares the makeup artist and
                        // makeup assistant fields and applies MainMake and DeputyMake. Rows
                        // labelled 引导前期 match neither this branch nor the photographer branch.
                        if (Pay_Category == "化妆前期")
                        {
                            decimal M_BgtZoom = 0;//主化妆师比例
                            decimal A_bgtZoom = 0;//副化妆师比例
                            if (bLL_ErpCommission.GetList("Cp_ProportionCode='MainMake'", "ID desc").Tables[0].Rows.Count > 0)
                            {
                                M_BgtZoom = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='MainMake'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                            }
                            else
                            {
                                M_BgtZoom = 0;
                            }
                            if (bLL_ErpCommission.GetList("Cp_ProportionCode='DeputyMake'", "ID desc").Tables[0].Rows.Count > 0)
                            {
                                A_bgtZoom = Convert.ToDecimal(bLL_ErpCommission.GetList("Cp_ProportionCode='DeputyMake'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"]);
                            }
                            else
                            {
                                A_bgtZoom = 0;
                            }
                            //判断逻辑
                            if ((mainCount >= 1 && deputyCount == 0 && lateshootingCount == 0) || (mainCount == 0 && deputyCount >= 1 && lateshootingCount == 0) || (mainCount == 0 && deputyCount == 0 && lateshootingCount >= 1))
                            {
                                decimal OneStar = 0;


                                #region 判断

                                if (mainCount >= 1 && deputyCount == 0 && lateshootingCount == 0)
                                {
                                    // With 1500 over 3 rows, OneStar is 500. A main makeup artist
                                    // on a row that also has an assistant, with MainMake 70, gets
                                    // 500 × 70 / 100 = 350 from that row.
                                    OneStar = Pay_AmountOf * (1 / mainCount);
                                    dtc = orderspgObj.GetList("Ordpg_Number='" + SqlText(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0];//计算数量，再把数量和价格除以
                                }
                                if (mainCount == 0 && deputyCount >= 1 && lateshootingCount == 0)
                                {
                                    OneStar = Pay_AmountOf * (1 / deputyCount);
                                    dtc = orderspgObj.GetList("Ordpg_Number='" + SqlText(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0];//计算数量，再把数量和价格除以
                                }
                                if (mainCount == 0 && deputyCount == 0 && lateshootingCount >= 1)
                                {
                                    OneStar = Pay_AmountOf * (1 / lateshootingCount);
                                    dtc = orderspgObj.GetList("Ordpg_Number='" + SqlText(Pay_OrdNumber) + "'  and OrdPg_SightsLevel='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0];//计算数量，再把数量和价格除以
                                }
                                if (dtc.Rows.Count > 0)
                                {
                                    decimal M_bry1 = 0;
                                    decimal A_bry1 = 0;
                                    for (int j = 0; j < dtc.Rows.Count; j++)//1星判断谁是主化妆师谁是副化妆师
                                    {
                                        string M_Makeup = dtc.Rows[j]["OrdPg_MakeupArtist"].ToString();
                                        string A_Makeup = dtc.Rows[j]["OrdPg_MakeupAssistant"].ToString();
                                        if (M_Makeup == Tsorder_OpenSingle)
                                        {
                                            if (!string.IsNullOrEmpty(M_Makeup) && !string.IsNullOrEmpty(A_Makeup))
                                            {
                                                M_bry1 += OneStar * (M_BgtZoom / 100);
                                            }
                                            else
                                            {
                                                M_bry1 += OneStar * 1;
                                            }
                                        }
                                        if (A_Makeup == Tsorder_OpenSingle)
                                        {
                                            if (!string.IsNullOrEmpty(M_Makeup) && !string.IsNullOrEmpty(A_Makeup))
                                            {
                                                A_bry1 += OneStar * (A_bgtZoom / 100);
                                            }
                                            else
                                            {
                                                A_bry1 += OneStar * 1;
                                            }
                                        }
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(M_bry1 + A_bry1).ToString("N0");
                                    }
                                }


                                #endregion
                            }
                            else//不统称的情况，（如果1，2，3星都有的话就按照第一列给的比例进行计算）
                            {
                                // (Attraction_Count * Storeroom_Rate + Attraction_Count * Storeroom_Rate + Attraction_Count * Storeroom_Rate)

                                decimal M_Count = 0;//1星数量
                                decimal D_Count = 0;//2星数量
                                decimal L_Count = 0;//3星数量
                                // The makeup split reuses the photographer level rates as weights,
                                // and the makeup main and deputy ratios for the role cut.
                                decimal Count = mainCount * Photo1Zoom + deputyCount * Photo2Zoom + lateshootingCount * Photo3Zoom;//(Attraction_Count * Storeroom_Rate + Attraction_Count * Storeroom_Rate + Attraction_Count * Storeroom_Rate)


                                // These shares equal the ones in the photographer branch, because
                                // the same level weights and counts are used. Only the role ratios
                                // applied afterwards differ.
                                M_Count = Count == 0 ? 0 : Pay_AmountOf / Count * Photo1Zoom;
                                D_Count = Count == 0 ? 0 : Pay_AmountOf / Count * Photo2Zoom;
                                L_Count = Count == 0 ? 0 : Pay_AmountOf / Count * Photo3Zoom;

                                dtc = orderspgObj.GetList("Ordpg_Number='" + SqlText(Pay_OrdNumber) + "'", "ID desc").Tables[0];
                                if (dtc.Rows.Count > 0)
                                {
                                    decimal M_bry1 = 0;
                                    decimal A_bry1 = 0;
                                    for (int j = 0; j < dtc.Rows.Count; j++)//1星判断谁是主化妆师谁是副化妆师
                                    {
                                        string M_Makeup = dtc.Rows[j]["OrdPg_MakeupArtist"].ToString();
                                        string A_Makeup = dtc.Rows[j]["OrdPg_MakeupAssistant"].ToString();
                                        string SightsLevel = dtc.Rows[j]["OrdPg_SightsLevel"].ToString();
                                        if (M_Makeup == Tsorder_OpenSingle)
                                        {
                                            if (SightsLevel == "BEBBBCADDEBFJDFFC")
                                            {
                                                if (!string.IsNullOrEmpty(M_Makeup) && !string.IsNullOrEmpty(A_Makeup))
                                                {
                                                    M_bry1 += M_Count * (M_BgtZoom / 100);
                                                }
                                                else
                                                {
                                                    M_bry1 += M_Count * 1;
                                                }
                                            }
                                            if (SightsLevel == "BEBBBCADEGBGAFFJC")
                                            {
                                                if (!string.IsNullOrEmpty(M_Makeup) && !string.IsNullOrEmpty(A_Makeup))
                                                {
                                                    M_bry1 += D_Count * (M_BgtZoom / 100);
                                                }
                                                else
                                                {
                                                    M_bry1 += D_Count * 1;
                                                }
                                            }
                                            if (SightsLevel == "BEBBBCADAFBHBCHCI")
                                            {
                                                if (!string.IsNullOrEmpty(M_Makeup) && !string.IsNullOrEmpty(A_Makeup))
                                                {
                                                    M_bry1 += L_Count * (M_BgtZoom / 100);
                                                }
                                                else
                                                {
                                                    M_bry1 += L_Count * 1;
                                                }
                                            }
                                        }
                                        if (A_Makeup == Tsorder_OpenSingle)
                                        {
                                            if (SightsLevel == "BEBBBCADDEBFJDFFC")
                                            {
                                                if (!string.IsNullOrEmpty(M_Makeup) && !string.IsNullOrEmpty(A_Makeup))
                                                {
                                                    A_bry1 += M_Count * (A_bgtZoom / 100);
                                                }
                                                else
                                                {
                                                    A_bry1 += M_Count * 1;
                                                }
                                            }
                                            if (SightsLevel == "BEBBBCADEGBGAFFJC")
                                            {
                                                if (!string.IsNullOrEmpty(M_Makeup) && !string.IsNullOrEmpty(A_Makeup))
                                                {
                                                    A_bry1 += D_Count * (A_bgtZoom / 100);
                                                }
                                                else
                                                {
                                                    A_bry1 += D_Count * 1;
                                                }
                                            }
                                            if (SightsLevel == "BEBBBCADAFBHBCHCI")
                                            {
                                                if (!string.IsNullOrEmpty(M_Makeup) && !string.IsNullOrEmpty(A_Makeup))
                                                {
                                                    A_bry1 += L_Count * (A_bgtZoom / 100);
                                                }
                                                else
                                                {
                                                    A_bry1 += L_Count * 1;
                                                }
                                            }
                                        }
                                        dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(M_bry1 + A_bry1).ToString("N0");
                                    }
                                }
                            }
                        }

                        //写真判断选片二销
                        if (!string.IsNullOrEmpty(Pay_CustomNumber))
                        {
                            // This check runs for every remaining row, whatever its category, and
                            // replaces any share written above. It uses the original full amount:
                            // 2000 at Tpc_CommissionPercentage 15 gives 300, and a percentage of 0
                            // or less writes 0. Only the newest matching entry for this custom
                            // number and employee counts.
                            dtc = new DataTable();
                            dtc = twoobj.GetList("Tpc_CustomNumber='" + SqlText(Pay_CustomNumber) + "' and Tpc_OpenSingle='" + SqlText(Tsorder_OpenSingle) + "'", "ID desc").Tables[0];
                            if (dtc.Rows.Count > 0)
                            {
                                decimal Percentage = Convert.ToDecimal(dtc.Rows[0]["Tpc_CommissionPercentage"]);//百分比
                                if (Percentage > 0)
                                {
                                    dgv1.Rows[i].Cells["Pay_AmountOf"].Value = Convert.ToDecimal(Pay_AmountOf * Percentage / 100).ToString("N0");
                                }
                                else
                                {
                                    dgv1.Rows[i].Cells["Pay_AmountOf"].Value = "0";
                                }


                            }
                        }


                    }
                }
                #endregion


                #region 方案判断

                decimal QQ = 0;//前期
                decimal SH = 0;//摄影
                decimal HZ = 0;//化妆
                // fanganid holds whichever scheme code was looked up last. It is reassigned before
                // every use.
                string fanganid = "";
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    // This reads back the text written above in N0 format. Convert.ToDecimal
                    // parses it with the current culture, so the grouping separators that N0
                    // produced are accepted.
                    decimal Pay_AmountOf1 = Convert.ToDecimal(((dgv1.Rows[i].Cells["Pay_AmountOf"].Value)));//收款金额收款
                    string Pay_Category1 = dgv1.Rows[i].Cells["Pay_Category"].Value.ToString();//前期收款
                    // The grouping is as follows. QQ holds plain early payments. SH holds early
                    // shoot, makeup and guide shares. HZ holds every other category, which means
                    // the later-sales and selection second-sales rows.
                    if (Pay_Category1 == "前期收款")
                    {
                        // For rows 前期收款 1,000, 摄影前期 300 and 摄影选片二销 200, QQ ends at 1000, SH at 300
                        // and HZ at 200. The early column then shows 1,300.00 and the later column
                        // 200.00.
                        QQ = QQ + Pay_AmountOf1;
                    }
                    else if (Pay_Category1 == "摄影前期" || Pay_Category1 == "化妆前期" || Pay_Category1 == "引导前期")
                    {
                        SH = SH + Pay_AmountOf1;
                    }
                    else
                    {
                        HZ = HZ + Pay_AmountOf1;
                    }
                    if (Pay_Category1 != "前期收款" && Pay_Category1 != "摄影前期" && Pay_Category1 != "化妆前期" && Pay_Category1 != "引导前期")
                    {
                        //方案
                        dtc = systemcategory.GetList("Sc_ClassName='" + SqlText(Pay_Category1) + "'", "ID desc").Tables[0];
                        if (dtc.Rows.Count > 0)
                        {
                            fanganid = dtc.Rows[0]["Sc_ClassCode"].ToString();
                            // Each later row is passed through its scheme on its own and the
                            // results are summed. So two rows of 500 are assessed as two amounts,
                            // not as one amount of 1000.
                            S_EXYJ_Tc = S_EXYJ_Tc + wagecommiObj.GetCommissionSpecifications(fanganid, Convert.ToDecimal(Pay_AmountOf1));
                        }
                    }
                }

                // These hold raw amounts for display. The commission for QQ and SH is computed
                // below from the employee's own schemes.
                QQYJ_TC = QQ + SH;//前期业绩
                EXYJ_TC = HZ;//后期业绩
                YJTC_TC = Piece;//计件业绩

                // The employee's own wage-set row chooses the early and shoot/makeup schemes. Only
                // the first returned row is used.
                dtc = wagesObj.GetView_WagesSet("User_EmployeeID='" + SqlText(Tsorder_OpenSingle) + "'").Tables[0];
                if (dtc.Rows.Count > 0)
                {
                    // An employee with no early scheme set gets zero early commission. The same
                    // applies to the shoot/makeup scheme below.
                    if (!string.IsNullOrEmpty(dtc.Rows[0]["Ws_EarlyCommissionScheme"].ToString()))
                    {
                        fanganid = dtc.Rows[0]["Ws_EarlyCommissionScheme"].ToString();
                        // The whole QQ amount goes through the early scheme in one call, unlike
                        // the later rows, which are assessed one by one.
                        QQSK_TC = wagecommiObj.GetCommissionSpecifications(fanganid, Convert.ToDecimal(QQ));//前期
                    }
                    else
                    {
                        QQSK_TC = 0;//前期
                    }

                    if (!string.IsNullOrEmpty(dtc.Rows[0]["Ws_PhotographyMakeupCommissionScheme"].ToString()))
                    {
                        fanganid = dtc.Rows[0]["Ws_PhotographyMakeupCommissionScheme"].ToString();
                        QQSK_SH_TC = wagecommiObj.GetCommissionSpecifications(fanganid, Convert.ToDecimal(SH));//摄影化妆
                    }
                    else
                    {
                        QQSK_SH_TC = 0;//摄影化妆
                    }


                }
                #endregion
            }
            catch (Exception exce)
            {
                // On failure every commission output is zeroed. bind then records zero early,
                // later and piece columns and a total equal to the base wage alone. Piece itself
                // is left as BindPiece set it, and a message appears for each employee that fails.
                QQYJ_TC = 0;
                EXYJ_TC = 0;
                YJTC_TC = 0;
                S_EXYJ_Tc = 0;
                QQSK_TC = 0;
                QQSK_SH_TC = 0;
                MessageBoxCustom.Show(exce.Message, "提示消息!", MessageBoxButtons.OK);
            }




        }

        #endregion
        protected override void btnSelect_Click(object sender, EventArgs e)//查询
        {
            // The wait form stays up for the whole rebind and is closed on both paths. Errors are
            // not shown here.
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {
                // Rows must be cleared before rebinding. bind() only appends rows, so a second
                // query would otherwise repeat every employee and add a second totals row.
                this.dgv.Rows.Clear();
                bind();
                waitForm.CloseForm();
                waitForm = null;
            }
            catch
            {
                waitForm.CloseForm();
                waitForm = null;
            }
        }

        protected override void txtTimeStart_Leave(object sender, EventArgs e)
        {
            // Empty text is left alone here. A query run while the box is empty throws in
            // Convert.ToDateTime inside bind, and bind stops without a message.
            if (this.txtTimeStart.Text.Trim() != "")
            {

                if (!Command_Validate.IsDateTime(this.txtTimeStart.Text.Trim()))
                {
                    this.txtTimeStart.Text = "";
                    MessageBoxCustom.Show("开始时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    // An invalid start date falls back to the first day of the current month.
                    txtTimeStart.Text = System.Convert.ToDateTime(System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day)).ToString("yyyy-MM-dd");
                }

            }
        }

        protected override void txtTimeStart_Enter(object sender, EventArgs e)
        {
            // Entering an empty start box fills in the first day of the current month. Text
            // already there is kept.
            if (this.txtTimeStart.Text == "")
            {
                txtTimeStart.Text = System.Convert.ToDateTime(System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day)).ToString("yyyy-MM-dd");
            }
        }

        protected override void txtTimeEnd_Leave(object sender, EventArgs e)
        {
            if (this.txtTimeEnd.Text.Trim() != "")
            {

                if (!Command_Validate.IsDateTime(this.txtTimeEnd.Text.Trim()))
                {
                    this.txtTimeEnd.Text = "";
                    MessageBoxCustom.Show("结束时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    // An invalid end date falls back to today, not to the end of the month used at
                    // startup.
                    txtTimeEnd.Text = System.Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd");
                    return;
                }

            }
        }

        protected override void txtTimeEnd_Enter(object sender, EventArgs e)
        {
            // Entering an empty end box fills in today's date, the same fallback the Leave handler
            // uses.
            if (this.txtTimeEnd.Text == "")
            {
                this.txtTimeEnd.Text = System.Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd");
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)//关闭
        {
            this.Close();
        }

        protected override void btnViewDetails_Click(object sender, EventArgs e)//查看详细
        {
            try
            {
                // A selected row is required, but the values below are read from CurrentRow, the
                // row holding the current cell.
                if (this.dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要查看的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The totals row holds no employee and cannot be opened.
                if (dgv.CurrentRow.Cells["User_Name"].Value.ToString() == "统计：")
                {
                    MessageBoxCustom.Show("此行是合计列不能查看！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                FrmStatisticalInquiryPayroll frmwages = new FrmStatisticalInquiryPayroll();//工资明细
                // The employee number and dates must be set before ShowDialog. The details form
                // opens modally, and this form waits until it closes.
                frmwages.User_EmployeeID = dgv.CurrentRow.Cells["User_EmployeeID"].Value.ToString();
                // Dates are passed in yyyy-MM-dd form, the same form used by the queries here.
                frmwages.TimeStart = Convert.ToDateTime(txtTimeStart.Text.Trim()).ToString("yyyy-MM-dd");
                frmwages.TimeEnd = Convert.ToDateTime(txtTimeEnd.Text.Trim()).ToString("yyyy-MM-dd");
                frmwages.ShowDialog();
            }
            catch (Exception exce)
            {
                // Date text that cannot be parsed makes Convert.ToDateTime throw above. The
                // message is shown and no details form opens.
                MessageBoxCustom.Show(exce.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnExport_Click(object sender, EventArgs e)//导出Excel表格
        {
            try
            {
                // Any exception from the export is reported in a message box, and the form stays
                // open.
                this.dgv.ExportDataTable();
            }
            catch (Exception exce)
            {
                MessageBoxCustom.Show(exce.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnPrint_Click(object sender, EventArgs e)//打印
        {

        }

    }
}
