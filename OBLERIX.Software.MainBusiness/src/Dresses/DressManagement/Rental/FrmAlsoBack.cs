/*
 * Lists the dresses belonging to one order number so their return status can be viewed and
 * changed. The type field chooses the source: "0" reads send-wash detail rows and saves through
 * the send-wash order BLL; any other value uses the sale/rental detail rows and BLL. Bind fills
 * the grid when the form is shown and again after each save. A combo box is placed over the status
 * cell on double-click, and its text is written into the current or selected rows. Saving maps the
 * status labels back to codes 1–3, updates each selected row, and sets a flag that makes the form
 * close with DialogResult.OK.
 */
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental
{
    using OBLERIX.BLL;
    using OBLERIX.Software.MainBusiness.CommonLogical;
    using OBLERIX.Software.UI.Dresses.DressManagement.Rental;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class FrmAlsoBack : Software.UI.Dresses.DressManagement.Rental.FrmAlsoBack
    {
        /// <summary>
        /// Order number used both to filter the detail rows in Bind and to identify the order in
        /// each save call.
        /// </summary>
        public string Dsrd_Number;
        /// <summary>
        /// "0" means send-wash mode. Any other value, including null, means rental mode.
        /// </summary>
        public string type;
        /// <summary>
        /// Becomes true after a save loop finishes, and is never reset. One successful save
        /// therefore makes the close return OK even if a later save fails.
        /// </summary>
        private bool saved = false;

        public FrmAlsoBack()
        {
            // Hooked here so that every way of closing the form, not only btnClose, goes through
            // the DialogResult check.
            base.FormClosed += new FormClosedEventHandler(this.FrmAlsoBack_FormClosed);
        }

        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void FrmAlsoBack_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.saved)
            {
                // Set during FormClosed, so a caller using ShowDialog can tell that at least one
                // save happened.
                base.DialogResult = DialogResult.OK;
            }
        }

        protected override void FrmAlsoBack_Shown(object sender, EventArgs e)
        {
            try
            {
                this.Bind();
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message);
            }
        }

        public void Bind()
        {
            // Without an order number the grid is left untouched.
            if (!string.IsNullOrEmpty(this.Dsrd_Number))
            {
                if (this.type == "0")
                {
                    this.dgv.Rows.Clear();
                    DataTable table = new DataTable();
                    // The first argument is a condition on Dswd_Number, and "ID desc" lists the
                    // newest detail rows first.
                    table = new BLL_ErpDressSendWashDetail().GetList(" Dswd_Number='" + EscapeSql(this.Dsrd_Number) + "'", "ID desc").Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            // Cells are added by position in this order: dress number, name,
                            // quantity, status label, updater, return time. This order must match
                            // the grid's designer columns, which are read back by name in
                            // btnSave_Click.
                            DataGridViewRow item = new DataGridViewRow();
                            DataGridViewTextBoxCell cell = null;
                            cell = new DataGridViewTextBoxCell {
                                Value = table.Rows[i]["Dswd_DressNumber"].ToString().Trim()
                            };
                            item.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell {
                                Value = table.Rows[i]["Dswd_DressName"].ToString().Trim()
                            };
                            item.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell {
                                Value = table.Rows[i]["Dswd_SendWashQuantity"].ToString().Trim()
                            };
                            item.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            // Code 1 shows 已还 (returned), 2 shows 报损 (reported damaged), 3 shows
                            // 未还 (not returned). Any other code leaves the status cell empty.
                            if (table.Rows[i]["Dswd_BackStatus"].ToString().Trim() == "1")
                            {
                                cell.Value = "已还";
                            }
                            if (table.Rows[i]["Dswd_BackStatus"].ToString().Trim() == "2")
                            {
                                cell.Value = "报损";
                            }
                            if (table.Rows[i]["Dswd_BackStatus"].ToString().Trim() == "3")
                            {
                                cell.Value = "未还";
                            }
                            item.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell {
                                Value = table.Rows[i]["Dswd_UpdateName"].ToString().Trim()
                            };
                            item.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell {
                                Value = table.Rows[i]["Dswd_BackTime"].ToString().Trim()
                            };
                            item.Cells.Add(cell);
                            this.dgv.Rows.Add(item);
                            // Selection is cleared after each added row, so the grid opens with
                            // nothing selected and btnSave_Click asks the user to pick rows.
                            this.dgv.ClearSelection();
                        }
                    }
                }
                else
                {
                    this.dgv.Rows.Clear();
                    DataTable rentalDetails = new DataTable();
                    // Same layout as the send-wash branch, but read from Dsrd_ columns. The status
                    // column is named Dsrd_BackStatus in both modes.
                    rentalDetails = new BLL_ErpDressSaleRentalDetail().GetList(" Dsrd_Number='" + EscapeSql(this.Dsrd_Number) + "'", "ID desc").Tables[0];
                    if (rentalDetails.Rows.Count > 0)
                    {
                        for (int j = 0; j < rentalDetails.Rows.Count; j++)
                        {
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewTextBoxCell cell = null;
                            cell = new DataGridViewTextBoxCell {
                                Value = rentalDetails.Rows[j]["Dsrd_DressNumber"].ToString().Trim()
                            };
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell {
                                Value = rentalDetails.Rows[j]["Dsrd_DressName"].ToString().Trim()
                            };
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell {
                                Value = rentalDetails.Rows[j]["Dsrd_SaleRentalQuantity"].ToString().Trim()
                            };
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            if (rentalDetails.Rows[j]["Dsrd_BackStatus"].ToString().Trim() == "1")
                            {
                                cell.Value = "已还";
                            }
                            if (rentalDetails.Rows[j]["Dsrd_BackStatus"].ToString().Trim() == "2")
                            {
                                cell.Value = "报损";
                            }
                            if (rentalDetails.Rows[j]["Dsrd_BackStatus"].ToString().Trim() == "3")
                            {
                                cell.Value = "未还";
                            }
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell {
                                Value = rentalDetails.Rows[j]["Dsrd_UpdateName"].ToString().Trim()
                            };
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell {
                                Value = rentalDetails.Rows[j]["Dsrd_BackTime"].ToString().Trim()
                            };
                            row.Cells.Add(cell);
                            this.dgv.Rows.Add(row);
                            this.dgv.ClearSelection();
                        }
                    }
                }
            }
        }

        protected override void cmbFactory_Leave(object sender, EventArgs e)
        {
            // Writes the combo text into the current row's status cell and hides the editor. Only
            // the current row changes here; SelectedIndexChanged covers the rest of the selection.
            this.dgv.CurrentRow.Cells["Dsrd_BackStatus"].Value = this.cmbFactory.Text.Trim();
            this.cmbFactory.Visible = false;
        }

        protected override void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                DataGridViewCell cell;
                System.Drawing.Rectangle cellDisplayRectangle;
                // Ignores header clicks (RowIndex -1) and any column other than the status column.
                if (e.RowIndex >= 0 && this.dgv.CurrentCell.ColumnIndex == this.dgv.Columns["Dsrd_BackStatus"].Index)
                {
                    cell = this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cellDisplayRectangle = this.dgv.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                    // The combo box is placed by the cell rectangle shifted by 11 and 0x43 (67)
                    // pixels and given the cell's size, so it appears over the cell.
                    this.cmbFactory.Location = new System.Drawing.Point(cellDisplayRectangle.Location.X + 11, cellDisplayRectangle.Location.Y + 0x43);
                    this.cmbFactory.Size = cellDisplayRectangle.Size;
                    if (cell.Value != null)
                    {
                        // The cast expects the cell value to be a string, which holds for the
                        // labels Bind writes.
                        this.cmbFactory.Text = (string) cell.Value;
                    }
                    this.cmbFactory.Visible = true;
                    this.cmbFactory.Focus();
                }
            }
        }

        protected override void cmbFactory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a value in the combo applies it to every selected row at once, which allows
            // batch status changes.
            for (int i = 0; i < this.dgv.SelectedRows.Count; i++)
            {
                this.dgv.SelectedRows[i].Cells["Dsrd_BackStatus"].Value = this.cmbFactory.Text;
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpDressSaleRentalDetail detail = new BLL_ErpDressSaleRentalDetail();
                BLL_ErpDressSendWashOrder order = new BLL_ErpDressSendWashOrder();
                // Only selected rows are saved, so the user must select the rows they edited.
                if (this.dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择你要保存的礼服！可多选！");
                    return;
                }
                int index;
                string backDressStatus;
                string dressNumber;
                string updateName;
                DateTime updateTime;
                if (this.type == "0")
                {
                    for (index = 0; index < this.dgv.SelectedRows.Count; index++)
                    {
                        // Reverses Bind's mapping. A label that matches none of the three is sent
                        // as an empty string.
                        backDressStatus = "";
                        if (Convert.ToString(this.dgv.SelectedRows[index].Cells["Dsrd_BackStatus"].Value) == "已还")
                        {
                            backDressStatus = "1";
                        }
                        if (Convert.ToString(this.dgv.SelectedRows[index].Cells["Dsrd_BackStatus"].Value) == "报损")
                        {
                            backDressStatus = "2";
                        }
                        if (Convert.ToString(this.dgv.SelectedRows[index].Cells["Dsrd_BackStatus"].Value) == "未还")
                        {
                            backDressStatus = "3";
                        }
                        // Needs a non-null dress number in the row. A null value throws, and the
                        // catch below reports it.
                        dressNumber = this.dgv.SelectedRows[index].Cells["Dsrd_DressNumber"].Value.ToString();
                        updateName = SuccessfulLogin.LoginUserModel.User_Name;
                        updateTime = DateTime.Now;
                        // Send-wash mode writes through the send-wash order BLL, keyed by order
                        // number and dress number, with the logged-in user and current time.
                        order.UpdateflStatic(backDressStatus, updateName, updateTime, this.Dsrd_Number, dressNumber);
                    }
                }
                else
                {
                    for (index = 0; index < this.dgv.SelectedRows.Count; index++)
                    {
                        backDressStatus = "";
                        if (Convert.ToString(this.dgv.SelectedRows[index].Cells["Dsrd_BackStatus"].Value) == "已还")
                        {
                            backDressStatus = "1";
                        }
                        if (Convert.ToString(this.dgv.SelectedRows[index].Cells["Dsrd_BackStatus"].Value) == "报损")
                        {
                            backDressStatus = "2";
                        }
                        if (Convert.ToString(this.dgv.SelectedRows[index].Cells["Dsrd_BackStatus"].Value) == "未还")
                        {
                            backDressStatus = "3";
                        }
                        dressNumber = this.dgv.SelectedRows[index].Cells["Dsrd_DressNumber"].Value.ToString();
                        updateName = SuccessfulLogin.LoginUserModel.User_Name;
                        updateTime = DateTime.Now;
                        // Rental mode writes the same values through the rental detail BLL.
                        detail.UpdateflStatic(backDressStatus, updateName, updateTime, this.Dsrd_Number, dressNumber);
                    }
                }
                // Reached only when every selected row's update returns without throwing. A
                // failure partway leaves saved as it was, while updates already issued for earlier
                // rows remain.
                this.saved = true;
                MessageBoxCustom.Show("保存成功！");
                // Reloads the grid from the database, so it shows the stored statuses and clears
                // the selection.
                this.Bind();
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message);
            }
        }
    }
}
