/*
 * Lists child-type customers in a grid, filtered by an optional keyword, and lets the user open a
 * record editor for the selected row. Every reload goes through bind, which builds an extra SQL
 * condition string, fetches a table through BLL_ErpCustomer and rebuilds the grid rows and the
 * count label. The search button, the pager, form display and a successful edit dialog all call
 * bind. Update and export buttons are enabled from the current user's rights on customer orders.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.CustomAttributes;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers.BabyCustomer
{
    public partial class FrmBabyCustomer : OBLERIX.Software.UI.Customers.BabyCustomer.FrmBabyCustomer
    {
        public FrmBabyCustomer()
        {
            
        }
        protected override void FrmBabyCustomer_Shown(object sender, EventArgs e)
        {
            // The wait form is closed on both the success and the exception path, so a failed load
            // never leaves it open.
            WaitForm wf = new WaitForm();
            wf.ShowForm(this);
            try
            {
                bind();
                // Rights are checked only after the grid has loaded, so a failed bind skips the
                // button setup and just shows the error message.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OrdersCustomerCompetence,  OperatingAuthority.Update))
                {
                    btnUpdate.Enabled = true;
                }
                else
                { btnUpdate.Enabled = false; }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OrdersCustomerCompetence,  OperatingAuthority.Export))
                {
                    btnExport.Enabled = true;
                }
                else
                { btnExport.Enabled = false; }
                wf.CloseForm(); wf = null;
            }
            catch (Exception ex) { wf.CloseForm(); wf = null; MessageBoxCustom.Show(ex.Message); }
        }
        /// <summary>
        /// Clears and refills the grid from the database on each call, so repeated calls never
        /// duplicate rows.
        /// </summary>
        public void  bind()
        {
            dgv.Rows.Clear();
            BLL_ErpCustomer bll = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            string whereString;
            string keyword = txtkeyword.Text;
            
            // With an empty keyword only the customer type condition is applied, which lists every
            // child customer.
            if (!string.IsNullOrEmpty(keyword))
            {
                // Doubling single quotes keeps a quote typed by the user inside the SQL string
                // literal, so "O'Neil" becomes "O''Neil".
                keyword = keyword.Replace("'", "''");
                // The keyword is matched as a substring against name, a value computed from the
                // name, telephone, address and custom number, and the type condition applies in
                // either case.
                whereString = " and (Cus_Name like '%" + keyword + "%' or dbo.tb_Product(Cus_Name) like '%" + keyword + "%' or Cus_Telephone like '%" + keyword + "%' or Cus_Address like '%" + keyword + "%' or Cus_CustomizeNumber like '%" + keyword + "%') and  Cus_Type='儿童'";
            }
            else
            {
                whereString = " and Cus_Type='儿童'";
            }
            dt = bll.View_tb_ErpCustomer(whereString).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The cells are added in the grid's column order, and the first one, holding
                    // ID, is read back by the edit handlers.
                    DataGridViewRow dr = new DataGridViewRow();
                    DataGridViewCell dc = null;
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["ID"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["sex"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    // An empty birthday stays empty; otherwise the time part is dropped, so
                    // 2019-03-05 00:00:00 shows as "2019-03-05".
                    dc.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    // Maps stored "0" and "1" to the two calendar labels; any other value shows as
                    // empty.
                    dc.Value = (dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0"? "公历" : dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "");
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_Zodiac"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    dr.Cells.Add(dc);
                    dgv.Rows.Add(dr);
                }
                // No row is preselected after loading, so the update button asks the user to pick
                // a row first.
                dgv.ClearSelection();
            }
            // Set outside the row check, so the label shows 0 when nothing matches.
            lblCount.Text = dt.Rows.Count.ToString();
        }
        protected override  void btnSlect_Click(object sender, EventArgs e)
        {
            WaitForm wf = new WaitForm();
            wf.ShowForm(this);
            try { bind(); wf.CloseForm(); wf = null; }
            catch (Exception ex) { wf.CloseForm(); wf = null; MessageBoxCustom.Show(ex.Message); }
        }
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override  void btnExport_Click(object sender, EventArgs e)
        {
            try {dgv.ExportDataTable(); }
            catch (Exception ex) { MessageBoxCustom.Show(ex.Message); }
        }
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                // Rights are checked again on double-click; without update rights the editor is
                // not opened.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OrdersCustomerCompetence,  OperatingAuthority.Update))
                { btnUpdate.Enabled = true; }
                else
                { btnUpdate.Enabled = false; return; }
                FrmBabyCustomerRecord customerRec = new FrmBabyCustomerRecord();
                customerRec.ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                // The grid is reloaded only when the editor returns OK, so a cancelled edit leaves
                // the current rows and selection as they are.
                if (customerRec.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }

            }
        }
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0) { MessageBoxCustom.Show("请选择你要修改的儿童！"); }
            else
            {
                FrmBabyCustomerRecord customerRec = new FrmBabyCustomerRecord();
                customerRec.ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                if (customerRec.ShowDialog() == DialogResult.OK)
                {
                    bind();
                }
            }
        }
        protected override void pagerEx1_EventPaging(EventArgs e)
        {
            // Each paging event reloads the full filtered list through bind.
            bind();
        }
    }
}
