/*
 * Handles the package and sights part of an order form. Picking a package category fills the
 * series list, and picking a series loads that package's items into three grids: given products
 * (dgvData_T), later products (dgvData_H) and sights (dgvSightsData), along with the package price
 * and two counters. Sight rows can be added from a picker dialog, deleted, moved up or down, or
 * dragged to a new position; adding and deleting rows rewrite the first column's ordinal label
 * from row position through Command_CalendarTurnLunar.DigitalTurnChinese. The shared overlay
 * controls cmbdgv_T, txtdgv_T and dtpdgv_T edit grid cells: the control's Tag names the target
 * column, and its Leave handler writes the value back and hides the control. Key handlers filter
 * what can be typed into the price, order-number and overlay boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Software.UI;
using OBLERIX.Software.UI.DoorCityProcess;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSingleChildrenFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleChildrenFormMain
    {
        /// <summary>
        /// Opens the sight picker, then appends one sights row for each picked entry whose key is
        /// not already in the S_Sights column.
        /// </summary>
        protected override void btnSightsAdd_Click(object sender, EventArgs e)
        {
            SetSmallForm.SightsAddSmallForm SightsAddClass = new SetSmallForm.SightsAddSmallForm();
            SightsAddClass.LoadType = "次数设置";
            SightsAddClass.ShowDialog();
            // The picker leaves htData empty when nothing was chosen, and then the grid is left
            // unchanged.
            Hashtable ht = SightsAddClass.htData;
            if (ht.Count > 0)
            {
                // Drops picked keys that already appear in the grid, comparing trimmed text. The
                // break after Remove is required because a Hashtable must not be enumerated
                // further once it has been modified; each row can match at most one key anyway.
                for (int i = 0; i < dgvSightsData.Rows.Count; i++)
                {
                    foreach (DictionaryEntry d in ht)
                    {
                        if (dgvSightsData.Rows[i].Cells["S_Sights"].Value.ToString().Trim() == d.Key.ToString().Trim())
                        {
                            ht.Remove(d.Key);
                            break;
                        }
                    }
                }
                foreach (DictionaryEntry d in ht)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    dgvc = new DataGridViewTextBoxCell();
                    // The label uses the current count plus one, but dgvSightsData_RowsAdded
                    // relabels every row as soon as this row is added.
                    dgvc.Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(dgvSightsData.Rows.Count + 1) + "次";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = "";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = d.Key.ToString().Trim();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    // A newly picked sight starts with quantity "1"; txtdgv_T_Leave with Tag "S2"
                    // edits it later.
                    dgvc.Value = "1";
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    // The entry value must hold at least three '|'-separated parts. For "A|B|C",
                    // the fifth cell gets B, the sixth gets A and the seventh gets C.
                    dgvc.Value = d.Value.ToString().Trim().Split('|')[1].Trim();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = d.Value.ToString().Trim().Split('|')[0].Trim();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = d.Value.ToString().Trim().Split('|')[2].Trim();
                    dgvr.Cells.Add(dgvc);

                    dgvSightsData.Rows.Add(dgvr);
                }
            }
        }

        /// <summary>
        /// Removes the current sight row and renumbers the rest.
        /// </summary>
        protected override void btnSightsDelete_Click(object sender, EventArgs e)
        {
            if (dgvSightsData.Rows.Count > 0)
            {
                if (dgvSightsData.CurrentRow.Index >= 0)
                {

                    dgvSightsData.Rows.RemoveAt(dgvSightsData.CurrentRow.Index);
                    // Labels are positional, so after deleting row 2 of 4, the old rows 3 and 4
                    // are relabelled as the second and third.
                    for (int i = 0; i < dgvSightsData.Rows.Count; i++)
                    {
                        dgvSightsData.Rows[i].Cells["S_C"].Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(i + 1) + "次";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the sights setup form modally with Type "1"; nothing in this grid is reloaded
        /// after it closes.
        /// </summary>
        protected override void btnSightsSet_Click(object sender, EventArgs e)
        {
            OBLERIX.Software.MainBusiness.InitialSet.FrmAttractionsSet frmAS = new OBLERIX.Software.MainBusiness.InitialSet.FrmAttractionsSet();
            frmAS.Type = "1";
            frmAS.ShowDialog();
        }
        /// <summary>
        /// 向上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUp_Click(object sender, EventArgs e)
        {
            // Works on the first selected row; row 0 cannot move up.
            int CurRowsIndex = dgvSightsData.SelectedRows[0].Index;
            if (CurRowsIndex == 0)
                return;
            List<string> SelectKeys = new List<string>();//当前选择
            for (int i = 0; i < dgvSightsData.Columns.Count; i++)
            {
                SelectKeys.Add(dgvSightsData.SelectedRows[0].Cells[i].Value.ToString());
            }

            // Swaps every column except column 0 with the row above, so the ordinal label stays
            // with its position. For example, with row 2 selected, rows 1 and 2 exchange their
            // sight data while keeping their own labels.
            for (int i = 0; i < dgvSightsData.Columns.Count; i++)
            {
                if (i > 0)
                {
                    dgvSightsData.Rows[CurRowsIndex].Cells[i].Value = dgvSightsData.Rows[CurRowsIndex - 1].Cells[i].Value;
                    dgvSightsData.Rows[CurRowsIndex - 1].Cells[i].Value = SelectKeys[i].ToString();
                }
            }

            // Selection and the current cell follow the moved data, so pressing the button again
            // keeps moving the same entry.
            dgvSightsData.Rows[CurRowsIndex].Selected = false;
            dgvSightsData.Rows[CurRowsIndex - 1].Selected = true;
            dgvSightsData.CurrentCell = dgvSightsData.Rows[CurRowsIndex - 1].Cells[0];

        }

        /// <summary>
        /// Mirror of btnUp_Click: swaps the selected row's data, except column 0, with the row
        /// below.
        /// </summary>
        protected override void btnDown_Click(object sender, EventArgs e)
        {
            int CurRowsIndex = dgvSightsData.SelectedRows[0].Index;
            // The last row cannot move down.
            if (CurRowsIndex == dgvSightsData.Rows.Count - 1)
                return;
            List<string> SelectKeys = new List<string>();//当前选择
            for (int i = 0; i < dgvSightsData.Columns.Count; i++)
            {
                SelectKeys.Add(dgvSightsData.SelectedRows[0].Cells[i].Value.ToString());
            }

            for (int i = 0; i < dgvSightsData.Columns.Count; i++)
            {
                if (i > 0)
                {
                    dgvSightsData.Rows[CurRowsIndex].Cells[i].Value = dgvSightsData.Rows[CurRowsIndex + 1].Cells[i].Value;
                    dgvSightsData.Rows[CurRowsIndex + 1].Cells[i].Value = SelectKeys[i].ToString();
                }
            }
            int index = dgvSightsData.CurrentRow.Index;
            dgvSightsData.Rows[CurRowsIndex].Selected = false;
            dgvSightsData.Rows[CurRowsIndex + 1].Selected = true;
            dgvSightsData.CurrentCell = dgvSightsData.Rows[CurRowsIndex + 1].Cells[0];
        }


        /// <summary>
        /// Selects each newly added row, makes it current and relabels all rows, so insertion code
        /// does not need to get the ordinals right itself.
        /// </summary>
        protected override void dgvSightsData_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                dgvSightsData.Rows[e.RowIndex].Selected = true;
                dgvSightsData.CurrentCell = dgvSightsData.Rows[e.RowIndex].Cells[0];
                for (int i = 0; i < dgvSightsData.Rows.Count; i++)
                {
                    dgvSightsData.Rows[i].Cells["S_C"].Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(i + 1) + "次";
                }
            }
        }

        protected override void dgvSightsData_DragDrop(object sender, DragEventArgs e)
        {
            // The drag event reports screen coordinates, so they are converted before the hit test
            // finds the row under the cursor.
            Point clientPoint = dgvSightsData.PointToClient(new Point(e.X, e.Y));
            int index = this.dgvSightsData.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            // Dropping outside any row does nothing.
            if (index < 0) return;

            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                DataGridViewRow dgvr = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                // The row is removed before it is inserted because a row that already belongs to
                // the grid cannot be inserted again.
                dgvSightsData.Rows.Remove(dgvr);
                // The index was taken before the removal. Dragging row 1 onto row 3 puts it just
                // after the old row 3, while dragging row 3 onto row 1 puts it just before the old
                // row 1.
                dgvSightsData.Rows.Insert(index, dgvr);
            }

        }

        protected override void dgvSightsData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Starts a move drag while the left button is held over a data row; DoDragDrop does
            // not return until the drop finishes.
            if (e.Clicks < 2 && e.Button == MouseButtons.Left)
            {
                if (e.RowIndex > -1)
                {
                    dgvSightsData.DoDragDrop(dgvSightsData.Rows[e.RowIndex], DragDropEffects.Move);
                }
            }
        }

        protected override void dgvSightsData_DragEnter(object sender, DragEventArgs e)
        {
            // Accepting Move here is what lets dgvSightsData_DragDrop receive the drop.
            e.Effect = DragDropEffects.Move;
        }

        protected override void cmbTaoXiCategory_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            // Does nothing while IsFirstRun is true.
            if (!IsFirstRun)
            {
                if (cmbTaoXiCategory.Tag != null)
                {
                    // Lists the packages whose Pak_PackagesClass equals the category Tag, newest
                    // ID first; single quotes are doubled so the value stays inside the SQL string
                    // literal.
                    DataTable dtNew = psbll.GetList(" Pak_PackagesClass='" + cmbTaoXiCategory.Tag.ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                    cmbSeriesName.Items.Clear();
                    if (dtNew.Rows.Count > 0)
                    {
                        // The leading blank item is added only when packages exist; choosing it
                        // sends cmbSeriesName_SelectedValueChanged into its clearing branch.
                        cmbSeriesName.Items.Add("");
                        for (int k = 0; k < dtNew.Rows.Count; k++)
                        {
                            cmbSeriesName.Items.Add(new ListItem(dtNew.Rows[k]["Pak_Name"].ToString().Trim(), dtNew.Rows[k]["Pak_PackagesID"].ToString().Trim()));
                        }
                    }

                    // The previous series' price and grid contents no longer match the new
                    // category, so they are cleared.
                    txtTaoXiPrice.Text = "";

                    dgvData_T.Rows.Clear();
                    dgvData_H.Rows.Clear();
                    dgvSightsData.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// Clears the price with a message when the typed text is not numeric, which catches input
        /// that the key filter lets through, such as two dots.
        /// </summary>
        protected override void txtTaoXiPrice_Leave(object sender, EventArgs e)
        {
            if (txtTaoXiPrice.Text.Trim() != "")
            {
                if (!Command_Validate.IsNumeric(txtTaoXiPrice.Text.Trim()))//验证是否是数值
                {
                    MessageBoxCustom.Show(" 套系价格只能输入 金额类型格式 ", "提示消息!", MessageBoxButtons.OK);
                    txtTaoXiPrice.Text = "";
                }
            }
        }

        protected override void cmbSeriesName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Does nothing while IsFirstRun is true; a blank series text clears the grids and the
            // price.
            if (!IsFirstRun)
            {
                if (cmbSeriesName.Text.Trim() != "")
                {

                    txtTaoXiPrice.Text = "";
                    dgvData_T.Rows.Clear();
                    dgvData_H.Rows.Clear();
                    dgvSightsData.Rows.Clear();

                    // The cast is only reached for non-blank text, so the blank string item never
                    // gets here. The item's Value is used as the package code.
                    ListItem li = (ListItem)cmbSeriesName.SelectedItem;//根据套系名称获取套系代码
                    string SJID = li.Key;
                    string packageCode = li.Value;

                    // Loads every item of the package, and each item row is looked up as a product
                    // by Pgm_ProductNumber.
                    DataTable dtTXSP = pgbll.GetList("Pgm_PackagesCode='" + packageCode.Replace("'", "''") + "'", "ID desc").Tables[0];
                    for (int i = 0; i < dtTXSP.Rows.Count; i++)
                    {
                        DataTable dtSP = pdbll.GetList(" Prod_Number='" + dtTXSP.Rows[i]["Pgm_ProductNumber"].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewCell dgvc = null;
                        // Pgm_GiveType chooses the target grid: "0" goes to dgvData_T, "1" to
                        // dgvData_H and "3" to dgvSightsData; rows with any other value are
                        // skipped.
                        if (dtTXSP.Rows[i]["Pgm_GiveType"].ToString().Trim() == "0")   //赠送产品
                        {
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_Number"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_Name"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_Batch"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtTXSP.Rows[i]["Pgm_Quantity"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            // These two cells start empty. In this file, T_Column5 is written by
                            // cmbdgv_T_Leave and T_Column6 by dtpdgv_T_Leave.
                            dgvc.Value = "";
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = "";
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);

                            dgvData_T.Rows.Add(dgvr);
                        }
                        else if (dtTXSP.Rows[i]["Pgm_GiveType"].ToString().Trim() == "1")//后期产品
                        {
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_Number"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_Name"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_SalesPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtTXSP.Rows[i]["Pgm_Quantity"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtSP.Rows[0]["Prod_CostPrice"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);

                            dgvData_H.Rows.Add(dgvr);
                        }
                        else if (dtTXSP.Rows[i]["Pgm_GiveType"].ToString().Trim() == "3")//景点
                        {
                            dgvc = new DataGridViewTextBoxCell();
                            // This label is temporary, because dgvSightsData_RowsAdded relabels
                            // every row once the row is added.
                            dgvc.Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(Convert.ToInt32(dgvSightsData.Rows.Count + 1)) + "次";
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtTXSP.Rows[i]["Pgm_StageName"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtTXSP.Rows[i]["Pgm_ProductName"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = dtTXSP.Rows[i]["Pgm_Quantity"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            // For sights, Pgm_ProductNumber is matched against the ID of the sight
                            // record, whose Tsc_Rating gives the level code.
                            DataTable spotTable = tsbll.GetList("ID = '" + dtTXSP.Rows[i]["Pgm_ProductNumber"].ToString().Trim().Replace("'", "''") + "'", "ID desc").Tables[0];
                            string levelCode = spotTable.Rows[0]["Tsc_Rating"].ToString().Trim();  //场景的场景级别

                            // The level code is turned into its display name through the category
                            // table; the code itself goes into the next cell.
                            dgvc.Value = scbll.GetCategory("Sc_ClassName", " Sc_ClassCode='" + levelCode.Replace("'", "''") + "'").Tables[0].Rows[0]["Sc_ClassName"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = levelCode;
                            dgvr.Cells.Add(dgvc);
                            dgvc = new DataGridViewTextBoxCell();
                            dgvc.Value = spotTable.Rows[0]["Tcs_Category"].ToString().Trim();
                            dgvr.Cells.Add(dgvc);

                            dgvSightsData.Rows.Add(dgvr);
                        }
                    }

                    // Reads the package header for its unit price and the two counts shown in
                    // numIntoBottom and numIntoRegister.
                    DataTable dt = psbll.GetList(" Pak_PackagesID='" + packageCode.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtTaoXiPrice.Text = dt.Rows[0]["Pak_UnitPrice"].ToString();
                        numIntoBottom.Value = Convert.ToInt32(dt.Rows[0]["Pak_IntoTheArchive"]);
                        numIntoRegister.Value = Convert.ToInt32(dt.Rows[0]["Pak_IntoTheBook"]);

                    }
                }
                else
                {
                    dgvData_T.Rows.Clear();
                    dgvData_H.Rows.Clear();
                    dgvSightsData.Rows.Clear();
                    txtTaoXiPrice.Text = "";
                }
            }
        }

        /// <summary>
        /// Opens the customer source setup modally, then reloads cmbCustomerSource from class code
        /// "AAAAAAF".
        /// </summary>
        protected override void btnCustomerSourceSet_Click(object sender, EventArgs e)
        {
            OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet fmSS = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
            fmSS.TypeName = "AAAAAAF";  //客户来源
            fmSS.Version = "Version";
            fmSS.ShowDialog();

            // Saves the current choice before the list is rebuilt.
            string ss = cmbCustomerSource.Text.Trim();
            cmbCustomerSource.Items.Clear();
            DataTable customerSourceTable = scbll.GetListAccordingToClassCode("AAAAAAF").Tables[0];
            if (customerSourceTable.Rows.Count > 0)
            {
                bool bCustomerSource = false;
                for (int i = 0; i < customerSourceTable.Rows.Count; i++)
                {
                    cmbCustomerSource.Items.Add(customerSourceTable.Rows[i]["Sc_ClassName"].ToString().Trim());
                    if (customerSourceTable.Rows[i]["Sc_ClassName"].ToString().Trim() == ss)
                    {
                        bCustomerSource = true;
                    }
                }
                // The saved text is put back only if the rebuilt list still contains it; for
                // example, a source deleted in the dialog is not restored.
                if (bCustomerSource)
                {
                    cmbCustomerSource.Text = ss;
                }
            }
        }

        protected override void btnOrdersPersonnelSelection_Click(object sender, EventArgs e)
        {
            PublicCodeClasses pccAction = new PublicCodeClasses();
            // Hands the textbox to the shared helper, which deals with choosing the order person.
            pccAction.txtOrdersPerson(txtOrdersPerson);
        }

        /// <summary>
        /// 套系价格只能输入价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTaoXiPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets '.', digits and control keys such as Backspace through, and blocks everything
            // else.
            if (Convert.ToString(e.KeyChar) == ".")
            {
            }
            else if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 只能输入 0-9 A-Z a-z  _ - 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtSinceOrderNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets '-', '_', control keys and anything char.IsLetterOrDigit accepts through; that
            // test takes any Unicode letter, not only A–Z.
            if (Convert.ToString(e.KeyChar) == "-" || Convert.ToString(e.KeyChar) == "_")
            {

            }
            else if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && (!char.IsLetterOrDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The shared combo edits either the supplier cell or the sight level. Its Tag picks the
        /// target: "5" means T_Column5 of the current gift row, and any other non-empty Tag means
        /// the current sight row.
        /// </summary>
        protected override void cmbdgv_T_Leave(object sender, EventArgs e)
        {
            if (cmbdgv_T.Tag != null)
            {
                if (cmbdgv_T.Tag.ToString().Trim() == "5")   //供应商
                {
                    dgvData_T.CurrentRow.Cells["T_Column5"].Value = cmbdgv_T.Text;
                }
                else if (cmbdgv_T.Tag.ToString().Trim() != "")   //景点
                {
                    // S_Level gets the item's Key and S_LevelKey gets its Value, which matches how
                    // the series loader fills the level-name and level-code cells.
                    dgvSightsData.CurrentRow.Cells["S_Level"].Value = ((ListItem)cmbdgv_T.SelectedItem).Key;
                    dgvSightsData.CurrentRow.Cells["S_LevelKey"].Value = ((ListItem)cmbdgv_T.SelectedItem).Value;
                }

                // The combo is hidden only when Tag is set; a null Tag leaves it visible and
                // writes nothing.
                cmbdgv_T.Visible = false;
            }
        }

        /// <summary>
        /// Writes the shared textbox into the cell named by its Tag. Plain numbers target
        /// dgvData_T, "H" tags target dgvData_H and "S2" targets the sight quantity.
        /// </summary>
        protected override void txtdgv_T_Leave(object sender, EventArgs e)
        {
            if (txtdgv_T.Tag != null)
            {
                //赠送产品
                if (txtdgv_T.Tag.ToString().Trim() == "3")//单价
                {

                    // Blank input falls back to "0" for unit prices and "1" for quantities and
                    // cost price.
                    dgvData_T.CurrentRow.Cells["T_Column3"].Value = txtdgv_T.Text.Trim() == "" ? "0" : txtdgv_T.Text;
                }
                if (txtdgv_T.Tag.ToString().Trim() == "4")//数量
                {
                    dgvData_T.CurrentRow.Cells["T_Column4"].Value = txtdgv_T.Text.Trim() == "" ? "1" : txtdgv_T.Text;
                }
                if (txtdgv_T.Tag.ToString().Trim() == "7")//成本价
                {
                    dgvData_T.CurrentRow.Cells["T_Column7"].Value = txtdgv_T.Text.Trim() == "" ? "1" : txtdgv_T.Text;
                }

                //后期产品
                if (txtdgv_T.Tag.ToString().Trim() == "H3")//单价
                {
                    dgvData_H.CurrentRow.Cells["H_Column3"].Value = txtdgv_T.Text.Trim() == "" ? "0" : txtdgv_T.Text;
                }
                if (txtdgv_T.Tag.ToString().Trim() == "H4")//数量
                {
                    dgvData_H.CurrentRow.Cells["H_Column4"].Value = txtdgv_T.Text.Trim() == "" ? "1" : txtdgv_T.Text;
                }



                //景点
                if (txtdgv_T.Tag.ToString().Trim() == "S2")//数量
                {
                    dgvSightsData.CurrentRow.Cells["S_Quantity"].Value = txtdgv_T.Text.Trim() == "" ? "1" : txtdgv_T.Text;
                }


                txtdgv_T.Visible = false;
            }
        }

        protected override void txtdgv_T_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys are allowed, so values typed in this overlay, prices
            // included, cannot contain a decimal point.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))     //只能输入数字
            {
                e.Handled = true;
            }
        }

        protected override void dtpdgv_T_Leave(object sender, EventArgs e)
        {
            if (dtpdgv_T.Tag != null)   //后期生成 与赠送产品
            {
                // Tag "6" copies the picker's displayed text, not a DateTime, into T_Column6 of
                // the current gift row.
                if (dtpdgv_T.Tag.ToString().Trim() == "6")   //生成日
                {
                    dgvData_T.CurrentRow.Cells["T_Column6"].Value = dtpdgv_T.Text;
                }

                dtpdgv_T.Visible = false;
            }
        }
    }
}
