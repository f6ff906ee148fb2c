/*
 * Lists every vendor record in the dgvVendor grid when the form is shown and returns the name of
 * the one the user picks. The rows come from BLL_ErpVendor, and each is copied into eight text
 * cells. A double-click on the grid, or OK with a selected row, stores the current row's Column2
 * value in DictDataArray["VendorName"] and closes the form. Cancel closes it with nothing stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// Description of VendorSelectionSuperSmallForm.
    /// </summary>
    public class VendorSelectionSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.VendorSelectionSuperSmallForm
    {
        /// <summary>
        /// Holds "VendorName" only after a vendor is chosen, so a missing key means the form was
        /// cancelled.
        /// </summary>
        public Dictionary<string, string> DictDataArray = new Dictionary<string, string>();
        public VendorSelectionSuperSmallForm()
        {
        }

        protected override void VendorSelectionSuperSmallForm_Shown(object sender, EventArgs e)
        {
            BLL_ErpVendor retatailBll = new BLL_ErpVendor();

            // Takes the first table of the returned set, with the "ID desc" argument passed to
            // GetAllList.
            DataTable dataTableRetailData = retatailBll.GetAllList("ID desc").Tables[0];
            if (dataTableRetailData.Rows.Count > 0)
            {
                for (int i = 0; i < dataTableRetailData.Rows.Count; i++)
                {
                    DataGridViewRow dataGridViewRow = new DataGridViewRow();
                    DataGridViewCell dataGridViewCell = null;
                    dataGridViewCell = new DataGridViewTextBoxCell();
                    // Cells are added in a fixed order: number, name, address, contact person,
                    // telephone, fax, URL and remark. The grid's columns must match that order.
                    // DBNull values become empty strings through ToString.
                    dataGridViewCell.Value = dataTableRetailData.Rows[i]["Vd_Number"].ToString().Trim();
                    dataGridViewRow.Cells.Add(dataGridViewCell);

                    dataGridViewCell = new DataGridViewTextBoxCell();
                    dataGridViewCell.Value = dataTableRetailData.Rows[i]["Vd_Name"].ToString().Trim();
                    dataGridViewRow.Cells.Add(dataGridViewCell);

                    dataGridViewCell = new DataGridViewTextBoxCell();
                    dataGridViewCell.Value = dataTableRetailData.Rows[i]["Vd_Address"].ToString().Trim();
                    dataGridViewRow.Cells.Add(dataGridViewCell);

                    dataGridViewCell = new DataGridViewTextBoxCell();
                    dataGridViewCell.Value = dataTableRetailData.Rows[i]["Vd_ContactPerson"].ToString().Trim();
                    dataGridViewRow.Cells.Add(dataGridViewCell);

                    dataGridViewCell = new DataGridViewTextBoxCell();
                    dataGridViewCell.Value = dataTableRetailData.Rows[i]["Vd_Telephone"].ToString().Trim();
                    dataGridViewRow.Cells.Add(dataGridViewCell);

                    dataGridViewCell = new DataGridViewTextBoxCell();
                    dataGridViewCell.Value = dataTableRetailData.Rows[i]["Vd_Fax"].ToString().Trim();
                    dataGridViewRow.Cells.Add(dataGridViewCell);

                    dataGridViewCell = new DataGridViewTextBoxCell();
                    dataGridViewCell.Value = dataTableRetailData.Rows[i]["Vd_URL"].ToString().Trim();
                    dataGridViewRow.Cells.Add(dataGridViewCell);

                    dataGridViewCell = new DataGridViewTextBoxCell();
                    dataGridViewCell.Value = dataTableRetailData.Rows[i]["Vd_Remark"].ToString().Trim();
                    dataGridViewRow.Cells.Add(dataGridViewCell);

                    dgvVendor.Rows.Add(dataGridViewRow);
                }
            }
        }

        protected override void dgvVendor_DoubleClick(object sender, EventArgs e)
        {
            if (dgvVendor.Rows.Count > 0)
            {
                // Reads the current row, not the clicked one, through the cell of the column named
                // Column2, trimmed.
                DictDataArray["VendorName"] = dgvVendor.Rows[dgvVendor.CurrentRow.Index].Cells["Column2"].Value.ToString().Trim();
                this.Close();
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvVendor.Rows.Count > 0)
            {
                // Unlike the double-click handler, OK also needs at least one selected row.
                if (dgvVendor.SelectedRows.Count > 0)
                {
                    DictDataArray["VendorName"] = dgvVendor.Rows[dgvVendor.CurrentRow.Index].Cells["Column2"].Value.ToString().Trim();
                    this.Close();
                }
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves DictDataArray empty.
            this.Close();
        }
    }
}
