/*
 * Handles the goods, service and companion-customer grids of a single-portrait order form by
 * overriding the base form's event handlers. Toolbox dialogs feed product numbers into the goods
 * grid dgvData_T or the service grid dgvData_H. Each number is either merged into an existing row
 * by raising its quantity, or looked up through pdbll and appended as a new row. Cell-edit and
 * row-added handlers then check the edited cells and rewrite the running totals shown in txt_T and
 * txt_H. Companion customers move between dgvData and a customer dialog as Hashtables, and btnTips
 * fills the main customer fields from a record picked in an order-history dialog and reloaded
 * through ctbll.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Software.UI;
using OBLERIX.Software.UI.DoorCityProcess;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 新增单人跟拍家庭模块
    /// </summary>
    public partial class OnSinglePortraitFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSinglePortraitFormMain
    {
        /// <summary>
        /// Opens an in-place editor over the clicked sights cell, but only when the grid has rows
        /// and PhotographedOK is true. Both floating editors are hidden first, so at most one is
        /// visible afterwards. A level cell gets the combo box and a quantity cell gets the text
        /// box. A double-click on any other column leaves both editors hidden.
        /// </summary>
        protected override void dgvSightsData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgvSightsData.Rows.Count > 0)
            {
                if (PhotographedOK == true)
                {
                    cmbdgv_T.Visible = false;
                    txtdgv_T.Visible = false;

                    if (dgvSightsData.CurrentCell.ColumnIndex == dgvSightsData.Columns["S_Level"].Index)
                    {
                        // Two category lookups run here. The inner call fetches the ID of the
                        // category with the literal class code, and the outer call lists the code
                        // and name of every category whose parent is that ID. Those child
                        // categories become the combo's choices.
                        DataTable dtcmb = scbll.GetCategory("Sc_ClassCode,Sc_ClassName", "Sc_ClassParentID ='" + scbll.GetCategory("ID", "Sc_ClassCode = 'BEBBBCADFEBEJBGD'").Tables[0].Rows[0]["ID"].ToString().Trim() + "'").Tables[0];
                        // Clearing first keeps repeated double-clicks from piling the same
                        // categories into the list again.
                        cmbdgv_T.Items.Clear();
                        for (int i = 0; i < dtcmb.Rows.Count; i++)
                        {
                            // Each entry shows the category name and carries its class code as the
                            // value.
                            cmbdgv_T.Items.Add(new ListItem(dtcmb.Rows[i]["Sc_ClassName"].ToString().Trim(),
                                                            dtcmb.Rows[i]["Sc_ClassCode"].ToString().Trim()));
                        }

                        var c = dgvSightsData.CurrentRow.Cells[dgvSightsData.CurrentCell.ColumnIndex];
                        // With cutOverflow true, the rectangle covers only the visible part of the
                        // cell. The combo box is moved to that rectangle shifted by fixed offsets
                        // and given the same size, so it sits over the cell.
                        Rectangle rect = this.dgvSightsData.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, true);
                        cmbdgv_T.Location = new Point(rect.Location.X + 18, rect.Location.Y + 258);
                        cmbdgv_T.Size = rect.Size;
                        cmbdgv_T.Visible = true;

                        txtdgv_T.Visible = false;
                        // The combo box opens showing the cell's current text.
                        cmbdgv_T.Text = (string)c.Value;
                        cmbdgv_T.Tag = dgvSightsData.CurrentRow.Cells["S_LevelKey"].Value;
                        cmbdgv_T.Tag = "S_3";
                        cmbdgv_T.Focus();
                    }
                    else if (dgvSightsData.CurrentCell.ColumnIndex == dgvSightsData.Columns["S_Quantity"].Index)
                    {
                        // The quantity text box is placed the same way as the combo box, over the
                        // visible part of the clicked cell.
                        var c = dgvSightsData.CurrentRow.Cells[dgvSightsData.CurrentCell.ColumnIndex];
                        Rectangle rect = this.dgvSightsData.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, true);
                        txtdgv_T.Location = new Point(rect.Location.X + 18, rect.Location.Y + 257);
                        txtdgv_T.Size = rect.Size;
                        txtdgv_T.Visible = true;

                        cmbdgv_T.Visible = false;
                        // The text box starts with the cell's current value, and its Tag is set to
                        // a fixed marker string before it takes focus.
                        txtdgv_T.Text = (string)c.Value;
                        txtdgv_T.Tag = "S2";
                        txtdgv_T.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the update-log dialog modally for the order number held in PortraitOrdNumber.
        /// </summary>
        protected override void btnUpdateLog_Click(object sender, EventArgs e)
        {
            GoodsUpdateLogSuperSmallForm frmGUL = new GoodsUpdateLogSuperSmallForm();
            frmGUL.StrNumber = PortraitOrdNumber;
            frmGUL.ShowDialog();
        }

        /// <summary>
        /// Opens the toolbox in goods mode and, after it closes, walks every item in its list box.
        /// An item whose number already appears in T_Column1 raises that row's T_Column4 quantity
        /// by one; any other item is looked up and appended with quantity 1. Rows appended earlier
        /// in the same loop are searched too. So picking an absent number A twice gives one row for
        /// A with quantity 2, not two rows.
        /// </summary>
        protected override void btnToolbox_T_Click(object sender, EventArgs e)
        {
            ToolboxSamllForm toolbox = new ToolboxSamllForm();
            toolbox.LoadType = "套系包含商品";
            toolbox.ShowDialog();
            if (toolbox.listArray.Count > 0)
            {
                ListBox list = toolbox.listbox;
                for (int i = 0; i < list.Items.Count; i++)
                {
                    bool isNew = true;
                    for (int q = 0; q < dgvData_T.Rows.Count; q++)
                    {
                        // Only the first matching row is raised, because the loop breaks once it
                        // is found.
                        if (list.Items[i].ToString().Trim() == dgvData_T.Rows[q].Cells["T_Column1"].Value.ToString().Trim())
                        {
                            // An empty quantity, null or blank text, counts as 0.
                            string qty_T = Convert.ToString(dgvData_T.Rows[q].Cells["T_Column4"].Value).Trim();
                            dgvData_T.Rows[q].Cells["T_Column4"].Value = ((qty_T == "" ? 0 : Convert.ToInt32(qty_T)) + 1).ToString();
                            isNew = false;
                            break;
                        }
                    }

                    if (isNew == true)
                    {
                        // Single quotes in the number are doubled so it stays inside the SQL
                        // string literal. With the "ID desc" ordering, Rows[0] is the matching
                        // product with the highest ID. If no product matches, the item is skipped
                        // silently.
                        DataTable dt = pdbll.GetList(" Prod_Number='" + list.Items[i].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // Cells are positional, so their order must follow the grid's column
                            // order: number, name, batch, sales price, quantity "1", two blank
                            // cells, then cost price.
                            DataGridViewRow dr = new DataGridViewRow();
                            DataGridViewCell dc = null;

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_Number"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_Name"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_Batch"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = "1";
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = "";
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = "";
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dgvData_T.Rows.Add(dr);
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Checks the cells of the current row after any edit in the goods grid. A non-blank
        /// T_Column6 must pass IsDateTime. If it fails, T_Column6 and T_Column5 are cleared and a
        /// message is shown; if it passes, T_Column5 is set to 加急. Setting a cell's Value here
        /// raises CellValueChanged again, and the second pass sees the value just written.
        /// </summary>
        protected override void dgvData_T_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvData_T.Rows.Count > 0)
            {
                if (dgvData_T.CurrentRow.Cells["T_Column6"].Value != null)
                {
                    if (dgvData_T.CurrentRow.Cells["T_Column6"].Value.ToString().Trim() != "")
                    {
                        if (!Command_Validate.IsDateTime(dgvData_T.CurrentRow.Cells["T_Column6"].Value.ToString()))
                        {
                            dgvData_T.CurrentRow.Cells["T_Column6"].Value = "";
                            dgvData_T.CurrentRow.Cells["T_Column5"].Value = "";
                            MessageBoxCustom.Show("日期格式输入错误", "提示消息!", MessageBoxButtons.OK);
                        }
                        else
                        {
                            dgvData_T.CurrentRow.Cells["T_Column5"].Value = "加急";
                        }

                    }
                }

                // T_Column3 is checked with IsNumeric, while T_Column4 and T_Column7 below are
                // checked with IsNumber. A cell that fails its check is reset to "0", and a
                // message names the field.
                if (dgvData_T.CurrentRow.Cells["T_Column3"].Value.ToString().Trim() != "")
                {
                    if (!Command_Validate.IsNumeric(dgvData_T.CurrentRow.Cells["T_Column3"].Value.ToString()))
                    {
                        dgvData_T.Rows[dgvData_T.CurrentCell.RowIndex].Cells["T_Column3"].Value = "0";
                        MessageBoxCustom.Show("价格格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    }
                }

                if (dgvData_T.CurrentRow.Cells["T_Column4"].Value.ToString().Trim() != "")
                {
                    if (!Command_Validate.IsNumber(dgvData_T.CurrentRow.Cells["T_Column4"].Value.ToString()))
                    {
                        dgvData_T.CurrentRow.Cells["T_Column4"].Value = "0";
                        MessageBoxCustom.Show("数量格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    }
                }

                if (dgvData_T.CurrentRow.Cells["T_Column7"].Value.ToString().Trim() != "")
                {
                    if (!Command_Validate.IsNumber(dgvData_T.CurrentRow.Cells["T_Column7"].Value.ToString()))
                    {
                        dgvData_T.CurrentRow.Cells["T_Column7"].Value = "0";
                        MessageBoxCustom.Show("P数格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    }
                }

                // The total is recomputed when the price or quantity column changes. It sums the
                // T_Column3 value times the T_Column4 quantity of each row. With prices 30 and 45
                // and quantities 2 and 1, the total is 105.
                if (e.ColumnIndex == dgvData_T.Columns["T_Column3"].Index || e.ColumnIndex == dgvData_T.Columns["T_Column4"].Index)
                {
                    decimal totalPrice = 0;
                    for (int q = 0; q < dgvData_T.Rows.Count; q++)
                    {
                        // A row with a blank price or a blank quantity is left out of the sum, not
                        // counted as zero.
                        if (dgvData_T.Rows[q].Cells["T_Column3"].Value.ToString().Trim() != "" && dgvData_T.Rows[q].Cells["T_Column4"].Value.ToString().Trim() != "")
                        {
                            totalPrice = totalPrice + Convert.ToDecimal(dgvData_T.Rows[q].Cells["T_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_T.Rows[q].Cells["T_Column4"].Value.ToString().Trim());
                        }
                    }
                    // The total is shown inside the label text, not in a separate field.
                    txt_T.Text = "商品总价(" + totalPrice + ")";
                }
            }
        }

        /// <summary>
        /// Recomputes the goods total over every row, not just the rows just added. With rows at
        /// 30×2 and 45×1, adding a row of 20×1 makes the label read 商品总价(125). An empty grid shows
        /// 商品总价(0).
        /// </summary>
        protected override void dgvData_T_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //商品金额
            decimal totalPrice = 0;
            if (dgvData_T.Rows.Count > 0)
            {
                for (int i = 0; i < dgvData_T.Rows.Count; i++)
                {
                    if (dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim() != "" && dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim() != "")
                    {
                        totalPrice = totalPrice + Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                    }
                }
                txt_T.Text = "商品总价(" + totalPrice + ")";
            }
            else
            {
                txt_T.Text = "商品总价(0)";
            }
        }

        /// <summary>
        /// Removes only the row that holds the current cell. The Rows.Count check keeps an empty
        /// grid from being touched.
        /// </summary>
        protected override void btnDelete_T_Click(object sender, EventArgs e)
        {
            if (dgvData_T.Rows.Count > 0)
            {
                dgvData_T.Rows.RemoveAt(dgvData_T.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Clears every goods row at once. The check skips a grid that is already empty.
        /// </summary>
        protected override void btnAllDelete_T_Click(object sender, EventArgs e)
        {
            if (dgvData_T.Rows.Count > 0)
            {
                dgvData_T.Rows.Clear();
            }
        }

        /// <summary>
        /// Does the same checks as the goods handler for the service grid, minus the date and
        /// T_Column7 checks. H_Column3 must pass IsNumeric and H_Column4 must pass IsNumber, or the
        /// cell is reset to "0".
        /// </summary>
        protected override void dgvData_H_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvData_H.Rows.Count > 0)
            {
                if (dgvData_H.Rows[dgvData_H.CurrentCell.RowIndex].Cells["H_Column3"].Value.ToString().Trim() != "")
                {
                    if (!Command_Validate.IsNumeric(dgvData_H.Rows[dgvData_H.CurrentCell.RowIndex].Cells["H_Column3"].Value.ToString()))
                    {
                        dgvData_H.Rows[dgvData_H.CurrentCell.RowIndex].Cells["H_Column3"].Value = "0";
                        MessageBoxCustom.Show("价格格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    }
                }

                if (dgvData_H.Rows[dgvData_H.CurrentCell.RowIndex].Cells["H_Column4"].Value.ToString().Trim() != "")
                {
                    if (!Command_Validate.IsNumber(dgvData_H.Rows[dgvData_H.CurrentCell.RowIndex].Cells["H_Column4"].Value.ToString()))
                    {
                        dgvData_H.Rows[dgvData_H.CurrentCell.RowIndex].Cells["H_Column4"].Value = "0";
                        MessageBoxCustom.Show("数量格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    }
                }


                // Recomputed on edits to column index 2 or 3. Here those are H_Column3 and the
                // H_Column4 quantity, since the service rows have no batch column.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    decimal totalPrice = 0;
                    for (int q = 0; q < dgvData_H.Rows.Count; q++)
                    {
                        // As in the goods total, a row with a blank price or quantity adds
                        // nothing.
                        if (dgvData_H.Rows[q].Cells["H_Column3"].Value.ToString().Trim() != "" && dgvData_H.Rows[q].Cells["H_Column4"].Value.ToString().Trim() != "")
                        {
                            totalPrice = totalPrice + Convert.ToDecimal(dgvData_H.Rows[q].Cells["H_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_H.Rows[q].Cells["H_Column4"].Value.ToString().Trim());
                        }
                    }
                    txt_H.Text = "服务总价(" + totalPrice + ")";
                }
            }
        }

        /// <summary>
        /// Recomputes the service total over all rows whenever rows are added. With service rows of
        /// 200×1 and 50×2, the label reads 服务总价(300), and an empty grid shows 服务总价(0).
        /// </summary>
        protected override void dgvData_H_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            decimal totalPrice = 0;
            if (dgvData_H.Rows.Count > 0)
            {
                for (int i = 0; i < dgvData_H.Rows.Count; i++)
                {
                    if (dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim() != "" && dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim() != "")
                    {
                        totalPrice = totalPrice + Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column3"].Value.ToString().Trim()) * Convert.ToDecimal(dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim());
                    }
                }
                txt_H.Text = "服务总价(" + totalPrice + ")";
            }
            else
            {
                txt_H.Text = "服务总价(0)";
            }
        }

        /// <summary>
        /// Opens the toolbox in service mode and follows the same merge-or-append rule as the goods
        /// toolbox. A matching H_Column1 row gets one more in H_Column4; any other number is looked
        /// up and appended with quantity 1.
        /// </summary>
        protected override void btnToolbox_H_Click(object sender, EventArgs e)
        {
            ToolboxSamllForm toolbox = new ToolboxSamllForm();
            toolbox.LoadType = "婚庆报务";
            toolbox.ShowDialog();
            if (toolbox.listArray.Count > 0)
            {
                ListBox list = toolbox.listbox;
                for (int i = 0; i < list.Items.Count; i++)
                {
                    bool isNew = true;
                    for (int q = 0; q < dgvData_H.Rows.Count; q++)
                    {
                        if (list.Items[i].ToString().Trim() == dgvData_H.Rows[q].Cells["H_Column1"].Value.ToString().Trim())
                        {
                            // Convert.ToString turns a null cell into an empty string, and an
                            // empty quantity counts as 0. So a blank quantity becomes "1" after
                            // the increment.
                            string qty_H = Convert.ToString(dgvData_H.Rows[q].Cells["H_Column4"].Value).Trim();
                            dgvData_H.Rows[q].Cells["H_Column4"].Value = ((qty_H == "" ? 0 : Convert.ToInt32(qty_H)) + 1).ToString();
                            isNew = false;
                            break;
                        }
                    }

                    if (isNew == true)
                    {
                        DataTable dt = pdbll.GetList(" Prod_Number='" + list.Items[i].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // Service rows have five cells in grid order: number, name, sales
                            // price, quantity "1" and cost price.
                            DataGridViewRow dr = new DataGridViewRow();
                            DataGridViewCell dc = null;

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_Number"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_Name"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = "1";
                            dr.Cells.Add(dc);

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dr.Cells.Add(dc);

                            dgvData_H.Rows.Add(dr);
                        }
                    }
                }
            }
        }

        protected override void btnDelete_H_Click(object sender, EventArgs e)
        {
            if (dgvData_H.Rows.Count > 0)
            {
                dgvData_H.Rows.RemoveAt(dgvData_H.CurrentRow.Index);
            }
        }

        protected override void btnAllDelete_H_Click(object sender, EventArgs e)
        {
            if (dgvData_H.Rows.Count > 0)
            {
                dgvData_H.Rows.Clear();
            }
        }

        /// <summary>
        /// Edits the companion customer in the current row. The thirteen customer cells are copied
        /// into a Hashtable under fixed keys, and that table is handed to the customer dialog. The
        /// keys must match the ones the dialog reads and writes back. After the dialog closes, a
        /// non-empty htData_Out overwrites the same thirteen cells, and an empty one leaves the row
        /// unchanged.
        /// </summary>
        protected override void dgvData_DoubleClick(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    Hashtable ht = new Hashtable();

                    ht["Name"] = dgvData.CurrentRow.Cells["CusName"].Value.ToString().Trim();
                    ht["Telephone"] = dgvData.CurrentRow.Cells["CusTelephone"].Value.ToString().Trim();
                    ht["QQ"] = dgvData.CurrentRow.Cells["CusQQ"].Value.ToString().Trim();
                    ht["MicroSignal"] = dgvData.CurrentRow.Cells["CusMicroSignal"].Value.ToString().Trim();
                    ht["Sex"] = dgvData.CurrentRow.Cells["CusSex"].Value.ToString().Trim();
                    ht["Region"] = dgvData.CurrentRow.Cells["CusRegion"].Value.ToString().Trim();
                    ht["Address"] = dgvData.CurrentRow.Cells["CusAddress"].Value.ToString().Trim();
                    ht["WorkUnit"] = dgvData.CurrentRow.Cells["CusWorkUnit"].Value.ToString().Trim();
                    ht["Birthday"] = dgvData.CurrentRow.Cells["CusBirthday"].Value.ToString().Trim();
                    ht["BirthdayLunar"] = dgvData.CurrentRow.Cells["CusBirthdayLunar"].Value.ToString().Trim();
                    ht["FixedPhone"] = dgvData.CurrentRow.Cells["CusFixedPhone"].Value.ToString().Trim();
                    ht["Relations"] = dgvData.CurrentRow.Cells["CusRelations"].Value.ToString().Trim();
                    ht["CustomerNumber"] = dgvData.CurrentRow.Cells["CusCustomerNumber"].Value.ToString().Trim();

                    AddingCustomersSuperSmallForm frmAdding = new AddingCustomersSuperSmallForm();
                    frmAdding.htData_Come = ht;
                    frmAdding.ShowDialog();

                    // The fresh Hashtable is replaced at once by htData_Out, so only the dialog's
                    // returned table is read below. A key missing from it yields null in the
                    // matching cell.
                    ht = new Hashtable();
                    ht = frmAdding.htData_Out;

                    if (ht.Count > 0)
                    {
                        dgvData.CurrentRow.Cells["CusName"].Value = ht["Name"];
                        dgvData.CurrentRow.Cells["CusTelephone"].Value = ht["Telephone"];
                        dgvData.CurrentRow.Cells["CusQQ"].Value = ht["QQ"];
                        dgvData.CurrentRow.Cells["CusMicroSignal"].Value = ht["MicroSignal"];
                        dgvData.CurrentRow.Cells["CusSex"].Value = ht["Sex"];
                        dgvData.CurrentRow.Cells["CusRegion"].Value = ht["Region"];
                        dgvData.CurrentRow.Cells["CusAddress"].Value = ht["Address"];
                        dgvData.CurrentRow.Cells["CusWorkUnit"].Value = ht["WorkUnit"];
                        dgvData.CurrentRow.Cells["CusBirthday"].Value = ht["Birthday"];
                        dgvData.CurrentRow.Cells["CusBirthdayLunar"].Value = ht["BirthdayLunar"];
                        dgvData.CurrentRow.Cells["CusFixedPhone"].Value = ht["FixedPhone"];
                        dgvData.CurrentRow.Cells["CusRelations"].Value = ht["Relations"];
                        dgvData.CurrentRow.Cells["CusCustomerNumber"].Value = ht["CustomerNumber"];
                    }
                }
            }
        }

        /// <summary>
        /// Adds a companion customer. The dialog opens with a caption asking for the relation to
        /// the main customer. Nothing changes unless the dialog returns data in htData_Out.
        /// </summary>
        protected override void btnAdding_Click(object sender, EventArgs e)
        {
            AddingCustomersSuperSmallForm frmAdding = new AddingCustomersSuperSmallForm();
            frmAdding.txtRelationtitle = "与主客户关系：";
            frmAdding.ShowDialog();

            Hashtable ht = new Hashtable();
            ht = frmAdding.htData_Out;

            if (ht.Count > 0)
            {
                // The first successful add reveals the companion grid, its label and its delete
                // button. It also moves panelEx1 below the grid.
                lblcolorRed7.Visible = true;
                dgvData.Visible = true;
                panelEx1.Location = new Point(4, 355);
                // The outer panel grows to end 10 pixels below panelEx1. If panelEx1 is 100 high,
                // for example, the panel becomes 355 + 100 + 10 = 465 high.
                panelOtherExpand.Size = new Size(panelOtherExpand.Width, (panelEx1.Location.Y + panelEx1.Size.Height) + 10);
                btnDelete.Visible = true;

                // StackPanels runs before the row is built. The cells below must follow its column order
                // exactly: name through customer number.
                StackPanels();
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewCell dc = null;

                // The thirteen cells use the same keys and order as dgvData_DoubleClick reads and
                // writes, so both handlers address the same columns.
                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["Name"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["Telephone"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["QQ"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["MicroSignal"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["Sex"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["Region"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["Address"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["WorkUnit"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["Birthday"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["BirthdayLunar"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["FixedPhone"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["Relations"];
                dr.Cells.Add(dc);

                dc = new DataGridViewTextBoxCell();
                dc.Value = ht["CustomerNumber"];
                dr.Cells.Add(dc);

                dgvData.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Looks up a past customer and copies its details into the main customer fields. When
        /// IsClick is false, the search uses the telephone number; otherwise it uses the name. The
        /// tips text and button are hidden afterwards, whether or not a customer was picked.
        /// </summary>
        protected override void btnTips_Click(object sender, EventArgs e)
        {
            OrderHistoryCustomerSuperSmallForm frmOrder = new OrderHistoryCustomerSuperSmallForm();
            //手机号
            if (IsClick == false)
            {
                // Only the trailing % is added, so this is a prefix match: "138" finds every
                // telephone that starts with 138. The unmasked text comes from
                // MaskedTextBoxExGetText, and single quotes are doubled.
                frmOrder.StrWhere = "Cus_Telephone Like '" + PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone).Replace("'", "''") + "%'";
            }
            else //姓名
            {
                // The name search matches anywhere in Cus_Name, because % sits on both sides. It
                // also leaves out records whose Cus_Type is 儿童.
                frmOrder.StrWhere = " Cus_Name like '%" + txtCus_Name.Text.Trim().Replace("'", "''") + "%' and Cus_Type != '儿童'";
            }
            frmOrder.ShowDialog();
            string number = frmOrder.ReturnNumber;
            if (number != "")
            {
                // The ?? keeps Replace from running on a null number. "ID desc" makes Rows[0] the
                // newest record with that customer number.
                DataTable dt = ctbll.GetList(" Cus_CustomerNumber='" + (number ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                    txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                    txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                    txtMicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();

                    // A false Cus_Sex (男) selects the first radio button, a true one (女) the second.
                    if (!Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                    {
                        rdoCus_Sex1_1.Checked = true;
                    }
                    else
                    {
                        rdoCus_Sex1_2.Checked = true;
                    }

                    cmbCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                    txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                    txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                    // The birthday is shown as text in the yyyy-MM-dd form produced by
                    // Command_Validate.DateTimeToString.
                    txtCus_Birthday.DateValue = Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                    // The lunar box is ticked only when the stored value is exactly "1"; any other
                    // value unticks it.
                    chkCus_Lunar.Checked = dt.Rows[0]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? true : false;
                    txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                    // The picked customer number is kept in the name box's Tag.
                    txtCus_Name.Tag = number;
                }
            }
            // These three lines run on every path, including a cancelled pick, so the tips prompt
            // always goes away after one use.
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;
        }
    }
}
