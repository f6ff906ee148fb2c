/*
 * Handles the sights and package-series parts of this order form. Choosing a category reloads the
 * series list and clears the grids. Choosing a series rebuilds dgvData_T, dgvData_H and
 * dgvSightsData from the package's goods rows, split by Pgm_GiveType, and loads the package price
 * and two counts. Grid cells are edited through shared overlay controls: a double-click places
 * txtdgv_T, cmbdgv_T or dtpdgv_T over the cell and sets its Tag, and that control's Leave handler
 * reads the Tag to write the value back and hide itself. Sights can also be added from a picker
 * dialog, skipping names already listed, and key filters limit what the price and order-number
 * boxes accept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Drawing;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data.SqlClient;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSinglePortraitFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSinglePortraitFormMain
    {
        /// <summary>
        /// Opens the picker modally, then merges its result into dgvSightsData. htData maps a sight
        /// name to a "levelKey|level|category" string, and names already in the grid are dropped so
        /// each sight appears once.
        /// </summary>
        protected override void btnSightsAdd_Click(object sender, EventArgs e)
        {
            SightsAddSmallForm ssf = new SightsAddSmallForm() { LoadType = "景点设置" };
            ssf.ShowDialog();
            Hashtable ht = ssf.htData;
            // An empty table leaves the grid untouched.
            if (ht.Count > 0)
            {
                // Prune keys that match an existing row's S_Sights, with both sides trimmed; if
                // the grid holds "Lake " and the table has "Lake", the table entry is removed.
                for (int i = 0; i < dgvSightsData.Rows.Count; i++)
                {
                    foreach (DictionaryEntry de in ht)
                    {
                        if (dgvSightsData.Rows[i].Cells["S_Sights"].Value.ToString().Trim() == de.Key.ToString().Trim())
                        {
                            ht.Remove(de.Key);
                            // The break is required: a Hashtable enumerator is invalid once the
                            // table changes, so continuing this foreach after Remove would throw
                            // InvalidOperationException.
                            break;
                        }
                    }
                }
                foreach (DictionaryEntry de in ht)
                {
                    // Cells are added by position, so their order must match the grid's columns:
                    // sight, quantity, level, level key, category.
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = de.Key.ToString().Trim();
                    dgvr.Cells.Add(dgvc);//景点

                    dgvc = new DataGridViewTextBoxCell();
                    // A newly added sight starts with quantity 1.
                    dgvc.Value = "1";
                    dgvr.Cells.Add(dgvc);//数量

                    dgvc = new DataGridViewTextBoxCell();
                    // The value splits on '|' as key, display level, category; for "k1|L1|C1" this
                    // cell gets "L1", the next one "k1" and the category cell "C1". A value with
                    // fewer than three parts throws IndexOutOfRangeException here.
                    dgvc.Value = de.Value.ToString().Trim().Split('|')[1].Trim();
                    dgvr.Cells.Add(dgvc);//等级

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = de.Value.ToString().Trim().Split('|')[0].Trim();
                    dgvr.Cells.Add(dgvc);//等级Key

                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = de.Value.ToString().Trim().Split('|')[2].Trim();
                    dgvr.Cells.Add(dgvc);//所属分类

                    dgvSightsData.Rows.Add(dgvr);
                }
            }
        }
        /// <summary>
        /// Removes the row holding the current cell; the count check keeps an empty grid from being
        /// touched.
        /// </summary>
        protected override void btnSightsDelete_Click(object sender, EventArgs e)
        {
            if (dgvSightsData.Rows.Count > 0)
                if (dgvSightsData.CurrentRow.Index >= 0)
                    dgvSightsData.Rows.RemoveAt(dgvSightsData.CurrentRow.Index);
        }
        /// <summary>
        /// Opens the setup dialog modally with Type "0"; nothing on this form is reloaded
        /// afterwards.
        /// </summary>
        protected override void btnSightsSet_Click(object sender, EventArgs e)
        {
            new FrmAttractionsSet() { Type = "0" }.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the series list for the category whose code is in the combo's Tag. It is
        /// skipped while IsFirstRun is set or Tag is null, and in those cases the grids and the
        /// price keep their contents.
        /// </summary>
        protected override void cmbTaoXiCategory_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            if (!IsFirstRun)
            {
                if (this.cmbTaoXiCategory.Tag != null)
                {
                    // Single quotes are doubled so a quote in the code stays inside the quoted
                    // filter literal; "ID desc" puts the newest records first.
                    DataTable dtPS = psbll.GetList(" Pak_PackagesClass='" + this.cmbTaoXiCategory.Tag.ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                    this.cmbSeriesName.Items.Clear();
                    if (dtPS.Rows.Count > 0)
                    {
                        // A blank first entry is added only when the category has series, so the
                        // user can return to no selection; with no series the list stays empty.
                        this.cmbSeriesName.Items.Add("");
                        for (int i = 0; i < dtPS.Rows.Count; i++)
                        {
                            // Each item pairs the series name with its Pak_PackagesID;
                            // cmbSeriesName_SelectedValueChanged reads the ID back from
                            // ListItem.Value to query the package.
                            this.cmbSeriesName.Items.Add(new ListItem(dtPS.Rows[i]["Pak_Name"].ToString().Trim(), dtPS.Rows[i]["Pak_PackagesID"].ToString().Trim()));
                        }
                    }

                    // The price and all three grids are cleared because their contents came from a
                    // series of the previously selected category.
                    this.txtTaoXiPrice.Text = "";

                    this.dgvData_T.Rows.Clear();
                    this.dgvData_H.Rows.Clear();
                    this.dgvSightsData.Rows.Clear();
                }
            }
        }
        /// <summary>
        /// Runs when focus leaves the price box. A non-blank value that fails
        /// Command_Validate.IsNumeric shows a message and empties the box, so an invalid price is
        /// not left in place.
        /// </summary>
        protected override void txtTaoXiPrice_Leave(object sender, EventArgs e)
        {
            //验证价格格式
            if (this.txtTaoXiPrice.Text.Trim() != "")
            {
                if (!Command_Validate.IsNumeric(this.txtTaoXiPrice.Text.Trim()))
                {
                    MessageBoxCustom.Show(" 套系价格只能输入 金额类型格式 ", "提示消息!", MessageBoxButtons.OK);
                    this.txtTaoXiPrice.Text = "";
                }
            }
        }
        /// <summary>
        /// Loads the chosen series into the form. Each goods row goes to one grid by Pgm_GiveType:
        /// "0" to dgvData_T, "1" to dgvData_H, "2" to dgvSightsData; any other code builds a row
        /// that is never added. Afterwards the package's price and two counts are loaded. A blank
        /// selection clears the grids and the price instead.
        /// </summary>
        protected override void cmbSeriesName_SelectedValueChanged(object sender, EventArgs e)
        {

            if (!IsFirstRun)
            {
                if (this.cmbSeriesName.Text.Trim() != "")
                {
                    // The grids are cleared before filling, so rows from the previous series never
                    // mix with the new ones.
                    this.txtTaoXiPrice.Text = "";
                    this.dgvData_T.Rows.Clear();
                    this.dgvData_H.Rows.Clear();
                    this.dgvSightsData.Rows.Clear();
                    // The cast needs a ListItem; the blank first entry is a string, but the Text
                    // check above keeps it out.
                    ListItem li = (ListItem)this.cmbSeriesName.SelectedItem;
                    string key = li.Key;
                    string value = li.Value;
                    DataTable packageGoods = pgbll.GetList("Pgm_PackagesCode='" + value.Replace("'", "''") + "'", "ID desc").Tables[0];//赠送商品
                    for (int i = 0; i < packageGoods.Rows.Count; i++)
                    {
                        // Types "0" and "1" read only the first matching product, and with no
                        // match Rows[0] throws IndexOutOfRangeException; type "2" rows don't read
                        // this table.
                        DataTable dt_p = pdbll.GetList(" Prod_Number='" + packageGoods.Rows[i]["Pgm_ProductNumber"].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];

                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewCell dgvc = null;

                        // Eight cells in dgvData_T order: number, name, batch, sales price,
                        // quantity from the package, a blank urgent flag, a blank pickup date and
                        // the cost price.
                        if (packageGoods.Rows[i]["Pgm_GiveType"].ToString().Trim() == "0")
                        {
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_Number"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//编号

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_Name"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//名称

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_Batch"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//批次

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//价格

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = packageGoods.Rows[i]["Pgm_Quantity"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//数量

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = "";
                            dgvr.Cells.Add(dgvc);//加急

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = "";
                            dgvr.Cells.Add(dgvc);//取件日期

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//成本

                            this.dgvData_T.Rows.Add(dgvr);
                        }
                        else if (packageGoods.Rows[i]["Pgm_GiveType"].ToString().Trim() == "1")
                        {
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_Number"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//编号

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_Name"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//名称

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//价格

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = "1";
                            dgvr.Cells.Add(dgvc);//数量

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dt_p.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//成本

                            this.dgvData_H.Rows.Add(dgvr);
                        }
                        else if (packageGoods.Rows[i]["Pgm_GiveType"].ToString().Trim() == "2")
                        {
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = packageGoods.Rows[i]["Pgm_ProductName"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//景点名称

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = "1";
                            dgvr.Cells.Add(dgvc);//数量

                            dgvc = new DataGridViewTextBoxCell();
                            // The sight's Tsc_Rating code is turned into a display name through
                            // the category table. The code itself goes into the level key column,
                            // so both stay on the row, as in btnSightsAdd_Click.
                            DataTable dtts = tsbll.GetList("ID = '" + packageGoods.Rows[i]["Pgm_ProductNumber"].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                            string levelCode = dtts.Rows[0]["Tsc_Rating"].ToString().Trim();
                            dgvc.Value = scbll.GetCategory("Sc_ClassName", " Sc_ClassCode='" + levelCode.Replace("'", "''") + "'").Tables[0].Rows[0]["Sc_ClassName"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//等级

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = levelCode;
                            dgvr.Cells.Add(dgvc);//等级Key

                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtts.Rows[0]["Tcs_Category"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);//所属分类

                            this.dgvSightsData.Rows.Add(dgvr);
                        }
                    }

                    // Convert.ToInt32 throws InvalidCastException on a DBNull field. A count
                    // outside a NumericUpDown's Minimum–Maximum range makes its Value setter throw
                    // ArgumentOutOfRangeException.
                    DataTable dt = psbll.GetList(" Pak_PackagesID='" + value.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtTaoXiPrice.Text = dt.Rows[0]["Pak_UnitPrice"].ToString();
                        numIntoBottom.Value = Convert.ToInt32(dt.Rows[0]["Pak_IntoTheArchive"]);
                        numIntoRegister.Value = Convert.ToInt32(dt.Rows[0]["Pak_IntoTheBook"]);
                    }
                }
                else
                {
                    // On a blank selection the grids and the price are emptied, but numIntoBottom
                    // and numIntoRegister keep their last values.
                    this.dgvData_T.Rows.Clear();
                    this.dgvData_H.Rows.Clear();
                    this.dgvSightsData.Rows.Clear();
                    this.txtTaoXiPrice.Text = "";
                }
            }
        }
        /// <summary>
        /// Lets the user edit the customer-source list, then reloads it by class code. The previous
        /// text is put back only if it is still listed, so an entry that was removed is not
        /// reapplied.
        /// </summary>
        protected override void btnCustomerSourceSet_Click(object sender, EventArgs e)
        {
            new FrmSystemSet() { TypeName = "AAAAAAF", Version = "Version" }.ShowDialog();
            // The text is read before Items.Clear, which can reset the combo's selection and text.
            string customerSource = this.cmbCustomerSource.Text.Trim();
            this.cmbCustomerSource.Items.Clear();
            DataTable dt = scbll.GetListAccordingToClassCode("AAAAAAF").Tables[0];
            if (dt.Rows.Count > 0)
            {
                bool isListed = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.cmbCustomerSource.Items.Add(dt.Rows[i]["Sc_ClassName"].ToString().Trim());
                    if (dt.Rows[i]["Sc_ClassName"].ToString().Trim() == customerSource)
                    {
                        isListed = true;
                    }
                }
                if (isListed)
                {
                    this.cmbCustomerSource.Text = customerSource;
                }
            }
        }
        #region 20141129
        /// <summary>
        /// A new PublicCodeClasses is created on each click and is given the order-person text box
        /// itself, not its text.
        /// </summary>
        protected override void btnOrdersPersonnelSelection_Click(object sender, EventArgs e)
        {
            PublicCodeClasses pcClasses = new PublicCodeClasses();
            pcClasses.txtOrdersPerson(this.txtOrdersPerson);
        }
        /// <summary>
        /// Lets through '.', digits and control keys such as Backspace, and swallows everything
        /// else. Several dots can still be typed, so txtTaoXiPrice_Leave does the final numeric
        /// check.
        /// </summary>
        protected override void txtTaoXiPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == ".")
            {
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Accepts '-', '_', letters, digits and control keys. char.IsLetterOrDigit covers letters
        /// of any script, so non-Latin letters pass too.
        /// </summary>
        protected override void txtSinceOrderNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-" || Convert.ToString(e.KeyChar) == "_")
            {
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion
        #region 20141205
        /// <summary>
        /// Commits the combo overlay when it loses focus. Tag "5" writes its text into the urgent
        /// column of dgvData_T. Any other non-empty Tag is treated as a sights level edit. A null
        /// Tag writes nothing and leaves the overlay visible.
        /// </summary>
        protected override void cmbdgv_T_Leave(object sender, EventArgs e)
        {
            if (this.cmbdgv_T.Tag != null)
            {
                if (this.cmbdgv_T.Tag.ToString().Trim() == "5")
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column5"].Value = this.cmbdgv_T.Text;
                }
                else if (this.cmbdgv_T.Tag.ToString().Trim() != "")
                {
                    // The item's Key goes to the shown level and its Value to the level code
                    // column; elsewhere in this class these columns hold the level name and the
                    // level code.
                    this.dgvSightsData.CurrentRow.Cells["S_Level"].Value = ((ListItem)this.cmbdgv_T.SelectedItem).Key;
                    this.dgvSightsData.CurrentRow.Cells["S_LevelKey"].Value = ((ListItem)this.cmbdgv_T.SelectedItem).Value;
                }

                this.cmbdgv_T.Visible = false;
                this.txtdgv_T.Visible = false;
            }
        }
        /// <summary>
        /// Commits the shared text overlay. The Tag names the grid and column: "3", "4" and "7" for
        /// dgvData_T, "H3" and "H4" for dgvData_H, and "S2" for the sights quantity. An empty entry
        /// falls back to "0" for "3" and "H3" and to "1" for the rest.
        /// </summary>
        protected override void txtdgv_T_Leave(object sender, EventArgs e)
        {
            if (this.txtdgv_T.Tag != null)
            {
                if (this.txtdgv_T.Tag.ToString().Trim() == "3")
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column3"].Value = (this.txtdgv_T.Text.Trim() == "" ? "0" : txtdgv_T.Text);
                }
                if (this.txtdgv_T.Tag.ToString().Trim() == "4")
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column4"].Value = (this.txtdgv_T.Text.Trim() == "" ? "1" : txtdgv_T.Text);
                }
                if (this.txtdgv_T.Tag.ToString().Trim() == "7")
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column7"].Value = (this.txtdgv_T.Text.Trim() == "" ? "1" : txtdgv_T.Text);
                }


                if (this.txtdgv_T.Tag.ToString().Trim() == "H3")
                {
                    this.dgvData_H.CurrentRow.Cells["H_Column3"].Value = (this.txtdgv_T.Text.Trim() == "" ? "0" : txtdgv_T.Text);
                }
                if (this.txtdgv_T.Tag.ToString().Trim() == "H4")
                {
                    this.dgvData_H.CurrentRow.Cells["H_Column4"].Value = (this.txtdgv_T.Text.Trim() == "" ? "1" : txtdgv_T.Text);
                }
                if (this.txtdgv_T.Tag.ToString().Trim() == "S2")
                {
                    this.dgvSightsData.CurrentRow.Cells["S_Quantity"].Value = (this.txtdgv_T.Text.Trim() == "" ? "1" : txtdgv_T.Text);
                }

                // Both overlays are hidden, but the Tag stays until the next double-click sets it
                // again.
                this.txtdgv_T.Visible = false;
                this.cmbdgv_T.Visible = false;
            }
        }
        /// <summary>
        /// Allows only digits and control keys, so a decimal point can't be typed into the overlay,
        /// even when it edits a price or cost cell.
        /// </summary>
        protected override void txtdgv_T_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes the picker's Text into the pickup date column when the Tag is "6", then hides the
        /// picker.
        /// </summary>
        protected override void dtpdgv_T_Leave(object sender, EventArgs e)
        {
            if (this.dtpdgv_T.Tag != null)
            {
                if (this.dtpdgv_T.Tag.ToString().Trim() == "6")
                {
                    this.dgvData_T.CurrentRow.Cells["T_Column6"].Value = this.dtpdgv_T.Text;
                }
                this.dtpdgv_T.Visible = false;
            }
        }

        /// <summary>
        /// Opens an editor over the double-clicked cell of dgvData_T, but only when the grid has
        /// rows and PhotographedOK is true. The current column picks the editor and its Tag: the
        /// text overlay for columns 3, 4 and 7, the combo for 5 and the date picker for 6. Other
        /// columns open nothing.
        /// </summary>
        protected override void dgvData_T_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.dgvData_T.Rows.Count > 0)
            {
                if (PhotographedOK)
                {
                    // Hides a combo or text overlay left open by an earlier edit; the date picker
                    // is not hidden here.
                    this.cmbdgv_T.Visible = false;
                    this.txtdgv_T.Visible = false;
                    //价格
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column3"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rectangle = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // GetCellDisplayRectangle returns coordinates relative to the grid, while
                        // Location is relative to the overlay's parent. The fixed offsets bridge
                        // the two, so they must change if the grid moves on the form.
                        this.txtdgv_T.Location = new Point(rectangle.Location.X + 18, rectangle.Location.Y + 458);
                        this.txtdgv_T.Size = rectangle.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        // The cast needs a string or null cell value; the rows built in this class
                        // hold strings.
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        this.txtdgv_T.Tag = "3";
                        // Focus is what makes the matching Leave handler fire later and write the
                        // value back to this cell.
                        txtdgv_T.Focus();
                    }
                    //数量
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column4"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rectangle = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        this.txtdgv_T.Location = new Point(rectangle.Location.X + 18, rectangle.Location.Y + 458);
                        this.txtdgv_T.Size = rectangle.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        this.txtdgv_T.Tag = "4";
                        txtdgv_T.Focus();
                    }
                    //加急
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column5"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rectangle = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // The list is rebuilt with the two urgent choices on every open, and
                        // setting Text then shows the cell's current value.
                        this.cmbdgv_T.Items.Clear();
                        this.cmbdgv_T.Items.Add("否");
                        this.cmbdgv_T.Items.Add("加急");
                        this.cmbdgv_T.Location = new Point(rectangle.Location.X + 18, rectangle.Location.Y + 459);
                        this.cmbdgv_T.Size = rectangle.Size;
                        this.cmbdgv_T.Visible = true;
                        this.txtdgv_T.Visible = false;
                        this.cmbdgv_T.Text = (string)dgvCell.Value;
                        this.cmbdgv_T.Tag = "5";
                        cmbdgv_T.Focus();
                    }
                    //取件日期
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column6"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rectangle = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        this.dtpdgv_T.Location = new Point(rectangle.Location.X + 18, rectangle.Location.Y + 458);
                        this.dtpdgv_T.Size = rectangle.Size;
                        this.dtpdgv_T.Visible = true;
                        // The cell text is passed as DateValue; a blank pickup date set in
                        // cmbSeriesName_SelectedValueChanged arrives here as "".
                        this.dtpdgv_T.DateValue = dgvCell.Value.ToString().Trim();
                        this.dtpdgv_T.Tag = "6";
                        dtpdgv_T.Focus();
                    }
                    //成本
                    if (this.dgvData_T.CurrentCell.ColumnIndex == this.dgvData_T.Columns["T_Column7"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_T.CurrentRow.Cells[this.dgvData_T.CurrentCell.ColumnIndex];
                        Rectangle rectangle = this.dgvData_T.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        this.txtdgv_T.Location = new Point(rectangle.Location.X + 18, rectangle.Location.Y + 458);
                        this.txtdgv_T.Size = rectangle.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        this.txtdgv_T.Tag = "7";
                        txtdgv_T.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same scheme for dgvData_H: H_Column3 and H_Column4 open the shared text overlay
        /// with Tags "H3" and "H4", which txtdgv_T_Leave routes back to this grid.
        /// </summary>
        protected override void dgvData_H_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.dgvData_H.Rows.Count > 0)
            {
                if (PhotographedOK)
                {
                    this.cmbdgv_T.Visible = false;
                    this.txtdgv_T.Visible = false;

                    //数量
                    if (this.dgvData_H.CurrentCell.ColumnIndex == this.dgvData_H.Columns["H_Column3"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_H.CurrentRow.Cells[this.dgvData_H.CurrentCell.ColumnIndex];
                        Rectangle rectangle = this.dgvData_H.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        // These offsets differ from dgvData_T's; each pair converts its own grid's
                        // cell position into the overlay's parent coordinates.
                        this.txtdgv_T.Location = new Point(rectangle.Location.X + 390, rectangle.Location.Y + 257);
                        this.txtdgv_T.Size = rectangle.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        this.txtdgv_T.Tag = "H3";
                        txtdgv_T.Focus();
                    }
                    //成本
                    if (this.dgvData_H.CurrentCell.ColumnIndex == this.dgvData_H.Columns["H_Column4"].Index)
                    {
                        DataGridViewCell dgvCell = this.dgvData_H.CurrentRow.Cells[this.dgvData_H.CurrentCell.ColumnIndex];
                        Rectangle rectangle = this.dgvData_H.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                        this.txtdgv_T.Location = new Point(rectangle.Location.X + 390, rectangle.Location.Y + 257);
                        this.txtdgv_T.Size = rectangle.Size;
                        this.txtdgv_T.Visible = true;
                        this.cmbdgv_T.Visible = false;
                        this.txtdgv_T.Text = (string)dgvCell.Value;
                        this.txtdgv_T.Tag = "H4";
                        txtdgv_T.Focus();
                    }
                }
            }
        }
        #endregion

    }
}
