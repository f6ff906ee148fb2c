/*
 * Looks up customers by partial name and/or mobile telephone and lets the user pick one from a
 * grid. Callers set ManCus_Name and ManCus_Telephone before the form loads. The Load handler
 * escapes both with SqlText, builds a " and ... like '%...%'" condition for
 * BLL_ErpCustomer.View_tb_ErpCustomer, and copies each returned row into dgv as text cells,
 * formatting dates and calendar flags. The OK handler stores the chosen row's customer number in
 * Cus_CustomerNumber and closes the form, so that field holds a result only after the form closes
 * through OK.
 */
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.UI.Customers.CustomersQuery;
using System;
using System.Data;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.Customers.CustomersQuery
{
    /// <summary>
    /// Extends the UI form of the same name and overrides its Load and OK handlers; dgv, btnOK and
    /// the layout panels come from that base.
    /// </summary>
    public class FrmCustomerWomenQuery : OBLERIX.Software.UI.Customers.CustomersQuery.FrmCustomerWomenQuery
    {
        /// <summary>
        /// Search inputs, read once by the Load handler. Null and empty both count as "not given",
        /// and a null value concatenates into the pattern as nothing, giving '%%'.
        /// </summary>
        public string ManCus_Name;
        public string ManCus_Telephone;
        /// <summary>
        /// Result field: set only when OK is pressed with a row selected, otherwise it keeps
        /// whatever value the caller left in it.
        /// </summary>
        public string Cus_CustomerNumber;

        public FrmCustomerWomenQuery()
        {
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literal it is pasted
        /// into, e.g. O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rows are appended to whatever dgv already holds, since nothing here clears the grid
        /// first.
        /// </summary>
        protected override void FrmCustomerWomenQuery_Load(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpCustomer blL_ErpCustomer = new BLL_ErpCustomer();
                DataTable table = new DataTable();
                // The four checks below run in order and each may query and replace table, so the
                // last assignment decides what is shown. Both given: Cus_Name and Cus_Telephone
                // must both match. Name only: Cus_Name like '%name%'. Telephone only:
                // Cus_Telephone like '%tel%'. Neither: Cus_Name like '%%', which matches every row
                // whose Cus_Name is not NULL.
                if (string.IsNullOrEmpty(this.ManCus_Name))
                    table = blL_ErpCustomer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + SqlText(this.ManCus_Name) + "%'").Tables[0];
                else
                    table = blL_ErpCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + SqlText(this.ManCus_Name) + "%' and  Cus_Telephone like '%" + SqlText(this.ManCus_Telephone) + "%'").Tables[0];
                if (string.IsNullOrEmpty(this.ManCus_Telephone) && !string.IsNullOrEmpty(this.ManCus_Name))
                    table = blL_ErpCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + SqlText(this.ManCus_Name) + "%'").Tables[0];
                if (string.IsNullOrEmpty(this.ManCus_Telephone))
                    table = blL_ErpCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + SqlText(this.ManCus_Name) + "%'").Tables[0];
                else
                    table = blL_ErpCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + SqlText(this.ManCus_Name) + "%' and  Cus_Telephone like '%" + SqlText(this.ManCus_Telephone) + "%'").Tables[0];
                if (string.IsNullOrEmpty(this.ManCus_Name) && !string.IsNullOrEmpty(this.ManCus_Telephone))
                    table = blL_ErpCustomer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + SqlText(this.ManCus_Telephone) + "%'").Tables[0];
                // Each column is read by name, so a result lacking any of them throws into the
                // catch below, and rows already added stay in the grid.
                if (table.Rows.Count > 0)
                {
                    for (int index = 0; index < table.Rows.Count; ++index)
                    {
                        // Cells are added by position, so this order (ID, customer number, name,
                        // grade, sex, birthday and so on) has to line up with dgv's column order.
                        DataGridViewRow dataGridViewRow = new DataGridViewRow();
                        DataGridViewTextBoxCell dataGridViewTextBoxCell2 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell2.Value = table.Rows[index]["ID"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell2);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell3 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell3.Value = table.Rows[index]["Cus_CustomerNumber"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell3);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell4 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell4.Value = table.Rows[index]["Cus_Name"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell4);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell5 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell5.Value = table.Rows[index]["Cus_Grade"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell5);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell6 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell6.Value = table.Rows[index]["sex"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell6);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell7 = new DataGridViewTextBoxCell();
                        // A blank date shows as empty text; anything else goes through
                        // Convert.ToDateTime, so a stored 1990-03-07 08:00 displays as
                        // "1990-03-07", and text that cannot be parsed throws.
                        dataGridViewTextBoxCell7.Value = table.Rows[index]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[index]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell7);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell8 = new DataGridViewTextBoxCell();
                        // Calendar flag: "0" shows 公历 (Gregorian), "1" shows 农历 (lunar), and any
                        // other value, blank included, shows nothing.
                        dataGridViewTextBoxCell8.Value = table.Rows[index]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[index]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "");
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell8);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell9 = new DataGridViewTextBoxCell();
                        // Wedding date uses the same blank check and yyyy-MM-dd format as the
                        // birthday.
                        dataGridViewTextBoxCell9.Value = table.Rows[index]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[index]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell9);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell10 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell10.Value = table.Rows[index]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[index]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "");
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell10);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell11 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell11.Value = table.Rows[index]["Cus_QQ"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell11);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell12 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell12.Value = table.Rows[index]["Cus_MicroSignal"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell12);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell13 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell13.Value = table.Rows[index]["Cus_Telephone"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell13);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell14 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell14.Value = table.Rows[index]["Cus_FixedPhone"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell14);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell15 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell15.Value = table.Rows[index]["Cus_Region"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell15);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell16 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell16.Value = table.Rows[index]["Cus_Address"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell16);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell17 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell17.Value = table.Rows[index]["Cus_WorkUnit"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell17);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell18 = new DataGridViewTextBoxCell();
                        dataGridViewTextBoxCell18.Value = table.Rows[index]["Cus_CustomizeNumber"].ToString().Trim();
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell18);
                        this.dgv.Rows.Add(dataGridViewRow);
                    }
                    // Drops any default selection made while filling, so no row counts as chosen
                    // until the user clicks one; the OK handler's empty-selection check depends on
                    // this.
                    this.dgv.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or the row copying is shown in a message box instead of
                // propagating, and the form stays open.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Refuses to proceed with no selected row. Otherwise it reads the customer number from
        /// CurrentRow's "Cus_CustomerNumber" cell, which needs a grid column with that name, and
        /// closes the form.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (this.dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要的客户！", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                new FrmOldCustomerEdit();
                this.Cus_CustomerNumber = this.dgv.CurrentRow.Cells["Cus_CustomerNumber"].Value.ToString();
                this.Close();
            }
        }

        /// <summary>
        /// Suspends layout on the two panels and the form, hides btnOK, sets a 710×510 client area,
        /// then resumes layout with false so no immediate relayout is forced.
        /// </summary>
        private void InitializeComponent()
        {
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            this.btnOK.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.Name = "FrmCustomerWomenQuery";
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
