/*
 * Collects optional filter values for two-sales orders and exposes them as public string fields,
 * which the caller reads after the dialog closes. On load, the name tree, the order-taker tree and
 * the category combo are filled from the distinct non-empty values of the matching
 * tb_ErpTwoSalesOrder columns. OK copies the trimmed inputs into the fields, and copies the dates
 * only when the date box is ticked. Cancel blanks every field, so an empty string means no filter
 * on that column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder
{
    /// <summary>
    /// 二销订单查询条件：开单日期范围（勾选时）、二销名称、开单人、类别；未填的条件为空
    /// </summary>
    public class FrmTwoSalesOrderConditionsSelect : OBLERIX.Software.UI.FinancialManagement.TwoSalesOrder.FrmTwoSalesOrderConditionsSelect
    {
        /// <summary>
        /// Start and end dates use the yyyy-MM-dd format, and both stay empty when the date range
        /// is not ticked.
        /// </summary>
        public string Time1 = "";
        public string Time2 = "";
        public string Tsorder_Name = "";
        public string Tsorder_OpenSingle = "";
        public string Tsorder_Category = "";

        public FrmTwoSalesOrderConditionsSelect()
        {
        }

        protected override void FrmTwoSalesOrderConditionsSelect_Load(object sender, EventArgs e)
        {
            FillTree(CtvTsorder_Name, "Tsorder_Name");
            FillTree(txtTsorder_OpenSingle, "Tsorder_OpenSingle");
            cmbTsorder_Category.Items.Clear();
            // A leading blank item lets the user pick no category, which btnOK then turns into an
            // empty Tsorder_Category.
            cmbTsorder_Category.Items.Add("");
            foreach (DataRow row in Distinct("Tsorder_Category").Rows)
            {
                cmbTsorder_Category.Items.Add(row[0].ToString().Trim());
            }
            // The date pickers start enabled only if the box is already ticked; chkTime_Click
            // keeps them in step afterwards.
            txtTime1.Enabled = chkTime.Checked;
            txtTime2.Enabled = chkTime.Checked;
        }

        /// <summary>
        /// Returns one column of distinct values, without nulls or empty strings, in sorted order.
        /// The column name goes straight into the SQL text, and the callers shown pass literal
        /// column names.
        /// </summary>
        private static DataTable Distinct(string column)
        {
            return SQLHelper.Query("select distinct " + column + " from tb_ErpTwoSalesOrder where " + column + " is not null and " + column + " <> '' order by " + column).Tables[0];
        }

        /// <summary>
        /// Replaces every node with a flat list of one node per distinct value, and each node's Tag
        /// holds the same trimmed text as its label.
        /// </summary>
        private static void FillTree(OBLERIX.ComponentLibrary.ComboBoxTreeViewEx tree, string column)
        {
            tree.Nodes.Clear();
            foreach (DataRow row in Distinct(column).Rows)
            {
                TreeNode node = new TreeNode(row[0].ToString().Trim());
                node.Tag = row[0].ToString().Trim();
                tree.Nodes.Add(node);
            }
        }

        protected override void chkTime_Click(object sender, EventArgs e)
        {
            txtTime1.Enabled = chkTime.Checked;
            txtTime2.Enabled = chkTime.Checked;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            Time1 = chkTime.Checked ? txtTime1.Value.ToString("yyyy-MM-dd") : "";
            Time2 = chkTime.Checked ? txtTime2.Value.ToString("yyyy-MM-dd") : "";
            Tsorder_Name = CtvTsorder_Name.Text.Trim();
            Tsorder_OpenSingle = txtTsorder_OpenSingle.Text.Trim();
            Tsorder_Category = cmbTsorder_Category.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void btnCanle_Click(object sender, EventArgs e)
        {
            // Cancel clears every field and never sets DialogResult to OK, so a caller that checks
            // for OK applies no filter.
            Time1 = Time2 = Tsorder_Name = Tsorder_OpenSingle = Tsorder_Category = "";
            this.Close();
        }
    }
}
