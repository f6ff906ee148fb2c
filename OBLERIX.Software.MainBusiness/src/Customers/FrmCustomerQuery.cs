/*
 * Presents a customer picker. The Load handler turns the caller-supplied ManCus_Name and
 * ManCus_Telephone into a partial-match condition, fetches matching customers through
 * BLL_ErpCustomer.View_tb_ErpCustomer, and copies every returned row into dgv as text cells.
 * SqlText escapes both inputs before they are spliced into the condition text. When the user
 * confirms a row, btnOK_Click writes its customer number into Cus_CustomerNumber and closes the
 * form, making that field the form's result.
 */
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.UI.Customers;
using System;
using System.Data;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.Customers
{
    /// <summary>
    /// Subclass of the UI form of the same name; it supplies the data loading and confirm behaviour
    /// for the inherited dgv grid.
    /// </summary>
    public class FrmCustomerQuery : OBLERIX.Software.UI.Customers.FrmCustomerQuery
    {
        /// <summary>
        /// Filter values that must be set before Load fires; a null or empty value is treated as
        /// absent.
        /// </summary>
        public string ManCus_Name;
        public string ManCus_Telephone;
        /// <summary>
        /// Receives the picked customer's number on OK; untouched if the form is closed any other
        /// way.
        /// </summary>
        public string Cus_CustomerNumber;

        public FrmCustomerQuery()
        {
        }

        /// <summary>
        /// Escapes quotes by doubling them, so a name like D'Arcy is sent as D''Arcy inside the
        /// '...' literal; null passes through and then concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the grid once the form loads. Existing dgv rows are not removed, so new rows are
        /// added after them.
        /// </summary>
        protected override void FrmCustomerQuery_Load(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpCustomer blL_ErpCustomer = new BLL_ErpCustomer();
                DataTable table = new DataTable();
                // Each of the four checks may run its own query and overwrite table, so only the
                // last assignment counts. Name and telephone both given: both must match. Only the
                // name: Cus_Name like '%name%'. Only the telephone: Cus_Telephone like '%tel%'.
                // Neither: Cus_Name like '%%', every row with a non-NULL Cus_Name.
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
                // Columns are looked up by name; one absent from the result throws, the catch
                // reports it, and any rows already copied remain visible.
                if (table.Rows.Count > 0)
                {
                    for (int index = 0; index < table.Rows.Count; ++index)
                    {
                        // Positional cells: the add order here is the column order the grid
                        // receives, starting with ID and customer number.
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
                        // Empty dates display as empty; otherwise Convert.ToDateTime parses the
                        // value and it is shown as yyyy-MM-dd, e.g. 2001-11-23 14:30 becomes
                        // "2001-11-23".
                        dataGridViewTextBoxCell7.Value = table.Rows[index]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(table.Rows[index]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell7);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell8 = new DataGridViewTextBoxCell();
                        // Maps the calendar flag "0" to 公历 (Gregorian) and "1" to 农历 (lunar);
                        // anything else displays as empty.
                        dataGridViewTextBoxCell8.Value = table.Rows[index]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : (table.Rows[index]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "");
                        dataGridViewRow.Cells.Add(dataGridViewTextBoxCell8);
                        DataGridViewTextBoxCell dataGridViewTextBoxCell9 = new DataGridViewTextBoxCell();
                        // The wedding date follows the same empty check and formatting as the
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
                    // Removes any selection left after filling so that OK cannot succeed until the
                    // user picks a row.
                    this.dgv.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                // Errors from the query or the cell conversions are reported in a message box
                // rather than thrown to the caller.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Shows a prompt and keeps the form open when no row is selected; otherwise it hands back
        /// the customer number and closes.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (this.dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要的客户！", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                // Reads from CurrentRow by the column name "Cus_CustomerNumber", so the grid must
                // define a column with exactly that name.
                this.Cus_CustomerNumber = this.dgv.CurrentRow.Cells["Cus_CustomerNumber"].Value.ToString();
                this.Close();
            }
        }
    }
}
