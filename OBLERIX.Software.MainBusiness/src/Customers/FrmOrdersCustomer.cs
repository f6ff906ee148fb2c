/*
 * Shows a searchable grid of customers with a fixed `Cus_Type`, filtered by a keyword box and a
 * grade combo. When the form is shown it loads the grid, fills the grade combo, and enables the
 * update and export buttons based on the current user's rights. `bind` builds the filter text,
 * queries through `BLL_ErpCustomer` and copies each returned row into the grid by hand.
 * Double-click and the update button open `FrmOrdersCustomerRecord` for the current row's ID and
 * reload the grid when that dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers
{
    public class FrmOrdersCustomer : OBLERIX.Software.UI.Customers.FrmOrdersCustomer
    {
        public FrmOrdersCustomer()
        {

        }

        /// <summary>
        /// A wait form stays open while loading runs, and any error message is shown only after the
        /// wait form is closed.
        /// </summary>
        protected override void FrmOrdersCustomer_Shown(object sender, EventArgs e)
        {
            WaitForm frmWait = new WaitForm();
            frmWait.ShowForm(this);
            Exception loadError = null;
            try
            {
                try
                {
                    // A failure here is stored rather than thrown, so the grade combo and the
                    // button rights are still set up when the first query fails.
                    bind();//绑定控件
                }
                catch (Exception ex)
                {
                    loadError = ex;
                }
                // `bind` runs before this fills `cmbCus_Grade`, so the first query uses whatever
                // text the combo holds at that moment.
                GetCus_Grade();//绑定客户等级
                #region  管理员组
				// The Modify right decides `btnUpdate` and the Export right decides `btnExport`,
				// and each is set on every show.
				if (BLL.BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OrdersCustomerCompetence, CustomAttributes.OperatingAuthority.Modify))
				 {
					 btnUpdate.Enabled = true;
				 }
				 else
				 {
					 btnUpdate.Enabled = false;
				 }
				if (BLL.BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OrdersCustomerCompetence, CustomAttributes.OperatingAuthority.Export))
				 {
					 btnExport.Enabled = true;
				 }
				 else
				 {
					 btnExport.Enabled = false;
				 }
                #endregion	
                frmWait.CloseForm();
                frmWait = null;
            }
            catch (Exception ex)
            {
                frmWait.CloseForm();
                frmWait = null;
                // An exception from the rights checks replaces any error stored from `bind`, so
                // only one message is shown.
                loadError = ex;
            }
            if (loadError != null)
                MessageBoxCustom.Show(loadError.Message, "提示消息!", MessageBoxButtons.OK, null);
        }
        /// <summary>
        /// 客户查询
        /// </summary>
        public void bind()
        {
            // Existing rows are removed first, so a query that returns nothing leaves the grid
            // empty.
            dgv.Rows.Clear();
            BLL.BLL_ErpCustomer bll_ErpCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            string filter = string.Empty;
            // Single quotes are doubled so the typed text stays inside the quoted literals of the
            // filter string.
            string keyWord = txtkeyword.Text.Replace("'", "''");
            string Cus_Grade = cmbCus_Grade.Text.Replace("'", "''");
            if (!string.IsNullOrEmpty(keyWord))
            {
                // Each fragment begins with " and ", so fragments can be joined. For example,
                // keyword "Li" with grade "A" yields both fragments one after the other, and the
                // `Cus_Type` conditions then appear twice.
                filter += " and (Cus_Name like '%" + keyWord + "%' or dbo.tb_Product(Cus_Name) like '%" + keyWord + "%' or Cus_Telephone like '%" + keyWord + "%' or Cus_Address like '%" + keyWord + "%' or Cus_CustomizeNumber like '%" + keyWord + "%') and Cus_Type='订单客户' and Cus_Type!='儿童' ";
            }
            if (!string.IsNullOrEmpty(Cus_Grade))
            {
                filter += " and Cus_Grade='" + Cus_Grade + "' and Cus_Type='订单客户' and Cus_Type!='儿童'";
            }
            // This branch makes the `Cus_Type` restriction apply even when neither the keyword nor
            // the grade is given.
            if (string.IsNullOrEmpty(keyWord) && string.IsNullOrEmpty(Cus_Grade))
            {
                filter += " and Cus_Type='订单客户' and Cus_Type!='儿童'";
            }
            // Only the first table of the returned DataSet is read.
            dt = bll_ErpCustomer.View_tb_ErpCustomer(filter).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Cells go into the row by position, so their order must match the grid's
                    // column order. The first cell must sit in the column named "ID", because the
                    // double-click and update handlers read that cell by name.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_Grade"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["sex"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();//客户生日
                    // `ToString` turns a null database value into an empty string, so missing
                    // dates show as empty and `Convert.ToDateTime` runs only on non-empty values.
                    cell.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    // "0" and "1" map to two fixed labels, and any other value shows as empty.
                    cell.Value = dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : ""; ;
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();//客户结婚纪念日
                    cell.Value = dt.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();//客户结婚纪念日
                    cell.Value = dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : "";
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    row.Cells.Add(cell);

                    dgv.Rows.Add(row);
                }
                // No row is left selected after loading, so double-click and update need the user
                // to pick a row first.
                dgv.ClearSelection();
            }
            // The count label is set even when no rows came back, showing "0".
            lblCount.Text = dt.Rows.Count.ToString();
        }
        /// <summary>
        /// Search errors are swallowed here: only the wait form is closed and no message is shown.
        /// </summary>
        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            WaitForm frmWait = new WaitForm();
            frmWait.ShowForm(this);
            try
            {
                bind();
                frmWait.CloseForm();
                frmWait = null;
            }
            catch
            {
                frmWait.CloseForm();
                frmWait = null;
            }
        }
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the export are reported in a message box instead of escaping the
                // click handler.
                dgv.ExportDataTable();

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// The Modify right is checked again on each double-click. Without it, the button is
        /// disabled and the editor is not opened.
        /// </summary>
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                #region  管理员组
				if (BLL.BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OrdersCustomerCompetence, CustomAttributes.OperatingAuthority.Modify))
				 {
					 btnUpdate.Enabled = true;
				 }
				 else
				 {
					 btnUpdate.Enabled = false;return;
				 }
				#endregion	
                // The editor gets the ID from the current row's "ID" cell, and the grid is
                // reloaded only when the editor returns OK.
                FrmOrdersCustomerRecord frmr = new FrmOrdersCustomerRecord() { ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value) };
                if (frmr.ShowDialog() == DialogResult.OK)
                    bind();
                frmr = null;
            }
        }

        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            // This checks `SelectedRows`, but the ID comes from `CurrentRow`, which is the cell
            // cursor's row.
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择你要修改的客户！", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            FrmOrdersCustomerRecord frmr = new FrmOrdersCustomerRecord() { ID = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value) };
            if (frmr.ShowDialog() == DialogResult.OK)
                bind();
            frmr = null;
        }

        //绑定客户等级
        public void GetCus_Grade()
        {
            try
            {
                DataTable dt = new DataTable();
                BLL.BLL_ErpSystemCategory erpsyscat_Grade = new BLL.BLL_ErpSystemCategory();
                DataTable dtGrade = new DataTable();
                DataRow row = dt.NewRow();
                // A two-step lookup: first the parent category is found by a fixed class code,
                // then its child categories are read by the parent's ID, newest ID first.
                dtGrade = erpsyscat_Grade.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                // If no parent category is found, `Rows[0]` throws, and the empty catch leaves the
                // combo unfilled.
                dt = erpsyscat_Grade.GetList("Sc_ClassParentID=" + dtGrade.Rows[0]["ID"], "ID desc").Tables[0];
                cmbCus_Grade.DataSource = dt;
                cmbCus_Grade.ValueMember = "Sc_ClassCode";
                cmbCus_Grade.DisplayMember = "Sc_ClassName";
                // A blank entry with code "-1" and an empty name is inserted at index 0 and
                // selected, so the combo's text is empty and `bind` applies no grade filter until
                // the user picks a grade.
                row = dt.NewRow();
                row["Sc_ClassCode"] = "-1";
                row["Sc_ClassName"] = "";
                dt.Rows.InsertAt(row, 0);
                cmbCus_Grade.SelectedIndex = 0;
            }
            catch
            {
            }
        }
    }
}
