/*
 * Handles editing of the product, service and sights grids on the order form, and keeps the
 * product and service totals in step with their rows. Once PhotographedOK is true, double-clicking
 * an editable cell lays one of the shared overlay editors (txtdgv_T, cmbdgv_T or dtpdgv_T) over
 * it, fills the editor with the cell's text and tags it with a code for that column. The toolbox
 * buttons open a picker dialog and merge the chosen item numbers into the product or service grid:
 * rows already present get a higher quantity, and new numbers are looked up through pdbll. The
 * CellValueChanged handlers check the current row and reset bad input, and they and the RowsAdded
 * handlers recompute the sum of price times quantity into txt_T or txt_H. The delete buttons
 * remove the current row or all rows of a grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
 //Class library
 using OBLERIX.ComponentLibrary;using OBLERIX.Model;
using OBLERIX.Network;
using OBLERIX.Command;
 using OBLERIX.Helper;
//Business operations
using OBLERIX.BLL;
//Form call
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSingleChildrenFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleChildrenFormMain
    {
        #region To modify the tabl1 in the DataGridView
        /// <summary>
        ///The tabl1 table double Click dgvData_T
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_T_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Editing starts only when the grid has rows and PhotographedOK is true; otherwise a
            // double-click does nothing.
            if (dgvData_T.Rows.Count > 0)
            {
                if (PhotographedOK)     //Already the photo
                {
                    // Both shared editors are hidden first, so an editor left open over another
                    // cell goes away before the one for this column is shown.
                    cmbdgv_T.Visible = false;
                    txtdgv_T.Visible = false;
                    // The column tests are separate ifs, but at most one can match because each
                    // compares against a different column index; a double-click on any other
                    // column leaves the editors hidden.
                    if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column3"].Index)       //Price column
                    {
                        DataGridViewCell cell = this.dgvData_T.CurrentRow.Cells[dgvData_T.CurrentCell.ColumnIndex];
                        // With cutOverflow set to true, the rectangle covers only the visible part
                        // of a partly scrolled cell, so the editor that takes its size covers just
                        // that part.
                        Rectangle rect = this.dgvData_T.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        txtdgv_T.Location = new System.Drawing.Point(rect.Location.X + 16, rect.Location.Y + 461);
                        txtdgv_T.Size = rect.Size;
                        txtdgv_T.Visible = true;
                        cmbdgv_T.Visible = false;
                        // The cast works because the toolbox handlers store every cell value as a
                        // string; a value of another type would throw InvalidCastException.
                        this.txtdgv_T.Text = (string)cell.Value;
                        // The Tag codes tell the columns apart while one editor serves them all:
                        // 3, 4 and 7 for the text box, 5 for the combo and 6 for the date picker
                        // in this grid, with other codes for the service and sights grids.
                        this.txtdgv_T.Tag = "3";
                        // Focus sends typing straight into the overlay editor instead of the grid.
                        txtdgv_T.Focus();
                    }
                    if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column4"].Index)       //Quantity column
                    {
                        DataGridViewCell cell = this.dgvData_T.CurrentRow.Cells[dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvData_T.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        txtdgv_T.Location = new System.Drawing.Point(rect.Location.X + 16, rect.Location.Y + 461);
                        txtdgv_T.Size = rect.Size;
                        txtdgv_T.Visible = true;
                        cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)cell.Value;
                        this.txtdgv_T.Tag = "4";
                        txtdgv_T.Focus();
                    }
                    if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column5"].Index)       //Urgent column
                    {
                        DataGridViewCell cell = this.dgvData_T.CurrentRow.Cells[dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvData_T.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        // The list is rebuilt on every open because cmbdgv_T is shared with the
                        // sights grid, which fills it with level items; the second choice is the
                        // same 加急 text that the value-changed handler writes into this column.
                        cmbdgv_T.Items.Clear();
                        cmbdgv_T.Items.Add("否");
                        cmbdgv_T.Items.Add("加急");
                        cmbdgv_T.Location = new System.Drawing.Point(rect.Location.X + 16, rect.Location.Y + 463);
                        cmbdgv_T.Size = rect.Size;
                        cmbdgv_T.Visible = true;
                        txtdgv_T.Visible = false;
                        this.cmbdgv_T.Text = (string)cell.Value;
                        this.cmbdgv_T.Tag = "5";
                        cmbdgv_T.Focus();
                    }
                    if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column6"].Index)       //Require distribution day
                    {
                        DataGridViewCell cell = this.dgvData_T.CurrentRow.Cells[dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvData_T.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        dtpdgv_T.Location = new System.Drawing.Point(rect.Location.X + 16, rect.Location.Y + 462);
                        dtpdgv_T.Size = rect.Size;
                        dtpdgv_T.Visible = true;
                        // ToString on a null cell value would throw, so this branch needs the cell
                        // to hold a value, such as the empty string the toolbox writes into new
                        // rows.
                        dtpdgv_T.DateValue = (cell.Value).ToString().Trim();
                        this.dtpdgv_T.Tag = "6";
                        dtpdgv_T.Focus();
                    }
                    if (dgvData_T.CurrentCell.ColumnIndex == dgvData_T.Columns["T_Column7"].Index)       //Number limit
                    {
                        DataGridViewCell cell = this.dgvData_T.CurrentRow.Cells[dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvData_T.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        txtdgv_T.Location = new System.Drawing.Point(rect.Location.X + 16, rect.Location.Y + 461);
                        txtdgv_T.Size = rect.Size;
                        txtdgv_T.Visible = true;
                        cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)cell.Value;
                        this.txtdgv_T.Tag = "7";
                        txtdgv_T.Focus();
                    }
                }
            }
        }
        #endregion

        #region To modify the tabl2 in the DataGridView
        /// <summary>
        ///The tabl2 table double Click dgvData_H
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_H_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The service grid reuses the txtdgv_T and cmbdgv_T editors of the product grid, with
            // its own offsets and H-prefixed tags.
            if (dgvData_H.Rows.Count > 0)
            {
                if (PhotographedOK)     //Already the photo
                {
                    cmbdgv_T.Visible = false;
                    txtdgv_T.Visible = false;
                    // Only the price and quantity cells of the service grid open an editor.
                    if (dgvData_H.CurrentCell.ColumnIndex == dgvData_H.Columns["H_Column3"].Index)       //Price column
                    {
                        DataGridViewCell cell = this.dgvData_H.CurrentRow.Cells[dgvData_H.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvData_H.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        txtdgv_T.Location = new System.Drawing.Point(rect.Location.X + 452, rect.Location.Y + 258);
                        txtdgv_T.Size = rect.Size;
                        txtdgv_T.Visible = true;
                        cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)cell.Value;
                        this.txtdgv_T.Tag = "H3";
                        txtdgv_T.Focus();
                    }
                    if (dgvData_H.CurrentCell.ColumnIndex == dgvData_H.Columns["H_Column4"].Index)       //The quantity column
                    {
                        DataGridViewCell cell = this.dgvData_H.CurrentRow.Cells[dgvData_H.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvData_H.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        txtdgv_T.Location = new System.Drawing.Point(rect.Location.X + 452, rect.Location.Y + 258);
                        txtdgv_T.Size = rect.Size;
                        txtdgv_T.Visible = true;
                        cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)cell.Value;
                        this.txtdgv_T.Tag = "H4";
                        txtdgv_T.Focus();
                    }
                }
            }
        }
        #endregion

        #region To modify the sights table3 in the DataGridView
        /// <summary>
        ///To modify the sights table3 in the DataGridView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvSightsData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The sights grid uses the same shared editors: the level column gets the combo and
            // the quantity column gets the text box.
            if (dgvSightsData.Rows.Count > 0)
            {
                if (PhotographedOK)     //Already the photo
                {
                    cmbdgv_T.Visible = false;
                    txtdgv_T.Visible = false;
                    if (this.dgvSightsData.CurrentCell.ColumnIndex == this.dgvSightsData.Columns["S_Level"].Index)
                    {
                        #region Ranking
                        // The inner GetCategory call fetches the ID of the category with the fixed
                        // Sc_ClassCode, and the outer call lists the code and name of every
                        // category whose parent is that ID. Rows[0] throws if no category has that
                        // code.
                        DataTable dt = scbll.GetCategory("Sc_ClassCode,Sc_ClassName", "Sc_ClassParentID ='" + scbll.GetCategory("ID", "Sc_ClassCode = 'BEBBBCADFEBEJBGD'").Tables[0].Rows[0]["ID"].ToString().Trim() + "'").Tables[0];
                        cmbdgv_T.Items.Clear();
                        // Each child becomes a ListItem that carries its name and its class code,
                        // so the combo shows names while each item keeps its code.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            cmbdgv_T.Items.Add(new ListItem(dt.Rows[i]["Sc_ClassName"].ToString().Trim(), dt.Rows[i]["Sc_ClassCode"].ToString().Trim()));
                        }
                        DataGridViewCell cell = this.dgvSightsData.CurrentRow.Cells[dgvSightsData.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvSightsData.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        cmbdgv_T.Location = new System.Drawing.Point(rect.Location.X + 16, rect.Location.Y + 259);
                        cmbdgv_T.Size = rect.Size;
                        cmbdgv_T.Visible = true;
                        txtdgv_T.Visible = false;
                        this.cmbdgv_T.Text = (string)cell.Value;
                        this.cmbdgv_T.Tag = this.dgvSightsData.CurrentRow.Cells["S_LevelKey"].Value;
                        this.cmbdgv_T.Tag = "S_3";
                        cmbdgv_T.Focus();
                        #endregion
                    }
                    else if (this.dgvSightsData.CurrentCell.ColumnIndex == this.dgvSightsData.Columns["S_Quantity"].Index)        //Quantity
                    {
                        // Quantity in the sights grid is edited in the shared text box under the
                        // S2 tag.
                        DataGridViewCell cell = this.dgvSightsData.CurrentRow.Cells[dgvSightsData.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvSightsData.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                        txtdgv_T.Location = new System.Drawing.Point(rect.Location.X + 16, rect.Location.Y + 258);
                        txtdgv_T.Size = rect.Size;
                        txtdgv_T.Visible = true;
                        cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)cell.Value;
                        this.txtdgv_T.Tag = "S2";
                        txtdgv_T.Focus();
                    }
                }
            }
        }
        #endregion

        #region Variation recordings from
        /// <summary>
        ///Variation recordings from
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdateLog_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this handler returns only after the log dialog for
            // ChildrenOrdNumber closes.
            GoodsUpdateLogSuperSmallForm form = new GoodsUpdateLogSuperSmallForm();
            form.StrNumber = ChildrenOrdNumber;
            form.ShowDialog();
        }
        #endregion

        #region Set the commodity pool
        /// <summary>
        ///Set the commodity pool
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnToolbox_T_Click(object sender, EventArgs e)
        {
            // The picker is modal; after it closes, listArray decides whether anything was chosen,
            // while the item numbers themselves are read from its listbox.
            ToolboxSamllForm form = new ToolboxSamllForm();
            form.LoadType = "套系包含商品";
            form.ShowDialog();
            if (form.listArray.Count > 0)
            {
                ListBox lsb = form.listbox;
                // Picked numbers are handled one at a time, so a number picked twice in one go is
                // added as a new row on the first pass and its quantity rises from 1 to 2 on the
                // second, provided the lookup found it.
                for (int i = 0; i < lsb.Items.Count; i++)
                {
                    bool isNew = true;     //From the commodity number identity
                    for (int j = 0; j < this.dgvData_T.Rows.Count; j++)
                    {
                        // Matching is by product number, so picking an item already in the grid
                        // adds 1 to its quantity instead of adding a second row. A blank quantity
                        // counts as 0; Convert.ToInt32 throws if other quantity text is not an integer.
                        if (lsb.Items[i].ToString().Trim() == this.dgvData_T.Rows[j].Cells["T_Column1"].Value.ToString().Trim())
                        {
                            string qty_T = Convert.ToString(dgvData_T.Rows[j].Cells["T_Column4"].Value).Trim();
                            this.dgvData_T.Rows[j].Cells["T_Column4"].Value = ((qty_T == "" ? 0 : Convert.ToInt32(qty_T)) + 1).ToString();
                            isNew = false;
                            break;
                        }
                    }
                    if (isNew)
                    {
                        // A new number is looked up by Prod_Number, with single quotes doubled so
                        // it fits inside the quoted filter literal. With ID desc, Rows[0] is the
                        // newest record for that number, and a number with no record is skipped
                        // without a message.
                        DataTable dt = pdbll.GetList(" Prod_Number='" + lsb.Items[i].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];        //Check the commodity
                        if (dt.Rows.Count > 0)
                        {
                            // The row is built cell by cell in the grid's column order: number,
                            // name, batch, price, quantity 1, blank urgent flag, blank delivery
                            // day and cost. Price must stay at index 3 and quantity at index 4,
                            // because the total handler selects on those indexes.
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell cell = null;
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_Number"].ToString().Trim();       //The commodity number
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_Name"].ToString().Trim();     //The commodity name
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_Batch"].ToString().Trim();        //批次号
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_SalesPrice"].ToString().Trim();       //Price
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = "1";      //The quantity
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = "";        //Urgent
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = "";        //Require distribution day
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_CostPrice"].ToString().Trim();       //The cost price
                            row.Cells.Add(cell);
                            // Adding the row raises RowsAdded, whose handler below recomputes the
                            // product total with the new row included.
                            this.dgvData_T.Rows.Add(row);
                        }
                    }
                }
            }
        }
        #endregion

        #region Addendum
        /// <summary>
        ///The addendum
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_T_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // All checks read CurrentRow rather than the row in e; each failing check resets its
            // cell and shows a message.
            if (dgvData_T.Rows.Count > 0)
            {
                // CurrentRow is null when the grid has no current cell, and every check below
                // reads it.
                if (dgvData_T.CurrentRow != null)
                {
                    if (this.dgvData_T.CurrentRow.Cells["T_Column6"].Value != null)
                    {
                        if (this.dgvData_T.CurrentRow.Cells["T_Column6"].Value.ToString().Trim() != "")
                        {
                            // A delivery day that is filled in but is not a valid date clears both
                            // the day and the urgent flag; a valid day sets the urgent flag to 加急.
                            // An empty day leaves the urgent flag as it is.
                            if (Command_Validate.IsDateTime(this.dgvData_T.CurrentRow.Cells["T_Column6"].Value.ToString()) == false)        //The regular calendar day
                            {
                                this.dgvData_T.CurrentRow.Cells["T_Column6"].Value = "";       //Require distribution day
                                this.dgvData_T.CurrentRow.Cells["T_Column5"].Value = "";       //Urgent
                                MessageBoxCustom.Show("日期格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                            }
                            else
                            {
                                this.dgvData_T.CurrentRow.Cells["T_Column5"].Value = "加急";        //require distribution date Is not empty, then it for the urgency
                            }
                        }
                    }
                    // Blank values pass untouched. Price is checked with IsNumeric, while quantity
                    // and the limit use IsNumber; a failing value is replaced by 0, and the text
                    // the user typed is not kept.
                    if (this.dgvData_T.CurrentRow.Cells["T_Column3"].Value.ToString().Trim() != "")
                    {
                        if (Command_Validate.IsNumeric(this.dgvData_T.CurrentRow.Cells["T_Column3"].Value.ToString()) == false)        //Price the 
                        {
                            this.dgvData_T.CurrentRow.Cells["T_Column3"].Value = "0";       //to complete as 0 Price 
                            MessageBoxCustom.Show("价格格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                    if (this.dgvData_T.CurrentRow.Cells["T_Column4"].Value.ToString().Trim() != "")
                    {
                        if (Command_Validate.IsNumber(this.dgvData_T.CurrentRow.Cells["T_Column4"].Value.ToString()) == false)        //The quantity column
                        {
                            this.dgvData_T.CurrentRow.Cells["T_Column4"].Value = "0";       //This was complete for the quantity of 0
                            MessageBoxCustom.Show("数量格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                    // The limit column follows the same rule as quantity: blank passes, and a
                    // failing value becomes 0.
                    if (this.dgvData_T.CurrentRow.Cells["T_Column7"].Value.ToString().Trim() != "")
                    {
                        if (Command_Validate.IsNumber(this.dgvData_T.CurrentRow.Cells["T_Column7"].Value.ToString()) == false)        //Quantity restricted to a column
                        {
                            this.dgvData_T.CurrentRow.Cells["T_Column7"].Value = "0";
                            MessageBoxCustom.Show("P数格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                    // Index 3 is the fourth cell, the price, and index 4 is the quantity, so the
                    // total is recomputed when a price or quantity changes. The total adds up
                    // price times quantity. For example, prices 20 and 35.5 with quantities 3 and
                    // 1 show 商品总价(95.5).
                    if (e.ColumnIndex == 3 || e.ColumnIndex == 4)         //Only within the price or quantity Trashcans was modified, the total price changed
                    {
                        decimal cost = 0;
                        for (int i = 0; i < dgvData_T.Rows.Count; i++)
                        {
                            // Rows with a blank price or quantity are left out of the sum, and
                            // Convert.ToDecimal parses with the current culture.
                            if (dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim() != "" && dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim() != "")
                            {
                                cost += Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                            }
                        }
                        // The decimal is printed as it is, keeping its scale, so a price of 20.00
                        // with quantity 3 shows as 60.00.
                        txt_T.Text = "商品总价(" + cost + ")";
                    }
                }
            }
        }
        /// <summary>
        /// The whole sum is recomputed, not only the new row's share. For example, adding a row
        /// with price 12.5 and quantity 1 to rows worth 95.5 shows 商品总价(108.0).
        /// </summary>
        protected override void dgvData_T_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            decimal cost = 0;
            if (dgvData_T.Rows.Count > 0)
            {
                for (int i = 0; i < dgvData_T.Rows.Count; i++)
                {
                    if (dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim() != "" && dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim() != "")
                    {
                        cost += Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                    }
                }
                txt_T.Text = "商品总价(" + cost + ")";
            }
            else
            {
                txt_T.Text = "商品总价(0)";
            }
        }
        /// <summary>
        ///To delete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_T_Click(object sender, EventArgs e)
        {
            // RemoveAt takes the index of the current row; the count check keeps it from running
            // on an empty grid.
            if (dgvData_T.Rows.Count > 0)
            {
                this.dgvData_T.Rows.RemoveAt(this.dgvData_T.CurrentRow.Index);
            }
        }
        protected override void btnAllDelete_T_Click(object sender, EventArgs e)
        {
            if (dgvData_T.Rows.Count > 0)
            {
                // Clear removes every product row at once.
                this.dgvData_T.Rows.Clear();
            }
        }
        #endregion

        /// <summary>
        ///Revised content of customer input f2 tables
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_H_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The same checks as in the product grid, limited to price and quantity; blank values
            // pass, and a failing value becomes 0 with a message.
            if (dgvData_H.Rows.Count > 0)
            {
                if (dgvData_H.CurrentRow != null)
                {
                    if (this.dgvData_H.CurrentRow.Cells["H_Column3"].Value.ToString().Trim() != "")
                    {
                        if (Command_Validate.IsNumeric(this.dgvData_H.CurrentRow.Cells["H_Column3"].Value.ToString()) == false)        //Price the 
                        {
                            this.dgvData_H.CurrentRow.Cells["H_Column3"].Value = "0";       //to complete as 0 Price 
                            MessageBoxCustom.Show("价格格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }
                    if (this.dgvData_H.CurrentRow.Cells["H_Column4"].Value.ToString().Trim() != "")
                    {
                        if (Command_Validate.IsNumber(this.dgvData_H.CurrentRow.Cells["H_Column4"].Value.ToString()) == false)        //The quantity column
                        {
                            this.dgvData_H.CurrentRow.Cells["H_Column4"].Value = "0";       //This was complete for the quantity of 0
                            MessageBoxCustom.Show("数量格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                        }
                    }

                    // Service rows hold number, name, price, quantity and cost, so index 2 is the
                    // price cell and index 3 the quantity cell here. This handler uses the same
                    // price times quantity sum as the product total.
                    if (e.ColumnIndex == 2 || e.ColumnIndex == 3)         //Only within the price or quantity Trashcans was modified, the total price changed
                    {
                        decimal cost = 0;
                        for (int i = 0; i < dgvData_H.Rows.Count; i++)
                        {
                            if (dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim() != "" && dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim() != "")
                            {
                                cost += Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim());
                            }
                        }
                        txt_H.Text = "服务总价(" + cost + ")";
                    }
                }
            }
        }
        protected override void dgvData_H_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Same as the product total: the sum runs over H_Column3 times H_Column4, and an empty grid shows 0.
            decimal cost = 0;
            if (dgvData_H.Rows.Count > 0)
            {
                for (int i = 0; i < dgvData_H.Rows.Count; i++)
                {
                    if (dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim() != "" && dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim() != "")
                    {
                        cost += Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim());
                    }
                }
                txt_H.Text = "服务总价(" + cost + ")";
            }
            else
            {
                txt_H.Text = "服务总价(0)";
            }
        }

        /// <summary>
        ///Service to set the library
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnToolbox_H_Click(object sender, EventArgs e)
        {
            // The merge is the same as for the product toolbox, only with a different load type: a
            // picked number already in the service grid raises H_Column4 by 1, with a blank
            // quantity counting as 0.
            ToolboxSamllForm form = new ToolboxSamllForm();
            form.LoadType = "婚庆报务";
            form.ShowDialog();
            if (form.listArray.Count > 0)
            {
                ListBox lsb = form.listbox;
                for (int i = 0; i < lsb.Items.Count; i++)
                {
                    bool isNew = true;     //By service number identity
                    for (int j = 0; j < this.dgvData_H.Rows.Count; j++)
                    {
                        if (lsb.Items[i].ToString().Trim() == this.dgvData_H.Rows[j].Cells["H_Column1"].Value.ToString().Trim())
                        {
                            string qty_H = Convert.ToString(dgvData_H.Rows[j].Cells["H_Column4"].Value).Trim();
                            this.dgvData_H.Rows[j].Cells["H_Column4"].Value = ((qty_H == "" ? 0 : Convert.ToInt32(qty_H)) + 1).ToString();
                            isNew = false;
                            break;
                        }
                    }
                    if (isNew)
                    {
                        // New service numbers are looked up in the same pdbll records by
                        // Prod_Number, newest ID first, and are skipped when no record exists.
                        DataTable dt = pdbll.GetList(" Prod_Number='" + lsb.Items[i].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // Cells must be added in the grid's column order. Quantity starts at
                            // 1, and adding the row raises RowsAdded, which refreshes txt_H.
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell cell = null;
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_Number"].ToString().Trim();
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_Name"].ToString().Trim();
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = "1";
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            row.Cells.Add(cell);
                            this.dgvData_H.Rows.Add(row);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This removes the service row that holds the current cell; the count check keeps RemoveAt
        /// from running on an empty grid.
        /// </summary>
        protected override void btnDelete_H_Click(object sender, EventArgs e)
        {
            if (dgvData_H.Rows.Count > 0)
            {
                this.dgvData_H.Rows.RemoveAt(this.dgvData_H.CurrentRow.Index);
            }
        }
        /// <summary>
        /// Clear removes every service row at once.
        /// </summary>
        protected override void btnAllDelete_H_Click(object sender, EventArgs e)
        {
            if (dgvData_H.Rows.Count > 0)
            {
                this.dgvData_H.Rows.Clear();
            }
        }
    }
}
