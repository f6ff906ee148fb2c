/*
 * Lists orders with their customers for choosing short-message recipients. Each load queries
 * BLL_ErpSMSRecord.View_Sms_tb_ErpCustomerHight and fills the unbound grid dgv with 18 text cells
 * per order. Hzdgv then rewrites lunar-flagged dates as this year's solar MM-dd, and the Shown
 * load and the advanced search copy the grid into the string-only snapshot tbl_View. The three
 * date buttons never query: they filter tbl_View with DataTable.Select, for today or for a window
 * from GetRangeEndDate and RangeCondition, and redisplay the matches by position. The keyword
 * search reloads only the grid, and the confirm button puts every grid row's order number into
 * ListArray and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Collections;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage
{
    /// <summary>
    /// 短信息筛选
    /// </summary>
    public class FrmScreening : OBLERIX.Software.UI.SMSManagement.ShortSmsMessage.FrmScreening
    {
        /// <summary>
        /// 已选中的数据表
        /// </summary>
        DataTable tbl_View = new DataTable(); 

        /// <summary>
        /// 满足条件的订单编号数组
        /// </summary>
        public ArrayList ListArray = new ArrayList();

        /// <summary>
        /// 短信息筛选
        /// </summary>
        public FrmScreening()
        {
        }

        /// <summary>
        /// 短信息筛选_Shown事件
        /// </summary>
        protected override void FrmScreening_Shown(object sender, EventArgs e)
        {
            // Everything from the query to the snapshot sits in one try. If the query, a date
            // conversion in Hzdgv or the copy throws, rows already appended stay in dgv and
            // tbl_View keeps its earlier contents. The message box is the only sign of the
            // failure.
            try
            {
                // Each handler that queries creates its own BLL_ErpSMSRecord, and the form keeps
                // no data-access object between calls.
                BLL_ErpSMSRecord SMSMessage_BLL = new BLL_ErpSMSRecord();
                // This empty table is replaced at once by the first table of the returned DataSet.
                // If that DataSet had no tables, Tables[0] would throw and the catch below would
                // report it.
                DataTable CustomerDT = new DataTable();
                // An empty condition lists every order with its two customers, the same call the
                // keyword search and the advanced search make.
                CustomerDT = SMSMessage_BLL.View_Sms_tb_ErpCustomerHight("").Tables[0];
                // With zero rows the grid is not touched and Hzdgv does not run.
                if (CustomerDT.Rows.Count > 0)
                {
                    // Each result row becomes one grid row of exactly 18 text cells.
                    // ShowSelectedRows and the inline copies in the date buttons rely on that
                    // count when they copy rows back from tbl_View.
                    for (int i = 0; i < CustomerDT.Rows.Count; i++)
                    {
                        DataGridViewRow dgrow = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        // The cells must follow the grid's column order. ShowSelectedRows copies
                        // them by position, while Hzdgv, GetDgvToTable and btnOk_Click use the
                        // grid's column names.
                        cell.Value = CustomerDT.Rows[i]["ID"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Position 1 holds the order number. btnOk_Click later collects it into
                        // ListArray through the column name Ord_Number.
                        cell.Value = CustomerDT.Rows[i]["Ord_Number"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Positions 2 and 3 hold the two customer names of the order.
                        cell.Value = CustomerDT.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = CustomerDT.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // The four date cells, positions 4 to 7, pass untrimmed through
                        // Command_Validate.GetTimeConversion. The text it returns is what the date
                        // buttons compare against, unless Hzdgv replaces it because the matching
                        // lunar flag is "1".
                        cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_Birthday1"].ToString());
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_Birthday2"].ToString());
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_DayForMarriage1"].ToString());
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_DayForMarriage2"].ToString());
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Positions 8 to 11 keep the lunar flags as trimmed text. Hzdgv converts a
                        // date only when its own flag equals "1" exactly, so any other flag value
                        // leaves the date as GetTimeConversion returned it.
                        cell.Value = CustomerDT.Rows[i]["Cus_BirthdayLunar1"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = CustomerDT.Rows[i]["Cus_BirthdayLunar2"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = CustomerDT.Rows[i]["Cus_DayForMarriageLunar1"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = CustomerDT.Rows[i]["Cus_DayForMarriageLunar2"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // The marker is blank only when both anniversary lunar flags are empty. A
                        // non-empty value in either gives "公历". The birthday flags are not
                        // consulted.
                        if (string.IsNullOrEmpty(CustomerDT.Rows[i]["Cus_DayForMarriageLunar1"].ToString().Trim()) && string.IsNullOrEmpty(CustomerDT.Rows[i]["Cus_DayForMarriageLunar2"].ToString().Trim()))
                        {
                            cell.Value = "";
                        }
                        else
                        {
                            cell.Value = "公历";
                        }
                        // The marker lands at position 12, between the lunar flags and the phone
                        // numbers.
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Positions 13 and 14 hold the two phone numbers.
                        cell.Value = CustomerDT.Rows[i]["Ord_CustomerTelephone1"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = CustomerDT.Rows[i]["Ord_CustomerTelephone2"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = CustomerDT.Rows[i]["Ord_PhotographyCategory"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = CustomerDT.Rows[i]["Ord_SeriesName"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // The series price is position 17, the last of the 18 cells, and is kept
                        // as trimmed text rather than a number.
                        cell.Value = CustomerDT.Rows[i]["Ord_SeriesPrice"].ToString().Trim();
                        dgrow.Cells.Add(cell);
                        // Rows are appended. This handler never clears dgv itself, which is why
                        // btnAll_Click clears the grid before calling it again.
                        this.dgv.Rows.Add(dgrow);
                    }
                    // Hzdgv rewrites the lunar-flagged date cells of every grid row in place,
                    // including any rows the grid already held before this load.
                    Hzdgv();
                    // The snapshot is taken after Hzdgv, so lunar-flagged dates in it are already
                    // solar "MM-dd" text. The date buttons filter this table, not the grid, so
                    // taking it before the conversion would compare unconverted lunar dates. When
                    // the query returns no rows the previous snapshot is kept.
                    tbl_View=GetDgvToTable(dgv);
                }
            }
            catch (Exception ex) { MessageBoxCustom.Show(ex.Message, "提示消息!"); }

        }
        /// <summary>
        /// Every column is created without a type and so holds strings. The Select filters on
        /// tbl_View therefore compare text. Column names come from the grid's column Names, which
        /// the filter expressions use.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            // A new table is built on every call, so assigning the result to tbl_View replaces the
            // snapshot instead of adding to it.
            DataTable dt = new DataTable();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                dt.Columns.Add(dc);
            }
            // One DataRow is added per grid row, in grid order, so the snapshot's row order
            // follows the display order at the moment of the copy.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                // Values are copied by column index j, which keeps the table's columns in the
                // grid's column order. Positional reads such as dr[i][4] in the date buttons
                // depend on that.
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Convert.ToString turns a null cell into "" instead of throwing.
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 根据所选时间范围取得截止日期(MM-dd)，不是范围选项时返回null
        /// </summary>
        private string GetRangeEndDate(string daysText)
        {
            // The case labels must match the cmbDays item text exactly. Unmatched text yields null
            // and no range filter.
            switch (daysText)
            {
                // "MM-dd" always gives a two-digit month and day, which is what lets ordinal
                // string comparison in RangeCondition follow calendar order. Each end is today
                // plus N days, so 近二天 spans three dates inclusive. For example, on 05-10 the
                // window is 05-10 to 05-12.
                case "近二天":
                    return DateTime.Now.AddDays(2).ToString("MM-dd");
                case "近三天":
                    return DateTime.Now.AddDays(3).ToString("MM-dd");
                case "近五天":
                    return DateTime.Now.AddDays(5).ToString("MM-dd");
                case "近七天":
                    return DateTime.Now.AddDays(7).ToString("MM-dd");
                // Near the end of December these ends wrap into January. On 12-25, 近十五天 gives
                // 01-09, which sorts before the start as text, and RangeCondition switches to its
                // two-part form for that case.
                case "近十五天":
                    return DateTime.Now.AddDays(15).ToString("MM-dd");
                case "近一个月":
                    // AddMonths keeps the day number but clamps it to the target month's last day,
                    // so 01-31 gives 02-28, or 02-29 in a leap year.
                    return DateTime.Now.AddMonths(1).ToString("MM-dd");
                // Besides unknown text, "今天" and the blank text left by 显示所有 or the keyword search
                // also land here, so the callers skip the range filter for them.
                default:
                    return null;
            }
        }

        /// <summary>
        /// 取得某日期列落在时间范围内的筛选条件，范围跨年时按两段判断
        /// </summary>
        private string RangeCondition(string field, string startDate, string endDate)
        {
            // A wrapped window is detected by comparing the end with the start as ordinal text.
            // Within one year the end is later, so a date must satisfy both bounds. When the end
            // is earlier, the window crosses New Year and either bound suffices. For start "12-30"
            // and end "01-04", "12-31" passes by >=, "01-02" passes by <=, and "06-01" fails both.
            string op = string.CompareOrdinal(endDate, startDate) < 0 ? " or " : " and ";
            // The <>'' guard keeps blank dates out of the wrapped form, where an empty string
            // would otherwise pass field<='01-04' because it sorts before any text. The field name
            // is inserted as given, so it must be a tbl_View column or Select throws. The two
            // dates come only from DateTime formatting in the callers.
            return "(" + field + "<>'' and (" + field + ">='" + startDate + "'" + op + field + "<='" + endDate + "'))";
        }

        /// <summary>
        /// 将筛选出的行重新显示到列表中
        /// </summary>
        private void ShowSelectedRows(DataRow[] dr)
        {
            // The grid is unbound first, because Rows.Add on a data-bound DataGridView throws
            // InvalidOperationException.
            dgv.DataSource = null;
            // Because the rows are cleared before the loop, an empty match leaves an empty grid.
            dgv.Rows.Clear();
            for (int i = 0; i < dr.Length; i++)
            {
                DataGridViewRow dgrow = new DataGridViewRow();
                // Cells are copied by position 0 to 17, so tbl_View must keep the order the
                // loading loops add them in: ID, order number, two names, four dates, four lunar
                // flags, the marker, two phones, category, series name and price.
                for (int j = 0; j < 18; j++)
                {
                    DataGridViewCell cell = new DataGridViewTextBoxCell();
                    // Every tbl_View column holds strings, so ToString returns the stored text
                    // unchanged. Hzdgv is not called here, because the snapshot's dates were
                    // converted before it was taken.
                    cell.Value = dr[i][j].ToString();
                    dgrow.Cells.Add(cell);
                }
                dgv.Rows.Add(dgrow);
                // The count label and the keyword box are set inside the loop, so they change only
                // when at least one row is added.
                lblCount.Text = dgv.Rows.Count.ToString();
                txtKeyWords.Text = "";
            }
        }

        /// <summary>
        /// 按『今天生日的客户』单击事件
        /// </summary>
        protected override void btnBirthday_Click(object sender, EventArgs e)
        {
            // With an empty snapshot, meaning no load has yet returned rows, the button does
            // nothing and the grid stays as shown.
            if (tbl_View.Rows.Count > 0)
            {
                // "今天" makes GetRangeEndDate return null, so only this exact-match branch runs for
                // it, and the range options skip it. Any other text, including the blank left by
                // 显示所有 or the keyword search, leaves the grid unchanged.
                if (cmbDays.Text == "今天")
                {
                    // Today is formatted the same way as the converted dates. A date cell that
                    // Hzdgv did not convert matches only if GetTimeConversion produced exactly
                    // this MM-dd text.
                    string soutDate = DateTime.Now.ToString("MM-dd");
                    // Lunar-flagged dates were turned into solar "MM-dd" before the snapshot, so
                    // the same equality covers them. Either partner's birthday being today is
                    // enough.
                    DataRow[] dr = tbl_View.Select("Cus_Birthday1 = '" + soutDate + "' or Cus_Birthday2='" + soutDate + "'");
                    // This block does inline what ShowSelectedRows does for the ranges: unbind,
                    // clear, then copy positions 0 to 17 of each matched row. A change to the
                    // column layout has to be made in both places.
                    dgv.DataSource = null;
                    dgv.Rows.Clear();
                    // No matches leaves the grid empty, with lblCount and txtKeyWords unchanged.
                    for (int i = 0; i < dr.Length; i++)
                    {
                        DataGridViewRow dgrow = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][0].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][1].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][2].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][3].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][4].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][5].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][6].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][7].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][8].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][9].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][10].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][11].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][12].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][13].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][14].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][15].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][16].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][17].ToString();
                        dgrow.Cells.Add(cell);

                        dgv.Rows.Add(dgrow);
                        lblCount.Text = dgv.Rows.Count.ToString();
                        txtKeyWords.Text = "";
                    }
                }
                string endDate = GetRangeEndDate(cmbDays.Text);
                if (endDate != null)
                {
                    // The window starts today, so a date equal to today is also inside every range
                    // option.
                    string startDate = DateTime.Now.ToString("MM-dd");
                    // The dates are compared as zero-padded "MM-dd" text, so string order follows
                    // calendar order within one year. For example, on 03-28 with 近五天 the end is
                    // "04-02", and "03-30" matches because "03-28" <= "03-30" <= "04-02". A row
                    // qualifies when either partner's birthday falls in the window, ends included.
                    DataRow[] rangeRows = tbl_View.Select(RangeCondition("Cus_Birthday1", startDate, endDate) + " or " + RangeCondition("Cus_Birthday2", startDate, endDate));
                    // No date button changes tbl_View. Pressing another button or choosing another
                    // range therefore filters the same full snapshot again, not the rows now
                    // shown.
                    ShowSelectedRows(rangeRows);
                }
            }
        }
        /// <summary>
        /// 按『婚纪日的客户』单击事件
        /// </summary>
        protected override void btnWeddingAnniversary_Click(object sender, EventArgs e)
        {
            // Same guard as the birthday button: nothing happens until a load has filled tbl_View.
            if (tbl_View.Rows.Count > 0)
            {
                if (cmbDays.Text == "今天")
                {
                    // Same exact-match rule as the birthday button, applied to either partner's
                    // wedding anniversary.
                    string soutDate = DateTime.Now.ToString("MM-dd");
                    // The trailing space inside the filter has no effect on DataTable.Select.
                    DataRow[] dr = tbl_View.Select("Cus_DayForMarriage1='" + soutDate + "' or Cus_DayForMarriage2='" + soutDate + "' ");
                    // Same inline copy of the 18 positions as in the birthday button, so column
                    // changes apply here too.
                    dgv.DataSource = null;
                    dgv.Rows.Clear();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        DataGridViewRow dgrow = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][0].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][1].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][2].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][3].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][4].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][5].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][6].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][7].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][8].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][9].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][10].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][11].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][12].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][13].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][14].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][15].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][16].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][17].ToString();
                        dgrow.Cells.Add(cell);

                        dgv.Rows.Add(dgrow);
                        lblCount.Text = dgv.Rows.Count.ToString();
                        txtKeyWords.Text = "";
                    }
                }
                // For range options the anniversary window is computed the same way as for
                // birthdays, from today's date at the moment of the click.
                string endDate = GetRangeEndDate(cmbDays.Text);
                if (endDate != null)
                {
                    string startDate = DateTime.Now.ToString("MM-dd");
                    // Same text-range rule as the birthday range, applied to either partner's
                    // wedding anniversary.
                    DataRow[] rangeRows = tbl_View.Select(RangeCondition("Cus_DayForMarriage1", startDate, endDate) + " or " + RangeCondition("Cus_DayForMarriage2", startDate, endDate));
                    ShowSelectedRows(rangeRows);
                }
            }
        }
        /// <summary>
        /// 同时过生及纪念日单击事件
        /// </summary>
        protected override void btnBirthdayJhJnr_Click(object sender, EventArgs e)
        {
            if (tbl_View.Rows.Count > 0)
            {
                if (cmbDays.Text == "今天")
                {
                    string soutDate = DateTime.Now.ToString("MM-dd");
                    // Both must fall today: an anniversary of either partner and a birthday of
                    // either partner, not necessarily the same person.
                    DataRow[] dr = tbl_View.Select("(Cus_DayForMarriage1='" + soutDate + "' or Cus_DayForMarriage2='" + soutDate + "' ) and (Cus_Birthday1='" + soutDate + "'  or Cus_Birthday2='" + soutDate + "')");
                    // Same inline copy as the two single-date buttons, with the same 18-position
                    // layout.
                    dgv.DataSource = null;
                    dgv.Rows.Clear();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        DataGridViewRow dgrow = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][0].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][1].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][2].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][3].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][4].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][5].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][6].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][7].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][8].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][9].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][10].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][11].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][12].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][13].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][14].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][15].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][16].ToString();
                        dgrow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dr[i][17].ToString();
                        dgrow.Cells.Add(cell);

                        dgv.Rows.Add(dgrow);
                        lblCount.Text = dgv.Rows.Count.ToString();
                        txtKeyWords.Text = "";
                    }
                }
                string endDate = GetRangeEndDate(cmbDays.Text);
                if (endDate != null)
                {
                    // The four RangeCondition calls share one start and one end, so a wrapped
                    // window applies to all of them alike. For example, on 12-30 with 近五天, an
                    // anniversary on 01-02 and a birthday on 12-31 qualify together.
                    string startDate = DateTime.Now.ToString("MM-dd");
                    // Here the anniversary and the birthday each only need to fall inside the
                    // window. They need not fall on the same day.
                    DataRow[] rangeRows = tbl_View.Select("(" + RangeCondition("Cus_DayForMarriage1", startDate, endDate) + " or " + RangeCondition("Cus_DayForMarriage2", startDate, endDate) + ") and (" + RangeCondition("Cus_Birthday1", startDate, endDate) + " or " + RangeCondition("Cus_Birthday2", startDate, endDate) + ")");
                    ShowSelectedRows(rangeRows);
                }
            }
        }

        /// <summary>
        /// 显示所有
        /// </summary>
        protected override void btnAll_Click(object sender, EventArgs e)
        {
            // The Shown handler appends rows without clearing, so the grid is emptied here first.
            // Rerunning the handler also rebuilds tbl_View.
            dgv.Rows.Clear();
            // Resetting cmbDays to blank leaves the date buttons doing nothing afterwards until a
            // day option is chosen again, because neither "今天" nor any range label matches the
            // blank text.
            txtKeyWords.Text="";
            cmbDays.Text = "";
            // The Shown handler is called directly as a method, with this click's sender and
            // arguments. It repeats the full query, the conversion and the snapshot.
            FrmScreening_Shown(sender, e);
        }
        /// <summary>
        /// 关键字查询条件
        /// </summary>
        protected override void btnSelcet_Click(object sender, EventArgs e)
        {         
        
            // The keyword search never refreshes tbl_View. The date buttons then still filter the
            // last full or advanced-search snapshot, not these results.
            dgv.Rows.Clear();
            // cmbDays is blanked here too, so the date buttons stay inactive until a day option is
            // picked again.
            cmbDays.Text = "";
            BLL_ErpSMSRecord SMSBLL = new BLL_ErpSMSRecord();
            // Unlike the Shown and advanced-search handlers, this one has no try block. An
            // exception from the query or from Hzdgv therefore leaves the click handler.
            DataTable CustomerDT = new DataTable();
            // The IsNullOrEmpty check runs on the untrimmed text.
            if (string.IsNullOrEmpty(txtKeyWords.Text))
            {
                // An empty box gives the same full list as the Shown handler, but tbl_View is not
                // refreshed.
                CustomerDT = SMSBLL.View_Sms_tb_ErpCustomerHight("").Tables[0];
            }
            else
            {
                // Doubling single quotes keeps the keyword inside the SQL string literals of the
                // condition.
                string keyWords = txtKeyWords.Text.Trim().Replace("'", "''");
                // Seven LIKE '%…%' tests are OR-ed: the order number, four dbo.fn_GetCustomer
                // expressions and two dbo.tb_Product expressions over Ord_CustomerListID. A row is
                // kept if any of them contains the keyword. Only quotes are doubled, so a % or _
                // typed by the user still acts as a LIKE wildcard.
                CustomerDT = SMSBLL.View_Sms_tb_ErpCustomerHight(" and ((Ord_Number like '%" + keyWords + "%') or (dbo.fn_GetCustomer(Ord_CustomerListID, 1,1) like '%" + keyWords + "%') or (dbo.fn_GetCustomer(Ord_CustomerListID, 2,1) like '%" + keyWords + "%') or (dbo.fn_GetCustomer(Ord_CustomerListID, 1,3) like '%" + keyWords + "%') or (dbo.fn_GetCustomer(Ord_CustomerListID, 2,3) like '%" + keyWords + "%') or  (dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 1,1)) like '%" + keyWords + "%') or (dbo.tb_Product(dbo.fn_GetCustomer(Ord_CustomerListID, 2,1)) like '%" + keyWords + "%'))").Tables[0];
            }           
            // No row-count check is needed, because an empty result runs the loop zero times and
            // Hzdgv checks the count itself. The cells are built in the same 18-position order as
            // in the Shown handler.
            for (int i = 0; i < CustomerDT.Rows.Count; i++)
            {
                DataGridViewRow dgrow = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["ID"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Ord_Number"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_Birthday1"].ToString());
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_Birthday2"].ToString());
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_DayForMarriage1"].ToString());
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_DayForMarriage2"].ToString());
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Cus_BirthdayLunar1"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Cus_BirthdayLunar2"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Cus_DayForMarriageLunar1"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Cus_DayForMarriageLunar2"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // Same marker rule as the other loaders, again based only on the two anniversary
                // lunar flags.
                if (string.IsNullOrEmpty(CustomerDT.Rows[i]["Cus_DayForMarriageLunar1"].ToString().Trim()) && string.IsNullOrEmpty(CustomerDT.Rows[i]["Cus_DayForMarriageLunar2"].ToString().Trim()))
                {
                    cell.Value = "";
                }
                else
                {
                    cell.Value = "公历";
                }
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Ord_CustomerTelephone1"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Ord_CustomerTelephone2"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Ord_PhotographyCategory"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Ord_SeriesName"].ToString().Trim();
                dgrow.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = CustomerDT.Rows[i]["Ord_SeriesPrice"].ToString().Trim();
                dgrow.Cells.Add(cell);               
                // Rows are appended to the grid that was cleared at the start of this handler.
                this.dgv.Rows.Add(dgrow);
            }
               // Lunar dates are converted so the display matches the other loads. tbl_View is
               // left as it was.
               Hzdgv();
        }
        /// <summary>
        /// 确定
        /// </summary>
        protected override void btnOk_Click(object sender, EventArgs e)
        {
            // With an empty grid nothing is added, but the form still closes.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Every row listed in the grid contributes its order number, not just
                    // highlighted rows. The result is whatever filter is on screen, and the caller
                    // gets it through ListArray.
                    string soutoperatorID = dgv.Rows[i].Cells["Ord_Number"].Value.ToString();//订单编号
                    // ListArray is not cleared here, so a second call on the same instance appends
                    // to the earlier numbers.
                    ListArray.Add(soutoperatorID.ToString());//已选中需要的收取人的ID以List集合形式
                }
            }
            // Closing by any other way leaves ListArray with whatever it already held, empty on a
            // fresh form.
            this.Close();
        }
        /// <summary>
        /// 模糊阴阳历问题
        /// </summary>
        public void Hzdgv()
        {
            // An empty grid makes Hzdgv do nothing.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Cells are read by column name, so the grid's column Names must equal these
                    // field names. An unknown name throws.
                    string Cus_Birthday1 = dgv.Rows[i].Cells["Cus_Birthday1"].Value.ToString();
                    string Cus_Birthday2 = dgv.Rows[i].Cells["Cus_Birthday2"].Value.ToString();
                    string Cus_DayForMarriage1 = dgv.Rows[i].Cells["Cus_DayForMarriage1"].Value.ToString();
                    string Cus_DayForMarriage2 = dgv.Rows[i].Cells["Cus_DayForMarriage2"].Value.ToString();
                    string Cus_BirthdayLunar1 = dgv.Rows[i].Cells["Cus_BirthdayLunar1"].Value.ToString();
                    string Cus_BirthdayLunar2 = dgv.Rows[i].Cells["Cus_BirthdayLunar2"].Value.ToString();
                    string Cus_DayForMarriageLunar1 = dgv.Rows[i].Cells["Cus_DayForMarriageLunar1"].Value.ToString();
                    string Cus_DayForMarriageLunar2 = dgv.Rows[i].Cells["Cus_DayForMarriageLunar2"].Value.ToString();


                    //有农历的生日  
                    if (Cus_BirthdayLunar1 == "1")
                    {
                        //生日
                        if (!string.IsNullOrEmpty(Cus_Birthday1))//如果不为空
                        {
                            // Convert.ToDateTime parses with the current culture. A value it
                            // cannot parse throws out of Hzdgv, and the catch blocks of the Shown
                            // and advanced-search handlers then show the message.
                            DateTime Birthday1 = Convert.ToDateTime(Cus_Birthday1);//得到日期
                            // Example: a stored lunar birthday of 1990-08-15 becomes
                            // FromLunarDate(current year, 8, 15, false), and the month and day of
                            // its SolarDate replace the cell. The stored year 1990 is discarded.
                            int Birthday1year = DateTime.Now.Year;
                            int Birthday1Month = Convert.ToInt32(Birthday1.Month);
                            int Birthday1Day = Convert.ToInt32(Birthday1.Day);
                            // The stored month and day are read as a lunar date in the current
                            // year. Only the month and day of the solar result are kept, so the
                            // value shown is this year's solar day.
                            Command_ChineseCalendarInfo info = Command_ChineseCalendarInfo.FromLunarDate(Birthday1year, Birthday1Month, Birthday1Day, false);//转为公历
                            DateTime birth = info.SolarDate;
                            // Convert.ToDateTime on a DateTime returns the same value, so only the
                            // ToString("MM-dd") formatting matters here. After this line the cell
                            // holds month and day only.
                            dgv.Rows[i].Cells["Cus_Birthday1"].Value = Convert.ToDateTime(birth).ToString("MM-dd");//转为公历时间替换
                        }

                    }
                    if (Cus_BirthdayLunar2 == "1")
                    {
                        if (!string.IsNullOrEmpty(Cus_Birthday2))//如果不为空
                        {
                            // Same conversion as for Cus_Birthday1, applied to the second
                            // partner's birthday cell.
                            DateTime Birthday2 = Convert.ToDateTime(Cus_Birthday2);
                            int Birthday2year = DateTime.Now.Year;
                            int Birthday2Month = Convert.ToInt32(Birthday2.Month);
                            int Birthday2Day = Convert.ToInt32(Birthday2.Day);
                            Command_ChineseCalendarInfo info2 = Command_ChineseCalendarInfo.FromLunarDate(Birthday2year, Birthday2Month, Birthday2Day, false);//转为公历
                            DateTime birth2 = info2.SolarDate;
                            dgv.Rows[i].Cells["Cus_Birthday2"].Value = Convert.ToDateTime(birth2).ToString("MM-dd");//转为公历时间替换
                        }
                    }
                    //有农历的纪念日
                    if (Cus_DayForMarriageLunar1 == "1")
                    {
                        if (!string.IsNullOrEmpty(Cus_DayForMarriage1))
                        {
                            // Wedding anniversaries flagged as lunar are moved to this year's
                            // solar day exactly like birthdays, again keeping only month and day.
                            DateTime Day1ForMarriage = Convert.ToDateTime(Cus_DayForMarriage1);
                            int Day1ForMarriageyear = DateTime.Now.Year;
                            int Day1ForMarriageMonth = Convert.ToInt32(Day1ForMarriage.Month);
                            int Day1ForMarriageDay = Convert.ToInt32(Day1ForMarriage.Day);
                            Command_ChineseCalendarInfo info3 = Command_ChineseCalendarInfo.FromLunarDate(Day1ForMarriageyear, Day1ForMarriageMonth, Day1ForMarriageDay, false);//转为公历
                            DateTime birth3 = info3.SolarDate;
                            dgv.Rows[i].Cells["Cus_DayForMarriage1"].Value = Convert.ToDateTime(birth3).ToString("MM-dd");//转为公历时间替换

                        }
                    }
                    if (Cus_DayForMarriageLunar2 == "1")
                    {
                        if (!string.IsNullOrEmpty(Cus_DayForMarriage2))
                        {
                            DateTime Day2ForMarriage = Convert.ToDateTime(Cus_DayForMarriage2);
                            int Day2ForMarriageyear = DateTime.Now.Year;
                            int Day2ForMarriageMonth = Convert.ToInt32(Day2ForMarriage.Month);
                            int Day2ForMarriageDay = Convert.ToInt32(Day2ForMarriage.Day);
                            Command_ChineseCalendarInfo info4 = Command_ChineseCalendarInfo.FromLunarDate(Day2ForMarriageyear, Day2ForMarriageMonth, Day2ForMarriageDay, false);//转为公历
                            DateTime birth4 = info4.SolarDate;
                            dgv.Rows[i].Cells["Cus_DayForMarriage2"].Value = Convert.ToDateTime(birth4).ToString("MM-dd");//转为公历时间替换
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        protected override void btnHightSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is created on each click, so this form carries no earlier choices
                // into it.
                FrmHigehrSelect HighSelectFrm = new FrmHigehrSelect();
                // The dialog's result is not checked. Its properties are read however it was
                // closed, and blank ones add no condition.
                HighSelectFrm.ShowDialog();
                BLL_ErpSMSRecord SMSBLL = new BLL_ErpSMSRecord();
                DataTable CustomerDT = new DataTable();
                //sql语句
                string Hsql = "";
                // The package class is compared for equality with Ord_PhotographyCategory. Its
                // single quotes are doubled so the value stays inside its string literal.
                if (!string.IsNullOrEmpty(HighSelectFrm.Pak_PackagesClass))
                {
                    // Each clause starts with " and". With no option chosen the condition string
                    // stays empty.
                    Hsql += " and Ord_PhotographyCategory='" + HighSelectFrm.Pak_PackagesClass.Replace("'", "''") + "'";
                }           
                // The price range applies only when both bounds are given. A single bound is
                // ignored.
                if (!string.IsNullOrEmpty(HighSelectFrm.Price1) && !string.IsNullOrEmpty(HighSelectFrm.Price2))
                {
                    // Both bounds are inserted as quoted literals and the range includes both
                    // ends. A first bound greater than the second can therefore match nothing.
                    Hsql += " and (Ord_SeriesPrice>='" + HighSelectFrm.Price1.Replace("'", "''") + "' and Ord_SeriesPrice<='" + HighSelectFrm.Price2.Replace("'", "''") + "')";
                }
                // With no option chosen Hsql is empty, and the query equals the full list the
                // Shown handler loads.
                CustomerDT = SMSBLL.View_Sms_tb_ErpCustomerHight(Hsql).Tables[0];

                // The grid is cleared only after the query returns, so a failing query leaves the
                // current grid in place and goes to the catch.
                dgv.Rows.Clear();
                for (int i = 0; i < CustomerDT.Rows.Count; i++)
                {
                    DataGridViewRow dgrow = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["ID"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Ord_Number"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Ord_CustomerName1"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Ord_CustomerName2"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_Birthday1"].ToString());
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_Birthday2"].ToString());
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_DayForMarriage1"].ToString());
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = Command_Validate.GetTimeConversion(CustomerDT.Rows[i]["Cus_DayForMarriage2"].ToString());
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Cus_BirthdayLunar1"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Cus_BirthdayLunar2"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Cus_DayForMarriageLunar1"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Cus_DayForMarriageLunar2"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    if (string.IsNullOrEmpty(CustomerDT.Rows[i]["Cus_DayForMarriageLunar1"].ToString().Trim()) && string.IsNullOrEmpty(CustomerDT.Rows[i]["Cus_DayForMarriageLunar2"].ToString().Trim()))
                    {
                        cell.Value = "";
                    }
                    else
                    {
                        cell.Value = "公历";
                    }
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Ord_CustomerTelephone1"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Ord_CustomerTelephone2"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Ord_PhotographyCategory"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Ord_SeriesName"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = CustomerDT.Rows[i]["Ord_SeriesPrice"].ToString().Trim();
                    dgrow.Cells.Add(cell);
                    this.dgv.Rows.Add(dgrow);
                }
                // If Hzdgv throws here, the new rows stay in the grid but the snapshot line below
                // is skipped, and tbl_View keeps the previous load. cmbDays is not cleared here,
                // unlike in the keyword search and 显示所有.
                Hzdgv();
                // Advanced-search results replace the snapshot, so later date filters work within
                // them.
                tbl_View = GetDgvToTable(dgv);
            }
            catch (Exception ex) { MessageBoxCustom.Show(ex.Message, "提示消息!"); }


        }
    }
}
