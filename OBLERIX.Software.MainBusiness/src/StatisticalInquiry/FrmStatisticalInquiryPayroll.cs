/*
 * Lists one employee's piece records in a read-only grid ending with a total row. The caller sets
 * User_EmployeeID, TimeStart and TimeEnd before showing the form. On Shown it queries
 * Vw_ErpPieceCommissionRecords with parameters, sums 数量 and binds the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.StatisticalInquiry
{
    /// <summary>
    /// 工资明细：一位员工在起止日期内（含两端）的计件记录，末行为数量合计
    /// </summary>
    public class FrmStatisticalInquiryPayroll : Form
    {
        /// <summary>员工编号</summary>
        public string User_EmployeeID = "";
        /// <summary>开始日期 yyyy-MM-dd</summary>
        public string TimeStart = "";
        /// <summary>结束日期 yyyy-MM-dd</summary>
        public string TimeEnd = "";

        private readonly DataGridViewEx dgv;

        public FrmStatisticalInquiryPayroll()
        {
            Text = "工资明细";
            ClientSize = new Size(800, 480);
            StartPosition = FormStartPosition.CenterParent;
            dgv = new DataGridViewEx { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(dgv);
            Shown += FrmStatisticalInquiryPayroll_Shown;
        }

        private void FrmStatisticalInquiryPayroll_Shown(object sender, EventArgs e)
        {
            // An empty TimeStart or TimeEnd makes Convert.ToDateTime throw, so both must be set
            // before the form is shown.
            DateTime start = Convert.ToDateTime(TimeStart);
            // Example: "2024-03-31" becomes 2024-03-31 23:59:59, so BETWEEN includes the whole
            // last day.
            DateTime end = Convert.ToDateTime(TimeEnd).AddDays(1).AddSeconds(-1);
            DataTable table = SQLHelper.Query("select Pcr_OrderNumber as 订单号, Pcr_Date as 日期, isnull(Pcr_CompletionContentsName, Pcr_CompletionContents) as 完成内容, Pcr_Quantity as 数量"
                + " from Vw_ErpPieceCommissionRecords where Pcr_DigitalDivision = @Employee and Pcr_Date between @Start and @End order by Pcr_Date",
                new SqlParameter("@Employee", User_EmployeeID), new SqlParameter("@Start", start), new SqlParameter("@End", end)).Tables[0];
            decimal total = 0m;
            foreach (DataRow row in table.Rows)
            {
                // Null quantities count as 0.
                total += row["数量"] == DBNull.Value ? 0m : Convert.ToDecimal(row["数量"]);
            }
            // The total row fills only 订单号 and 数量; its other cells stay empty.
            DataRow sum = table.NewRow();
            sum["订单号"] = "合计";
            sum["数量"] = total;
            table.Rows.Add(sum);
            dgv.DataSource = table;
        }
    }
}
