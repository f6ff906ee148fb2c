/*
 * Handles the goods and services grids of the single-wedding entry form, floating editors for the
 * sights grid, and a customer lookup that fills in the first or second guest's details. The goods
 * grid (dgvData_T) and the services grid (dgvData_H) are each filled from the same
 * ToolboxSamllForm picker and looked up in the product table through pdbll. Each grid is validated
 * cell by cell on change and keeps a price-times-quantity total in its label (txt_T, txt_H).
 * Adding a row refreshes the total through the RowsAdded handlers, and editing a price or quantity
 * refreshes it through the CellValueChanged handlers. The tips handler runs a customer search
 * chosen by TipsId, may swap the result to the other guest's fields, and then always hides the tip
 * controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 单场婚礼录入
    /// </summary>
    public partial class OnSingleWeddingFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleWeddingFormMain
    {
        /// <summary>
        /// 双击鼠标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvSightsData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // An empty sights grid has no current cell, so nothing is done.
            if (dgvSightsData.Rows.Count > 0)
            {
                // Floating editors are offered only while PhotographedOK is true; otherwise a
                // double-click does nothing.
                if (PhotographedOK == true)
                {
                    // Both editors are hidden first, so at most one of them is visible after the
                    // branch below, and a click on any other column leaves neither shown.
                    cmbdgv_T.Visible = false;
                    txtdgv_T.Visible = false;
                    // For the level column, the inner GetCategory call finds the ID of the
                    // category with the fixed class code, and the outer call lists the code and
                    // name of every category whose parent is that ID.
                    if (dgvSightsData.CurrentCell.ColumnIndex == dgvSightsData.Columns["S_Level"].Index)
                    {
                        //底片级别
                        DataTable dt = scbll.GetCategory("Sc_ClassCode,Sc_ClassName", "Sc_ClassParentID ='" + scbll.GetCategory("ID", "Sc_ClassCode = 'BEBBBCADFEBEJBGD'").Tables[0].Rows[0]["ID"].ToString().Trim() + "'").Tables[0];
                        // The list is rebuilt on every double-click, so items from an earlier open
                        // are not kept.
                        this.cmbdgv_T.Items.Clear();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each item shows the category name and carries the category code as
                            // its value.
                            this.cmbdgv_T.Items.Add(new ListItem(dt.Rows[i]["Sc_ClassName"].ToString().Trim(), dt.Rows[i]["Sc_ClassCode"].ToString().Trim()));
                        }
                        // The cell is taken from the current row at the current column, which is
                        // the cell that was double-clicked.
                        DataGridViewCell c = this.dgvSightsData.CurrentRow.Cells[this.dgvSightsData.CurrentCell.ColumnIndex];
                        Rectangle r = this.dgvSightsData.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, true);
                        // The combo box is moved to the cell's display rectangle shifted by fixed
                        // offsets and given the cell's size, so it sits over the cell.
                        this.cmbdgv_T.Location = new Point(r.Location.X + 18, r.Location.Y + 262);
                        this.cmbdgv_T.Size = r.Size;
                        this.cmbdgv_T.Visible = true;
                        this.txtdgv_T.Visible = false;
                        // The editor starts with the cell's current text.
                        this.cmbdgv_T.Text = (string)c.Value;
                        this.cmbdgv_T.Tag = dgvSightsData.CurrentRow.Cells["S_LevelKey"].Value;
                        this.cmbdgv_T.Tag = "S_3";
                        // Focus goes to the combo box so the user can pick a level straight away.
                        this.cmbdgv_T.Focus();                        
                    }
                    else if (dgvSightsData.CurrentCell.ColumnIndex == dgvSightsData.Columns["S_Quantity"].Index)
                    {
                        //数量
                        DataGridViewCell c = this.dgvSightsData.CurrentRow.Cells[this.dgvSightsData.CurrentCell.ColumnIndex];
                        // The quantity column gets the text box instead, placed the same way over
                        // the cell's display rectangle.
                        Rectangle r = this.dgvSightsData.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, true);
                        this.txtdgv_T.Location = new Point(r.Location.X + 18, r.Location.Y + 261);
                        this.txtdgv_T.Size = r.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        // The text box starts with the cell's current text.
                        this.txtdgv_T.Text = (string)c.Value;
                        // The Tag holds a marker string for this editor, different from the one
                        // set on the combo box.
                        this.txtdgv_T.Tag = "S2";
                        // Focus goes to the text box so the quantity can be typed at once.
                        this.txtdgv_T.Focus();                      
                    }
                }
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnToolbox_T_Click(object sender, EventArgs e)
        {
            // Opens the picker in goods mode and merges each chosen product number into the goods
            // grid.
            ToolboxSamllForm form = new ToolboxSamllForm();
            // LoadType selects what the picker lists; the services handler uses a different value.
            form.LoadType = "套系包含商品";
            // ShowDialog is modal, so the code below runs only after the picker closes.
            form.ShowDialog();
            // The check is on listArray, but the loop walks the picker's listbox items; nothing
            // happens if listArray is empty.
            if (form.listArray.Count > 0)
            {
                ListBox lb = form.listbox;
                for (int i = 0; i < lb.Items.Count; i++)
                {
                    // A picked number counts as new until a row with the same number is found.
                    bool isNew = true;
                    for (int j = 0; j < this.dgvData_T.Rows.Count; j++)
                    {
                        // Matching compares trimmed text of the picked item with the number in
                        // T_Column1.
                        if (lb.Items[i].ToString().Trim() == this.dgvData_T.Rows[j].Cells["T_Column1"].Value.ToString().Trim())
                        {
                            // The existing quantity must be integer text or blank. For example, "2"
                            // becomes "3", and blank becomes "1".
                            string qty_T = Convert.ToString(this.dgvData_T.Rows[j].Cells["T_Column4"].Value).Trim();
                            // Writing the quantity raises CellValueChanged on T_Column4, which
                            // revalidates the row and recomputes the goods total.
                            this.dgvData_T.Rows[j].Cells["T_Column4"].Value = ((qty_T == "" ? 0 : Convert.ToInt32(qty_T)) + 1).ToString();
                            isNew = false;
                            // Only the first matching row is bumped; later duplicates are not
                            // checked.
                            break;
                        }
                    }
                    if (isNew == true)
                    {
                        // Single quotes in the number are doubled before it goes into the filter,
                        // and ordering by ID desc makes row 0 the newest record with that number.
                        DataTable dt = pdbll.GetList(" Prod_Number='" + lb.Items[i].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                        // A number with no product record is skipped without any message.
                        if (dt.Rows.Count > 0)
                        {
                            // The cells are positional, so their order here has to match the
                            // grid's column order.
                            DataGridViewRow row = new DataGridViewRow();
                            #region 商品编号
                            DataGridViewCell Cell1 = null;
                            Cell1 = new DataGridViewTextBoxCell();
                            // The product number goes first; it is the value later matched against
                            // T_Column1.
                            Cell1.Value = dt.Rows[0]["Prod_Number"].ToString().Trim();
                            row.Cells.Add(Cell1);
                            #endregion

                            #region 商品名称
                            DataGridViewCell Cell2 = null;
                            Cell2 = new DataGridViewTextBoxCell();
                            Cell2.Value = dt.Rows[0]["Prod_Name"].ToString().Trim();
                            row.Cells.Add(Cell2);
                            #endregion

                            #region 批次
                            DataGridViewCell Cell3 = null;
                            Cell3 = new DataGridViewTextBoxCell();
                            // The batch is copied from the product record.
                            Cell3.Value = dt.Rows[0]["Prod_Batch"].ToString().Trim();
                            row.Cells.Add(Cell3); 
                            #endregion

                            #region 价格
                            DataGridViewCell Cell4 = null;
                            Cell4 = new DataGridViewTextBoxCell();
                            // The sales price is used as the row's starting price.
                            Cell4.Value = dt.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            row.Cells.Add(Cell4);  
                            #endregion

                            #region 数量
                            DataGridViewCell Cell5 = null;
                            Cell5 = new DataGridViewTextBoxCell();
                            // A new row starts with quantity "1"; picking the same number again
                            // raises it to "2".
                            Cell5.Value = "1";
                            row.Cells.Add(Cell5);
                            #endregion

                            #region 加急
                            DataGridViewCell Cell6 = null;
                            Cell6 = new DataGridViewTextBoxCell();
                            // The urgent marker starts blank; it is set only when a valid date is
                            // entered.
                            Cell6.Value = "";
                            row.Cells.Add(Cell6); 
                            #endregion

                            #region 日期
                            DataGridViewCell Cell7 = null;
                            Cell7 = new DataGridViewTextBoxCell();
                            // The date starts blank, so the date check in CellValueChanged skips
                            // the row until one is typed.
                            Cell7.Value = "";
                            row.Cells.Add(Cell7);
                            #endregion

                            #region 成本价格
                            DataGridViewCell Cell9 = null;
                            Cell9 = new DataGridViewTextBoxCell();
                            // The cost price is copied from the product record.
                            Cell9.Value = dt.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            row.Cells.Add(Cell9);
                            #endregion

                            // Rows.Add raises RowsAdded, which recomputes the goods total
                            // including this row.
                            this.dgvData_T.Rows.Add(row);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 商品单元格内容修改后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_T_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // With no rows there is no current row, so the checks are skipped.
            if (dgvData_T.Rows.Count > 0)
            {
                // The checks below read the current row, not the row in e; a blank date is
                // accepted and left as it is.
                if (dgvData_T.CurrentRow.Cells["T_Column6"].Value.ToString().Trim() != "")
                {
                    if (!Command.Command_Validate.IsDateTime(dgvData_T.CurrentRow.Cells["T_Column6"].Value.ToString()))
                    {
                        // An invalid date clears both the date and the urgent marker before the
                        // message is shown.
                        dgvData_T.CurrentRow.Cells["T_Column6"].Value = "";
                        dgvData_T.CurrentRow.Cells["T_Column5"].Value = "";
                        MessageBoxCustom.Show("日期格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                    }
                    else
                    {
                        // A valid date marks the row as urgent.
                        dgvData_T.CurrentRow.Cells["T_Column5"].Value = "加急";
                    }
                }
                // The price uses IsNumeric, while quantity and T_Column7 use IsNumber, so the two
                // rules are checked by different validators.
                if (dgvData_T.CurrentRow.Cells["T_Column3"].Value.ToString().Trim() != "")
                {
                    if (!Command.Command_Validate.IsNumeric(dgvData_T.CurrentRow.Cells["T_Column3"].Value.ToString()))
                    {
                        // Resetting the value raises CellValueChanged again; "0" passes the check,
                        // so the second pass shows no message.
                        dgvData_T.CurrentRow.Cells["T_Column3"].Value = "0";
                        MessageBoxCustom.Show("价格格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
                if (dgvData_T.CurrentRow.Cells["T_Column4"].Value.ToString().Trim() != "")
                {
                    if (!Command.Command_Validate.IsNumber(dgvData_T.CurrentRow.Cells["T_Column4"].Value.ToString()))
                    {
                        // A rejected quantity is reset to "0", which takes part in the total as
                        // zero.
                        dgvData_T.CurrentRow.Cells["T_Column4"].Value = "0";
                        MessageBoxCustom.Show("数量格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
                // T_Column7 is reset to "0" on bad input in the same way, but it never affects the
                // total.
                if(dgvData_T.CurrentRow.Cells["T_Column7"].Value.ToString().Trim()!="")
                {
                    if (!Command.Command_Validate.IsNumber(dgvData_T.CurrentRow.Cells["T_Column7"].Value.ToString()))
                    {
                        dgvData_T.CurrentRow.Cells["T_Column7"].Value = "0";
                        MessageBoxCustom.Show("P数格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
                // The total is rebuilt when the price or the quantity changes. Edits to other
                // columns leave the label as it is.
                if (e.ColumnIndex == dgvData_T.Columns["T_Column3"].Index || e.ColumnIndex == dgvData_T.Columns["T_Column4"].Index)
                {
                    // The running total sums price times quantity over all rows and skips blanks:
                    // rows of 1200 × 1, blank and 300 × 2 give "商品总价(1800)".
                    decimal sum = 0; int i = 2;
                    // The loop covers every row, not only the edited one, so the label always
                    // shows the whole grid.
                    for (i = 0; i < dgvData_T.Rows.Count; i++)
                    {
                        // A row is skipped when either its price or its quantity is blank.
                        if (dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim() != "" && dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim() != "")
                        {
                            // Both cells are parsed with Convert.ToDecimal, so they must hold text
                            // that parses as a number.
                            sum = sum + Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                        }
                    }
                    // The label is replaced with the new sum in brackets after the fixed prefix.
                    txt_T.Text = "商品总价(" + sum + ")";
                }
            }
        }
        /// <summary>
        /// 初始化增加行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_T_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Recomputes the goods total from every row each time rows are added, whatever e says
            // about the new rows.
            decimal sum = 0;
            if (dgvData_T.Rows.Count > 0)
            {
                // The same rule as the edit handler applies: blank price or quantity rows are left
                // out.
                for (int i = 0; i < dgvData_T.Rows.Count; i++)
                {
                    if (dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim() != "" && dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim() != "")
                    {
                        sum = sum + Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                    }
                }
                txt_T.Text = "商品总价(" + sum + ")";
            }
            else
            {
                // With no rows the label reads zero.
                txt_T.Text = "商品总价(0)";
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_T_Click(object sender, EventArgs e)
        {
            if (dgvData_T.Rows.Count > 0)
            {
                // Removes the row holding the current cell.
                dgvData_T.Rows.RemoveAt(dgvData_T.CurrentRow.Index);
            }
        }
        /// <summary>
        /// 删除所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAllDelete_T_Click(object sender, EventArgs e)
        {
            if (dgvData_T.Rows.Count > 0)
            {
                // Clears all goods rows at once.
                dgvData_T.Rows.Clear();
            }
        }
        /// <summary>
        /// 服务单元格内容修改后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_H_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Validates the current service row and refreshes the services total, following the
            // same steps as the goods handler but with no date or T_Column7 checks.
            if (dgvData_H.Rows.Count > 0)
            {
                if (dgvData_H.CurrentRow.Cells["H_Column3"].Value.ToString().Trim() != "")
                {
                    // A non-numeric price is reset to "0", which re-raises this event with a value
                    // that passes.
                    if (!Command.Command_Validate.IsNumeric(dgvData_H.CurrentRow.Cells["H_Column3"].Value.ToString()))
                    {
                        dgvData_H.CurrentRow.Cells["H_Column3"].Value = "0";
                        MessageBoxCustom.Show("价格格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
                if (dgvData_H.CurrentRow.Cells["H_Column4"].Value.ToString().Trim() != "")
                {
                    // The quantity uses IsNumber; bad input becomes "0".
                    if (!Command.Command_Validate.IsNumber(dgvData_H.CurrentRow.Cells["H_Column4"].Value.ToString()))
                    {
                        dgvData_H.CurrentRow.Cells["H_Column4"].Value = "0";
                        MessageBoxCustom.Show("数量格式输入错误", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
                // The service total follows the same rule: it is rebuilt on changes to the price
                // (index 2) or the quantity (index 3), as the sum of price times quantity.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    decimal sum = 0; int i = 2;
                    // The loop covers every service row.
                    for (i = 0; i < dgvData_H.Rows.Count; i++)
                    {
                        // Rows with a blank price or quantity are skipped.
                        if (dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim() != "" && dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim() != "")
                        {
                            sum = sum + Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim());
                        }
                    }
                    // The services label gets its own prefix with the sum in brackets.
                    txt_H.Text = "服务总价(" + sum + ")";
                }
            }
        }
        /// <summary>
        /// Recomputes the services total from every row whenever rows are added, showing zero for
        /// an empty grid.
        /// </summary>
        protected override void dgvData_H_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            decimal sum = 0;
            if (dgvData_H.Rows.Count > 0)
            {
                // The same price-times-quantity sum over all rows is used here.
                for (int i = 0; i < dgvData_H.Rows.Count; i++)
                {
                    if (dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim() != "" && dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim() != "")
                    {
                        sum = sum + Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim());
                    }
                }
                txt_H.Text = "服务总价(" + sum + ")";
            }
            else
            {
                // An empty services grid shows a zero total.
                txt_H.Text = "服务总价(0)";
            }
        }
        /// <summary>
        /// 服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnToolbox_H_Click(object sender, EventArgs e)
        {
            // Opens the picker in services mode and merges chosen numbers into the services grid
            // the same way goods are merged.
            ToolboxSamllForm form = new ToolboxSamllForm();
            // This LoadType value makes the picker list services.
            form.LoadType = "婚庆报务";
            form.ShowDialog();
            // Nothing is merged unless listArray holds at least one entry.
            if (form.listArray.Count > 0)
            {
                ListBox lb = form.listbox;
                for (int i = 0; i < lb.Items.Count; i++)
                {
                    bool isNew = true;
                    for (int j = 0; j < this.dgvData_H.Rows.Count; j++)
                    {
                        // An existing service is matched by trimmed number in H_Column1.
                        if (lb.Items[i].ToString().Trim() == this.dgvData_H.Rows[j].Cells["H_Column1"].Value.ToString().Trim())
                        {
                            string qty_H = Convert.ToString(this.dgvData_H.Rows[j].Cells["H_Column4"].Value).Trim();
                            // A blank quantity counts as 0, so a match gives "1"; otherwise the
                            // value goes up by one, and the write re-raises CellValueChanged on
                            // the quantity column.
                            this.dgvData_H.Rows[j].Cells["H_Column4"].Value = ((qty_H == "" ? 0 : Convert.ToInt32(qty_H)) + 1).ToString();
                            isNew = false;
                            // Only the first matching service row is bumped.
                            break;
                        }
                    }
                    if (isNew == true)
                    {
                        // Services are read from the same product table as goods, escaped and
                        // ordered the same way.
                        DataTable dt = pdbll.GetList(" Prod_Number='" + lb.Items[i].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // A service row has five cells (number, name, price, quantity, cost),
                            // with no batch, urgent or date cells.
                            DataGridViewRow row = new DataGridViewRow();
                            #region 服务编号
                            DataGridViewCell Cell1 = null;
                            Cell1 = new DataGridViewTextBoxCell();
                            Cell1.Value = dt.Rows[0]["Prod_Number"].ToString().Trim();
                            row.Cells.Add(Cell1);
                            #endregion

                            #region 服务名称
                            DataGridViewCell Cell2 = null;
                            Cell2 = new DataGridViewTextBoxCell();
                            Cell2.Value = dt.Rows[0]["Prod_Name"].ToString().Trim();
                            row.Cells.Add(Cell2);
                            #endregion

                            #region 价格
                            DataGridViewCell Cell4 = null;
                            Cell4 = new DataGridViewTextBoxCell();
                            Cell4.Value = dt.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            row.Cells.Add(Cell4);
                            #endregion

                            #region 数量
                            DataGridViewCell Cell5 = null;
                            Cell5 = new DataGridViewTextBoxCell();
                            // A new service row starts with quantity "1".
                            Cell5.Value = "1";
                            row.Cells.Add(Cell5);
                            #endregion

                            #region 成本价格
                            DataGridViewCell Cell9 = null;
                            Cell9 = new DataGridViewTextBoxCell();
                            // The cost price is copied from the product record.
                            Cell9.Value = dt.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            row.Cells.Add(Cell9);
                            #endregion

                            // Adding the row raises RowsAdded, which refreshes the services total.
                            this.dgvData_H.Rows.Add(row);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_H_Click(object sender, EventArgs e)
        {
            if (dgvData_H.Rows.Count > 0)
            {
                dgvData_H.Rows.RemoveAt(dgvData_H.CurrentRow.Index);
            }
        }
        /// <summary>
        /// 删除所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAllDelete_H_Click(object sender, EventArgs e)
        {
            if (dgvData_H.Rows.Count > 0)
            {
                dgvData_H.Rows.Clear();
            }
        }
        /// <summary>
        /// 单击查看变更日志按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdateLog_Click(object sender, EventArgs e)
        {
            // Shows the change log for the current wedding order number in a modal dialog.
            GoodsUpdateLogSuperSmallForm form = new GoodsUpdateLogSuperSmallForm();
            form.StrNumber = WeddingOrdNumber;
            form.ShowDialog();
        }
        /// <summary>
        /// 提示按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnTips_Click(object sender, EventArgs e)
        {
            // An empty TipsId skips the search, but the tip controls below are still cleared and
            // hidden.
            if (TipsId != "")
            {
                OrderHistoryCustomerSuperSmallForm form = new OrderHistoryCustomerSuperSmallForm();
                // TipsId "1" or "A" searches for the first guest; "2" or "B" searches for the
                // second.
                if (TipsId == "1" || TipsId == "A")
                {
                    if (TipsId == "1")
                    {
                        // "1" searches by phone prefix, using the text read from the first guest's
                        // masked phone box.
                        form.StrWhere = "Cus_Telephone like '" + PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone1).Replace("'", "''") + "%'";
                    }
                    else
                    {
                        // "A" searches by name prefix and leaves out customers whose Cus_Type is
                        // '儿童'.
                        form.StrWhere = "Cus_Name like '" + txtCus_Name1.Text.Trim().Replace("'", "''") + "%' and Cus_Type != '儿童'";
                    }
                    form.ShowDialog();
                    // An empty ReturnNumber means no customer was chosen, and nothing is filled.
                    string CustomerNumber = form.ReturnNumber;
                    if (CustomerNumber != "")
                    {
                        // The newest record with that customer number (ID desc) is row 0.
                        DataTable dt = ctbll.GetList(" Cus_CustomerNumber='" + CustomerNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
                        bool moveToOtherSide = false;
                        // A record whose Cus_Sex is true brings up the prompt; if the user answers
                        // No, no fields are filled at all.
                        if (Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                        {
                            if (MessageBoxCustom.Show("选择此客户性别为女宾，是否填写到女宾资料里去？", "信息提示", MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                            {
                                moveToOtherSide = true;
                            }
                        }
                        else
                        {
                            // A record whose Cus_Sex is false fills the first guest's fields, and
                            // the customer number is kept in the name box's Tag.
                            txtCus_Name1.Tag = CustomerNumber;
                            txtCus_Name1.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                            txtCus_Telephone1.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                            txtCus_QQ1.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                            txtMicroSignal1.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                            cmbCus_Region1.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                            txtCus_Address1.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                            txtCus_WorkUnit1.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                            // Dates are written as yyyy-MM-dd text, and the lunar flags go to the
                            // matching check boxes.
                            txtCus_Birthday1.DateValue = Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                            chkCus_Lunar1.Checked = Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_BirthdayLunar"]);//农历
                            // The wedding date and fixed phone are single fields shared by both
                            // guests, so either side overwrites them.
                            txtCus_DayForMarriage.DateValue = Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_DayForMarriage"], "yyyy-MM-dd");
                            chkCus_DayForMarriage.Checked = Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);//农历
                            txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                        }
                        // When the user agrees, the record fills the second guest's fields
                        // instead.
                        if (moveToOtherSide)
                        {
                            txtCus_Name2.Tag = CustomerNumber;
                            txtCus_Name2.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                            txtCus_Telephone2.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                            txtCus_QQ2.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                            txtMicroSignal2.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                            cmbCus_Region2.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                            txtCus_Address2.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                            txtCus_WorkUnit2.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                            txtCus_Birthday2.DateValue = Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                            chkCus_Lunar2.Checked = Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_BirthdayLunar"]);//农历
                            txtCus_DayForMarriage.DateValue = Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_DayForMarriage"], "yyyy-MM-dd");
                            chkCus_DayForMarriage.Checked = Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);//农历
                            txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                            // After the move, the first guest's phone box is cleared.
                            txtCus_Telephone1.Text = "";
                        }
                    }
                }
                else if (TipsId == "2" || TipsId == "B")
                {
                    // "2" searches by the second guest's phone prefix; "B" searches by name
                    // prefix, again leaving out '儿童' records.
                    if (TipsId == "2")
                    {
                        form.StrWhere = "Cus_Telephone like '" + PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone2).Replace("'", "''") + "%'";
                    }
                    else
                    {
                        form.StrWhere = "Cus_Name like '" + txtCus_Name2.Text.Trim().Replace("'", "''") + "%' and Cus_Type != '儿童'";
                    }
                    form.ShowDialog();
                    // An empty ReturnNumber leaves the form unchanged.
                    string CustomerNumber = form.ReturnNumber;
                    if (CustomerNumber != "")
                    {
                        DataTable dt = ctbll.GetList(" Cus_CustomerNumber='" + CustomerNumber.Replace("'", "''") + "'", "ID desc").Tables[0];
                        bool moveToOtherSide = false;
                        // The test is reversed from the first side: a record whose Cus_Sex is
                        // false brings up the prompt, and No leaves every field unchanged.
                        if (!Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                        {
                            if (MessageBoxCustom.Show("选择此客户性别为男宾，是否填写到男宾资料里去？", "信息提示", MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                            {
                                moveToOtherSide = true;
                            }
                        }
                        else
                        {
                            // A record whose Cus_Sex is true fills the second guest's fields, with
                            // the customer number in the name box's Tag.
                            txtCus_Name2.Tag = CustomerNumber;
                            txtCus_Name2.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                            txtCus_Telephone2.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                            txtCus_QQ2.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                            txtMicroSignal2.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                            cmbCus_Region2.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                            txtCus_Address2.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                            txtCus_WorkUnit2.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                            txtCus_Birthday2.DateValue = Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                            chkCus_Lunar2.Checked = Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_BirthdayLunar"]);//农历
                            // The shared wedding date and fixed phone are written here as well.
                            txtCus_DayForMarriage.DateValue = Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_DayForMarriage"], "yyyy-MM-dd");
                            chkCus_DayForMarriage.Checked = Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);//农历
                            txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                        }
                        // When the user agrees, the record goes to the first guest's fields.
                        if (moveToOtherSide)
                        {
                            txtCus_Name1.Tag = CustomerNumber;
                            txtCus_Name1.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                            txtCus_Telephone1.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                            txtCus_QQ1.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                            txtMicroSignal1.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                            cmbCus_Region1.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();                           
                            txtCus_Address1.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                            txtCus_WorkUnit1.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                            txtCus_Birthday1.DateValue = Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                            chkCus_Lunar1.Checked = Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_BirthdayLunar"]);//农历
                            txtCus_DayForMarriage.DateValue = Command.Command_Validate.DateTimeToString(dt.Rows[0]["Cus_DayForMarriage"], "yyyy-MM-dd");
                            chkCus_DayForMarriage.Checked = Command.Command_Validate.DateLunar(dt.Rows[0]["Cus_DayForMarriageLunar"]);//农历
                            txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                            // After this move, the second guest's phone box is cleared.
                            txtCus_Telephone2.Text = "";
                        }
                    }
                }
            }
            // These last steps run on every path, including an empty TipsId and a cancelled
            // search, so the tip is cleared and hidden.
            this.txtTips.Text = "";            
            this.txtTips.Visible = false;
            this.btnTips.Visible = false;
        }
    }
}
