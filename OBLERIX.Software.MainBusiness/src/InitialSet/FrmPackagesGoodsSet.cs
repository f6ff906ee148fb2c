/*
 * Lets a user attach items to a photography package and work out the package's cost and sale
 * totals. Shown builds a category tree of packages and resets the screen. Picking a package makes
 * Bind load its stored items into four grids, one per Pgm_GiveType. The toolbox buttons add picked
 * items as rows with ID 0, delete buttons remove rows, and quantity edits and tab switches
 * recompute the totals through GetCostSellingPrice. Save inserts the ID 0 rows, updates quantities
 * on stored rows and then calls Bind again. The handlers all use the same state: the Versions
 * list, the four grids and txtPak_PackagesID, which is the key for every item query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.CustomAttributes;
using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    public partial class FrmPackagesGoodsSet : OBLERIX.Software.UI.InitialSet.FrmPackagesGoodsSet
    {
        /// <summary>
        /// The login's business lines are read once, when the form is built. Shown uses them to
        /// choose which tabs are visible, and GetCostSellingPrice uses them to choose which sums go
        /// into the labels. A change of login lines while the form is open is not picked up.
        /// </summary>
        List<BusinessType> Versions = SuccessfulLogin.GetBusinessTypeList();
        /// <summary>
        /// All setup happens in the Shown override, which btnProductSet_Click also calls to reset
        /// the screen. Nothing needs to run here.
        /// </summary>
        public FrmPackagesGoodsSet()
        {

        }
        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each quote, for
        /// example O'Neil becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString returns an empty string for DBNull as well, so a null database cell
            // passed in also gives an empty literal.
            string text = Convert.ToString(value);
            return text == null ? "" : text.Replace("'", "''");
        }
        /// <summary>
        /// Rebuilds the category tree, shows only the tabs for the business lines this login holds,
        /// empties the package fields and grids, and sets the buttons from the user's rights. Any
        /// exception is swallowed so the wait form is still closed.
        /// </summary>
        protected override void FrmPackagesGoodsSet_Shown(object sender, EventArgs e)
        {
            // The wait form is opened before any database work. Both the normal path and the catch
            // close it, so an error can't leave it on screen.
            WaitForm Wait = new WaitForm();
            Wait.ShowForm(this);
            try
            {
                // GetSeriesName clears the package tree and rebuilds it from the category and
                // package tables. GetShootingNumber has an empty body, so calling it changes
                // nothing.
                GetSeriesName();
                GetShootingNumber();

                // Both tabs are detached first and then reattached only for a matching business
                // line; a tab with no match stays hidden. 婚纱版 and 写真版 both use tabPage1.
                tabPage1.Parent = null;
                tabPage2.Parent = null;
                // Business lines are matched by their enum member names, and a login that holds
                // none of the three keeps both tabs hidden.
                for (int i = 0; i < Versions.Count; i++)
                {
                    BusinessType V = Versions[i];
                    if (V.ToString() == BusinessType.婚纱版.ToString())
                    {
                        tabPage1.Parent = tab;
                    }
                    if (V.ToString() == BusinessType.儿童版.ToString())
                    {
                        tabPage2.Parent = tab;
                    }
                    if (V.ToString() == BusinessType.写真版.ToString())
                    {
                        tabPage1.Parent = tab;
                    }
                }
                // tabPage3 is detached no matter which business lines are held, so it is never
                // shown by this handler.
                tabPage3.Parent = null;
                // The header boxes and all four grids are emptied, so no package stays on screen
                // after a reset. The cost and sale labels are left as they are.
                // btnProductSet_Click zeroes them itself before calling this handler.
                txtPak_PackagesID.Text = "";
                txtPak_UnitPrice.Text = "";
                txtPak_IntoTheArchive.Text = "";
                dgv1.Rows.Clear();
                dgv2.Rows.Clear();
                dgv3.Rows.Clear();
                dgv4.Rows.Clear();
                // The Edit check runs after the New check and sets the same two buttons, so the
                // Edit right alone decides whether they end up enabled.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.PackagesGoodsCompetence, OperatingAuthority.New))
                {
                    btnSave1.Enabled = true;
                    btnProductSet.Enabled = true;
                }
                else
                {
                    btnSave1.Enabled = false;
                    btnProductSet.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.PackagesGoodsCompetence, OperatingAuthority.Edit))
                {
                    btnSave1.Enabled = true;
                    btnProductSet.Enabled = true;
                }
                else
                {
                    btnSave1.Enabled = false;
                    btnProductSet.Enabled = false;
                }
                // One Delete right turns all four grid delete buttons on or off together. There is
                // no separate right per grid.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.PackagesGoodsCompetence, OperatingAuthority.Delete))
                {
                    btnDelete1.Enabled = true;
                    btnDelete2.Enabled = true;
                    btnDelete3.Enabled = true;
                    btnDelete4.Enabled = true;
                }
                else
                {
                    btnDelete1.Enabled = false;
                    btnDelete2.Enabled = false;
                    btnDelete3.Enabled = false;
                    btnDelete4.Enabled = false;
                }
                
                // The reference is set to null after closing. Both paths do the same two steps, so
                // a later edit should keep them alike.
                Wait.CloseForm();
                Wait = null;
            }
            catch
            {
                // The exception is swallowed with no message. A failure in the tree build or the
                // rights checks only shows as a partly reset screen.
                Wait.CloseForm();
                Wait = null;
            }
        }

        /// <summary>
        /// Runs when a node is picked in the package combo tree. It loads that package's items and
        /// then recomputes the totals under a wait form. As in Shown, any exception is swallowed
        /// without a message.
        /// </summary>
        protected override void CtvPak_Name_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            WaitForm Wait = new WaitForm();
            Wait.ShowForm(this);
            try
            {
                // Tag is set only on tree nodes, so text that was typed without choosing a node
                // does not load a package.
                if (CtvPak_Name.Tag != null)
                {
                    Bind();
                    GetCostSellingPrice();
                }
                Wait.CloseForm();
                Wait = null;
            }
            catch
            {
                Wait.CloseForm();
                Wait = null;
            }
        }
        //套系绑定
        public void Bind()
        {
            // The grids are cleared before the lookup, so items from the previously chosen package
            // never mix with the new one, even when the new name matches nothing.
            dgv1.Rows.Clear();
            dgv2.Rows.Clear();
            dgv3.Rows.Clear();
            dgv4.Rows.Clear();

            // Only the package header is read here. The item queries below all filter on the
            // package ID that this step writes into txtPak_PackagesID.
            BLL_ErpPackages Packages = new BLL_ErpPackages();
            DataTable dt = new DataTable();
            // The package is found by its displayed name, and only the newest row by ID is used
            // when several share the name. The name is escaped through SqlText because it is
            // placed inside a quoted SQL literal.
            dt = Packages.GetList("Pak_Name='" + SqlText(CtvPak_Name.Text) + "'", "ID desc").Tables[0];
            // With no match, the else branch clears the header boxes and warns the user. The grids
            // stay empty because they were cleared above.
            if (dt.Rows.Count > 0)
            {
                // txtPak_PackagesID is more than a display box. Every item query below and every
                // insert in btnSave1_Click reads the package code from it.
                txtPak_PackagesID.Text = dt.Rows[0]["Pak_PackagesID"].ToString();
                txtPak_UnitPrice.Text = dt.Rows[0]["Pak_UnitPrice"].ToString();
                // The archive and book counts are shown in one box as "archive/book", for example
                // "20/30".
                txtPak_IntoTheArchive.Text = dt.Rows[0]["Pak_IntoTheArchive"].ToString() + "/" + dt.Rows[0]["Pak_IntoTheBook"].ToString();

                BLL_ErpPackagesGiftMerchandise readybook = new BLL_ErpPackagesGiftMerchandise();
                // Pgm_GiveType selects the grid: 0 goes to dgv1, 1 to dgv2, 2 to dgv3 and 3 to
                // dgv4. The cell order must match each grid's column order, because cells are
                // added by position and read back later by column name.
                dt = readybook.View_tb_ErpPackagesGiftMerchandise("Pgm_PackagesCode='" + SqlText(txtPak_PackagesID.Text) + "' and tb_ErpPackagesGiftMerchandise.Pgm_GiveType='0'").Tables[0];
                // An empty result adds no rows. The grid stays empty from the clear at the top of
                // Bind.
                if (dt.Rows.Count > 0)
                {
                    
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Cells are built by hand in column order: ID, product number, name,
                        // quantity, cost, sale. The stored row ID goes in the first cell, so a
                        // loaded row has a positive ID and is updated rather than inserted on
                        // save.
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cel = null;
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["ID"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_ProductNumber"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Prod_Name"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_Quantity"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Prod_CostPrice"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Prod_SalesPrice"].ToString().Trim();
                        row.Cells.Add(cel);
                        dgv1.Rows.Add(row);
                    }
                }
                // Give type 1 fills dgv2 with the same six cells in the same order. In that grid
                // they are read back through the column names with the suffix 2, such as ID2 and
                // Pgm_Quantity2.
                dt = readybook.View_tb_ErpPackagesGiftMerchandise("Pgm_PackagesCode='" + SqlText(txtPak_PackagesID.Text) + "' and tb_ErpPackagesGiftMerchandise.Pgm_GiveType='1'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cel = null;
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["ID"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_ProductNumber"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Prod_Name"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_Quantity"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Prod_CostPrice"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Prod_SalesPrice"].ToString().Trim();
                        row.Cells.Add(cel);
                        dgv2.Rows.Add(row);
                    }
                }
                // Scene rows come from a view joined to the scenery table, so the name and prices
                // are read from the Tsc_ columns instead of the Prod_ ones.
                dt = readybook.View_tb_ErpPackagesGiftMerchandise_tb_ErpTheScenery("Pgm_PackagesCode='" + SqlText(txtPak_PackagesID.Text) + "' and  tb_ErpPackagesGiftMerchandise.Pgm_GiveType='2' and  (tb_ErpPackagesGiftMerchandise.Pgm_GiveType!='1' or tb_ErpPackagesGiftMerchandise.Pgm_GiveType!='2' )").Tables[0];
                // Each scene row keeps its Pgm_ProductNumber, which holds the scenery ID that
                // btnToolbox3_Click stored, in the second cell.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cel = null;
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["ID"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_ProductNumber"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Tsc_Name"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_Quantity"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Tsc_CostPrice"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Tsc_SalesPrice"].ToString().Trim();
                        row.Cells.Add(cel);
                        dgv3.Rows.Add(row);
                    }
                }

                // Gift rows are read from the base table with no join, so only ID, number, name
                // and quantity are available. dgv4 therefore has no price cells.
                dt = readybook.GetList(" Pgm_PackagesCode='" + SqlText(txtPak_PackagesID.Text) + "' and  Pgm_GiveType='3' and  (Pgm_GiveType!='1' or Pgm_GiveType!='2' )", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Rows are ordered newest first here because GetList is called with "ID desc".
                    // The view queries for dgv1 to dgv3 pass no order.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cel = null;
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["ID"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_ProductNumber"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_ProductName"].ToString().Trim();
                        row.Cells.Add(cel);
                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[i]["Pgm_Quantity"].ToString().Trim();
                        row.Cells.Add(cel);
                        dgv4.Rows.Add(row);
                    }
                }
            }
            else
            {
                // The header boxes are emptied so that btnSave1_Click sees an empty package ID and
                // refuses to save items for a name that has no package.
                txtPak_PackagesID.Text = "";
                txtPak_UnitPrice.Text = "";
                txtPak_IntoTheArchive.Text = "";
                // The ID box was cleared just above, so this message always appears when no
                // package matches the name.
                if (string.IsNullOrEmpty(txtPak_PackagesID.Text))
                {
                    // The unmatched name is put in front of the warning text so the user can see
                    // which name failed.
                    MessageBoxCustom.Show(CtvPak_Name.Text + "     此类型无套系名称！请添加套系名称", "提示消息!", MessageBoxButtons.OK);
                    // Clearing the name also blocks saving and the toolbox buttons, since they all
                    // require a name.
                    CtvPak_Name.Text = "";
                }
            }
        }
        #region 1.要生成的产品样片
        //1.要生产的产品样片 删除按钮
        protected override void btnDelete1_Click(object sender, EventArgs e)
        {
            // Any exception from parsing the ID or from the database call is caught and shown
            // below. The grid then keeps the row.
            try
            {
                // An empty grid returns at once, without asking for confirmation.
                if (dgv1.Rows.Count > 0)
                {
                    // Confirmation is asked before the selection is checked. With no selected row
                    // the user can answer Yes and nothing is removed.
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (dgv1.SelectedRows.Count > 0)
                        {
                            // The current row is removed, even though the check above is for a
                            // selected row. ID 0 means the row exists only in the grid, so
                            // removing it needs no database call. A positive ID is deleted from
                            // the database first, and the grid row is removed whatever Delete
                            // returns.
                            int id = Convert.ToInt32(dgv1.Rows[dgv1.CurrentRow.Index].Cells["ID"].Value.ToString());
                            // The two branches exclude each other. A negative ID matches neither,
                            // so such a row stays in the grid and only the totals are refreshed.
                            if (id == 0)
                            {
                                dgv1.Rows.RemoveAt(dgv1.CurrentRow.Index);
                            }
                            if (id > 0)
                            {
                                BLL_ErpPackagesGiftMerchandise Packages = new BLL_ErpPackagesGiftMerchandise();
                                if (Packages.Delete(id))
                                {
                                    
                                }                                
                                dgv1.Rows.RemoveAt(dgv1.CurrentRow.Index);
                            }
                            // Totals are refreshed after removal so the labels no longer include
                            // the deleted row.
                            GetCostSellingPrice();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // For example, an ID cell holding text that is not a whole number makes
                // Convert.ToInt32 throw, and its message is shown here.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        //1.要生产的产品样片 工具箱按钮
        protected override void btnToolbox1_Click(object sender, EventArgs e)
        {
            try
            {
                // Items can't be added before a package is chosen. Bind also clears the name when
                // the package lookup fails, so this check covers that case too.
                if (string.IsNullOrEmpty(CtvPak_Name.Text))
                {
                    MessageBoxCustom.Show("请选择套系名称！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The picker works in product numbers, so each picked number is looked up again
                // here to get the current name and prices.
                BLL_ErpProduct Product = new BLL_ErpProduct();
                FrmProductSearch frmPSearch = new FrmProductSearch();
                // The picker is modal. ListArray is read only after it closes, and if nothing was
                // picked the loop below adds no rows.
                frmPSearch.ShowDialog();
                // Each chosen product number can match several product rows, and every match is
                // added. New rows get ID 0 so the save inserts them, and they start with quantity
                // "1".
                if (frmPSearch.ListArray.Count > 0)
                {
                    for (int i = 0; i < frmPSearch.ListArray.Count; i++)
                    {
                        // Each picked number is escaped and queried separately. A number with no
                        // product row adds nothing and raises no error.
                        DataTable dt = Product.GetList("Prod_Number='" + SqlText(frmPSearch.ListArray[i]) + "'", "ID desc").Tables[0];
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell cel = null;
                            cel = new DataGridViewTextBoxCell();
                            // The integer 0 marks the row as unsaved. Delete and save both read it
                            // back through ToString, so the int and the text "0" behave the same.
                            cel.Value = 0;
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Prod_Number"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Prod_Name"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = "1";
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Prod_CostPrice"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Prod_SalesPrice"].ToString().Trim();
                            row.Cells.Add(cel);
                            dgv1.Rows.Add(row);

                        }
                    }
                }
                // The totals are refreshed even when nothing was picked. This call is inside the
                // try, so a bad price already in the grid is reported here.
                GetCostSellingPrice();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Raised for any committed change to a cell in dgv1, not only the quantity column. Every
        /// such change revalidates the quantity of the current row.
        /// </summary>
        protected override void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                // This reads the edited cell from CurrentRow rather than from e.RowIndex. A
                // non-numeric quantity is reset to "1", and that reset raises this event again
                // with a valid value, which then refreshes the totals.
                string quantity = dgv1.CurrentRow.Cells["Pgm_Quantity"].Value.ToString();
                // Whatever IsNumber accepts must also parse with Convert.ToDecimal in
                // GetCostSellingPrice and with Convert.ToInt32 in btnSave1_Click, or those calls
                // throw later.
                bool isNumber = Command_Validate.IsNumber(quantity);
                if (!isNumber)
                {
                    // On bad input the user is told, and the quantity becomes 1 rather than going
                    // back to its earlier value.
                    MessageBoxCustom.Show("只能输入纯数字！", "提示消息!", MessageBoxButtons.OK);
                    dgv1.CurrentRow.Cells["Pgm_Quantity"].Value = "1";
                }
                else
                {
                    GetCostSellingPrice();
                }
            }
        }
        #endregion
        #region 2.赠送的接片
        //2.赠送的接片 删除按钮
        protected override void btnDelete2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv2.Rows.Count > 0)
                {
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (dgv2.SelectedRows.Count > 0)
                        {
                            // Same flow as btnDelete1_Click, but on dgv2, whose ID column is named
                            // ID2. Removal still uses CurrentRow, not the selected row.
                            int id = Convert.ToInt32(dgv2.Rows[dgv2.CurrentRow.Index].Cells["ID2"].Value.ToString());
                            if (id == 0)
                            {
                                dgv2.Rows.RemoveAt(dgv2.CurrentRow.Index);
                            }
                            if (id > 0)
                            {
                                BLL_ErpPackagesGiftMerchandise Packages = new BLL_ErpPackagesGiftMerchandise();
                                if (Packages.Delete(id))
                                {
                                    
                                }                                
                                // The grid row is removed after the delete call whatever that call
                                // returns. The stored row and the grid can therefore differ until
                                // the next Bind.
                                dgv2.Rows.RemoveAt(dgv2.CurrentRow.Index);
                            }
                            // The totals are recomputed after removal so the labels match what is
                            // left in the grid.
                            GetCostSellingPrice();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        //2.赠送的接片 工具箱按钮
        protected override void btnToolbox2_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(CtvPak_Name.Text))
                {
                    MessageBoxCustom.Show("请选择套系名称！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                BLL_ErpProduct Product = new BLL_ErpProduct();
                // Same as btnToolbox1_Click except that FrmProductSearch2 is the picker. Its
                // ListArray is also treated as product numbers.
                FrmProductSearch2 frmPSearch = new FrmProductSearch2();
                frmPSearch.ShowDialog();
                if (frmPSearch.ListArray.Count > 0)
                {
                    for (int i = 0; i < frmPSearch.ListArray.Count; i++)
                    {
                        // Each product row found gets its own grid row, so one picked number can
                        // add several rows.
                        DataTable dt = Product.GetList("Prod_Number='" + SqlText(frmPSearch.ListArray[i]) + "'", "ID desc").Tables[0];
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell cel = null;
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = 0;
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Prod_Number"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Prod_Name"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = "1";
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Prod_CostPrice"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Prod_SalesPrice"].ToString().Trim();
                            row.Cells.Add(cel);
                            dgv2.Rows.Add(row);

                        }
                    }
                }
                // The totals are refreshed after the rows are added, whether or not anything was
                // picked.
                GetCostSellingPrice();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        protected override void dgv2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv2.Rows.Count > 0)
            {
                // The quantity column in dgv2 is Pgm_Quantity2. A bad value is reset to 1 the same
                // way as in dgv1.
                string quantity = dgv2.CurrentRow.Cells["Pgm_Quantity2"].Value.ToString();
                bool isNumber = Command_Validate.IsNumber(quantity);
                if (!isNumber)
                {
                    MessageBoxCustom.Show("只能输入纯数字！", "提示消息!", MessageBoxButtons.OK);
                    dgv2.CurrentRow.Cells["Pgm_Quantity2"].Value = "1";
                }
                else
                {
                    GetCostSellingPrice();
                }
            }
        }
        #endregion
        #region 3.赠送的场景
        //3.赠送的场景 删除按钮
        protected override void btnDelete3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv3.Rows.Count > 0)
                {
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (dgv3.SelectedRows.Count > 0)
                        {
                            // Same flow as the other delete handlers, on dgv3 with its ID3 column.
                            // A stored scene row is deleted through the same gift-merchandise
                            // delete call, by its row ID.
                            int id = Convert.ToInt32(dgv3.Rows[dgv3.CurrentRow.Index].Cells["ID3"].Value.ToString());
                            if (id == 0)
                            {
                                dgv3.Rows.RemoveAt(dgv3.CurrentRow.Index);
                            }
                            if (id > 0)
                            {
                                BLL_ErpPackagesGiftMerchandise Packages = new BLL_ErpPackagesGiftMerchandise();
                                if (Packages.Delete(id))
                                {
                                    
                                }                                
                                // Removal uses the current row index, which still refers to the
                                // same row because nothing in between changes the grid.
                                dgv3.Rows.RemoveAt(dgv3.CurrentRow.Index);
                            }
                            // The totals are recomputed because scene prices count toward the
                            // totals for 婚纱版 and 写真版.
                            GetCostSellingPrice();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        //3.赠送的场景 工具箱按钮
        protected override void btnToolbox3_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(CtvPak_Name.Text))
                {
                    MessageBoxCustom.Show("请选择套系名称！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // Type "0" opens the picker for scenes and "1" for gifts. The picked values are
                // scenery IDs, and that ID is stored as the product number of the row.
                PackagesGoods.FrmTheScenery frmPSearch = new PackagesGoods.FrmTheScenery();
                frmPSearch.Type = "0";
                frmPSearch.ShowDialog();
                // Picked scenes are looked up in the scenery table, not the product table, so the
                // name and prices come from the Tsc_ columns.
                BLL_ErpTheScenery Fcene = new BLL_ErpTheScenery();
                if (frmPSearch.ListArray.Count > 0)
                {
                    for (int i = 0; i < frmPSearch.ListArray.Count; i++)
                    {
                        // The ID is quoted like a text literal and escaped. Each picked value
                        // should match at most one scenery row.
                        DataTable dt = Fcene.GetList("ID='" + SqlText(frmPSearch.ListArray[i]) + "'", "ID desc").Tables[0];
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell cel = null;
                            cel = new DataGridViewTextBoxCell();
                            // As in the other toolboxes, ID 0 marks the row for insertion on the
                            // next save.
                            cel.Value = 0;
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            // The scenery ID goes into the product-number column. Save stores it
                            // in Pgm_ProductNumber, and Bind later joins on it to get the scene.
                            cel.Value = dt.Rows[j]["ID"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Tsc_Name"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = "1";
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Tsc_CostPrice"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = dt.Rows[j]["Tsc_SalesPrice"].ToString().Trim();
                            row.Cells.Add(cel);
                            dgv3.Rows.Add(row);

                        }
                    }
                }
                // The totals are refreshed so newly added scenes appear in the labels at once for
                // 婚纱版 and 写真版.
                GetCostSellingPrice();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        protected override void dgv3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv3.Rows.Count > 0)
            {
                // Same validation as dgv1, applied to the Pgm_Quantity3 column of dgv3.
                string quantity = dgv3.CurrentRow.Cells["Pgm_Quantity3"].Value.ToString();
                bool isNumber = Command_Validate.IsNumber(quantity);
                if (!isNumber)
                {
                    MessageBoxCustom.Show("只能输入纯数字！", "提示消息!", MessageBoxButtons.OK);
                    dgv3.CurrentRow.Cells["Pgm_Quantity3"].Value = "1";
                }
                else
                {
                    GetCostSellingPrice();
                }
            }
        }
        #endregion
        #region 4.赠送礼品
        //4.赠送礼品 删除按钮
        protected override void btnDelete4_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv4.Rows.Count > 0)
                {
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (dgv4.SelectedRows.Count > 0)
                        {
                            // Same flow as the other delete handlers, on dgv4 with its ID4 column.
                            int id = Convert.ToInt32(dgv4.Rows[dgv4.CurrentRow.Index].Cells["ID4"].Value.ToString());
                            if (id == 0)
                            {
                                dgv4.Rows.RemoveAt(dgv4.CurrentRow.Index);
                            }
                            if (id > 0)
                            {
                                BLL_ErpPackagesGiftMerchandise Packages = new BLL_ErpPackagesGiftMerchandise();
                                if (Packages.Delete(id))
                                {
                                    
                                }
                                // Gift rows carry no prices, so removing one leaves the totals
                                // unchanged even though GetCostSellingPrice runs next.
                                dgv4.Rows.RemoveAt(dgv4.CurrentRow.Index);
                            }
                            GetCostSellingPrice();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        //4.赠送礼品 工具箱按钮
        protected override void btnToolbox4_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(CtvPak_Name.Text))
                {
                    MessageBoxCustom.Show("请选择套系名称！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                PackagesGoods.FrmTheScenery frmPSearch = new PackagesGoods.FrmTheScenery();
                // Type "1" makes the same scenery picker list gifts. The picked values are still
                // treated as IDs in the scenery table.
                frmPSearch.Type = "1";
                frmPSearch.ShowDialog();
                BLL_ErpTheScenery Fcene = new BLL_ErpTheScenery();
                if (frmPSearch.ListArray.Count > 0)
                {
                    for (int i = 0; i < frmPSearch.ListArray.Count; i++)
                    {
                        // The gift is looked up in the scenery table by ID, so its name comes from
                        // Tsc_Name.
                        DataTable dt = Fcene.GetList("ID='" + SqlText(frmPSearch.ListArray[i]) + "'", "ID desc").Tables[0];
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell cel = null;
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = 0;
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            // The gift's ID is stored as its product number, and its name is later
                            // saved in Pgm_ProductName. Bind reads that name back without a join.
                            cel.Value = dt.Rows[j]["ID"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            // Only four cells are added because dgv4 has no price columns, which
                            // matches the four cells Bind adds.
                            cel.Value = dt.Rows[j]["Tsc_Name"].ToString().Trim();
                            row.Cells.Add(cel);
                            cel = new DataGridViewTextBoxCell();
                            cel.Value = "1";
                            row.Cells.Add(cel);
                            dgv4.Rows.Add(row);
                        }
                    }
                }
                // The recompute reads dgv1 to dgv3 only, so it can still surface a bad price in
                // another grid.
                GetCostSellingPrice();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        //4.赠送礼品 产品数量
        protected override void dgv4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv4.Rows.Count > 0)
            {
                // A valid quantity leaves the totals alone, because gift rows are never summed.
                string quantity = dgv4.CurrentRow.Cells["Pgm_Quantity4"].Value.ToString();
                bool isNumber = Command_Validate.IsNumber(quantity);
                if (!isNumber)
                {
                    MessageBoxCustom.Show("只能输入纯数字！", "提示消息!", MessageBoxButtons.OK);
                    // The reset to 1 shows the same message as the other grids. The empty else
                    // branch means nothing else runs here.
                    dgv4.CurrentRow.Cells["Pgm_Quantity4"].Value = "1";
                }
                else
                {
                }
            }
        }
        #endregion

        #region 5.是否相册类型
        //5.默认相册 删除按钮
        protected override void btnDelete5_Click(object sender, EventArgs e)
        {
        }
        //5.默认相册 工具箱按钮
        protected override void btnToolbox5_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// dgv5 is not loaded, summed or saved anywhere in this form, and its handlers are empty
        /// overrides.
        /// </summary>
        protected override void dgv5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// The totals are recomputed on every tab switch, so a bad price cell shows its error here
        /// too.
        /// </summary>
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception from the recompute, such as a price cell that doesn't parse, is shown
            // as a message instead of stopping the tab switch.
            try
            {
                // Recomputing on a tab switch also picks up quantity edits that are still
                // uncommitted elsewhere, once the grid commits them.
                GetCostSellingPrice();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Recomputes the cost and sale totals from the grids and writes them to lblCBJ and lblMJ
        /// with two decimals. Each row adds its unit price times its quantity; for example, cost
        /// 12.50 with quantity 3 adds 37.50. An empty or null price or quantity cell converts to
        /// zero, while text that is not a number throws.
        /// </summary>
        public void GetCostSellingPrice()
        {
            // All eight sums start at zero, so a grid with no rows adds nothing to the totals.
            decimal costprice1 = 0;
            decimal sellingprice1 = 0;
            decimal costprice2 = 0;
            decimal sellingprice2 = 0;
            decimal costprice3 = 0;
            decimal sellingprice3 = 0;
            decimal costprice4 = 0;
            decimal sellingprice4 = 0;
            // The first three grids are summed here; dgv4 carries no price columns, so gifts never
            // count toward the totals.
            if (dgv1.Rows.Count > 0)
            {
                // Each row is read through fixed column names. The price cells are in the fifth
                // and sixth positions that Bind and the toolboxes fill, and their text is parsed
                // with the current culture.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    // dgv1's columns have no suffix, while dgv2 and dgv3 use the suffixes 2 and 3.
                    // Renaming a column in the designer means changing these lookups as well.
                    costprice1 = costprice1 + (Convert.ToDecimal(dgv1.Rows[i].Cells["Prod_CostPrice"].Value) * Convert.ToDecimal(dgv1.Rows[i].Cells["Pgm_Quantity"].Value));
                    sellingprice1 = sellingprice1 + (Convert.ToDecimal(dgv1.Rows[i].Cells["Prod_SalesPrice"].Value) * Convert.ToDecimal(dgv1.Rows[i].Cells["Pgm_Quantity"].Value));
                }
            }
            // Gifted products in dgv2 are summed the same way. For example, cost 8.00 with
            // quantity 2 adds 16.00.
            if (dgv2.Rows.Count > 0)
            {
                for (int i = 0; i < dgv2.Rows.Count; i++)
                {
                    costprice2 = costprice2 + (Convert.ToDecimal(dgv2.Rows[i].Cells["Prod_CostPrice2"].Value) * Convert.ToDecimal(dgv2.Rows[i].Cells["Pgm_Quantity2"].Value));
                    sellingprice2 = sellingprice2 + (Convert.ToDecimal(dgv2.Rows[i].Cells["Prod_SalesPrice2"].Value) * Convert.ToDecimal(dgv2.Rows[i].Cells["Pgm_Quantity2"].Value));
                }
            }
            // The scene sums are computed every time, even though only 婚纱版 and 写真版 show them.
            if (dgv3.Rows.Count > 0)
            {
                for (int i = 0; i < dgv3.Rows.Count; i++)
                {
                    costprice3 = costprice3 + (Convert.ToDecimal(dgv3.Rows[i].Cells["Prod_CostPrice3"].Value) * Convert.ToDecimal(dgv3.Rows[i].Cells["Pgm_Quantity3"].Value));
                    sellingprice3 = sellingprice3 + (Convert.ToDecimal(dgv3.Rows[i].Cells["Prod_SalesPrice3"].Value) * Convert.ToDecimal(dgv3.Rows[i].Cells["Pgm_Quantity3"].Value));
                }
            }
            // Each business line the login holds overwrites both labels in turn, so when several
            // are held, the last matching entry in Versions decides which sums are shown.
            for (int i = 0; i < Versions.Count; i++)
            {
                BusinessType V = Versions[i];
                if (V.ToString() == BusinessType.婚纱版.ToString())
                {
                    // For 婚纱版 and 写真版, the totals are the sample products, gifted products and
                    // gifted scenes added together.
                    lblCBJ.Text = Convert.ToDecimal(costprice1 + costprice2 + costprice3).ToString("N2");
                    // "N2" adds group separators, so for example 1234.5 is shown as 1,234.50 under
                    // a culture that uses commas. btnSave1_Click parses this text back.
                    lblMJ.Text = Convert.ToDecimal(sellingprice1 + sellingprice2 + sellingprice3).ToString("N2");
                }
                if (V.ToString() == BusinessType.儿童版.ToString())
                {
                    // For 儿童版, the scene sums are left out and costprice4 and sellingprice4 are
                    // used instead. This method only ever initialises those two and never adds to
                    // them.
                    lblCBJ.Text = Convert.ToDecimal(costprice1 + costprice2 + costprice4).ToString("N2");
                    // With sums of 100 for dgv1, 50 for dgv2 and 30 for dgv3, 婚纱版 shows 180.00
                    // while 儿童版 shows 150.00.
                    lblMJ.Text = Convert.ToDecimal(sellingprice1 + sellingprice2 + sellingprice4).ToString("N2");
                }
                if (V.ToString() == BusinessType.写真版.ToString())
                {
                    // Same sums as 婚纱版. When Versions holds none of the three lines, neither label
                    // is written and both keep their previous text.
                    lblCBJ.Text = Convert.ToDecimal(costprice1 + costprice2 + costprice3).ToString("N2");
                    lblMJ.Text = Convert.ToDecimal(sellingprice1 + sellingprice2 + sellingprice3).ToString("N2");
                }
            }
        }
        protected override void btnSave1_Click(object sender, EventArgs e)
        {
            // Every error, including a parse failure partway through the grids, lands in the catch
            // below. Rows written before the failure stay in the database.
            try
            {
                // An empty name means no package is chosen, so there is nothing to attach items
                // to.
                if (string.IsNullOrEmpty(CtvPak_Name.Text))
                {
                    MessageBoxCustom.Show("请选择套系名称！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // A name with no package ID means Bind found no package for it. The name is
                // cleared so the user has to pick again.
                if (string.IsNullOrEmpty(txtPak_PackagesID.Text))
                {
                    MessageBoxCustom.Show(CtvPak_Name.Text + "     此类型无套系名称！请添加套系名称", "提示消息!", MessageBoxButtons.OK);
                    CtvPak_Name.Text = "";
                    return;
                }
                // lblCBJ holds the "N2" text written by GetCostSellingPrice, so the parse depends
                // on the current culture accepting its group separators, for example "1,234.50".
                decimal CBJ = Convert.ToDecimal(lblCBJ.Text);
                // The unit price box must hold a number. Empty or other text throws, and the catch
                // shows the error.
                decimal TXJ = Convert.ToDecimal(txtPak_UnitPrice.Text);
                // A price equal to the cost is rejected as well, so a package priced at 500.00
                // with costs of 500.00 can't be saved.
                if (TXJ <= CBJ)
                {
                    MessageBoxCustom.Show("套系价格必须大于商品成本价！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // This second lookup reads the class code and name of the package in
                // txtPak_PackagesID. The new rows and the updates below use those two values.
                BLL_ErpPackages CPackages = new BLL_ErpPackages();
                // The class code and package name are looked up again by package ID, so every new
                // row is stamped with the stored values rather than the tree text. If no package
                // matches, both stay empty strings.
                DataTable dtP = CPackages.GetList("Pak_PackagesID='" + SqlText(txtPak_PackagesID.Text) + "'", "ID desc").Tables[0];
                // Both default to empty strings, so new rows are still inserted with empty class
                // and name if the package row is gone.
                string packagesNumber = "";
                string packagesName = "";
                if (dtP.Rows.Count > 0)
                {
                    packagesNumber = dtP.Rows[0]["Pak_PackagesClass"].ToString();
                    packagesName = dtP.Rows[0]["Pak_Name"].ToString();
                    
                }
                // A row whose ID is 0 was added on this screen since the last Bind and gets
                // inserted. A row with a positive ID already exists and only has its quantity and
                // package name written back. The same rule holds for all four grids.
                if (dgv1.Rows.Count > 0)
                {
                    // Rows are saved one by one with separate calls. An exception on one row
                    // leaves the rows before it saved and those after it not.
                    for (int i = 0; i < dgv1.Rows.Count; i++)
                    {
                        // The ID cell decides insert or update. A negative value matches neither
                        // branch, and such a row is skipped.
                        int id = Convert.ToInt32(dgv1.Rows[i].Cells["ID"].Value.ToString());
                        string proNum = dgv1.Rows[i].Cells["Pgm_ProductNumber"].Value.ToString();
                        // Pgm_ProductName is the name of the third dgv1 column, which Bind fills
                        // from Prod_Name and the toolbox fills from the product table.
                        string proName = dgv1.Rows[i].Cells["Pgm_ProductName"].Value.ToString();
                        // The quantity must parse as an Int32. Text such as 2.5 throws here even
                        // if the totals could be computed from it.
                        int quantity = Convert.ToInt32(dgv1.Rows[i].Cells["Pgm_Quantity"].Value.ToString());

                        // Pgm_GiveType 0 marks a sample product. The give types 0 to 3 must match
                        // the filters Bind uses to sort rows back into dgv1 to dgv4.
                        if (id == 0)
                        {
                            // A new business object and model are made for each row, so no state
                            // carries over from the row before.
                            BLL_ErpPackagesGiftMerchandise CPGM = new BLL_ErpPackagesGiftMerchandise();
                            Model_ErpPackagesGiftMerchandise MPGM = new Model_ErpPackagesGiftMerchandise();
                            // The stage fields are set to empty strings, not left null, for each
                            // of the four give types.
                            MPGM.Pgm_GiveType = 0;
                            MPGM.Pgm_ProductNumber = proNum;
                            MPGM.Pgm_Quantity = quantity;
                            MPGM.Pgm_StageNumber = "";
                            MPGM.Pgm_ProductName = proName;
                            MPGM.Pgm_StageName = "";
                            MPGM.Pgm_PackagesNumber = packagesNumber;
                            MPGM.Pgm_PackagesName = packagesName;
                            // The package code comes from the text box, while the package number
                            // and name come from the lookup above.
                            MPGM.Pgm_PackagesCode = txtPak_PackagesID.Text;

                            if (CPGM.Add(MPGM))
                            {
                                
                            }
                        }
                        if (id > 0)
                        {
                            // Only the ID, the quantity and the package name are set on the model.
                            // The exclusion list below keeps the other columns from being written.
                            BLL_ErpPackagesGiftMerchandise CPGM = new BLL_ErpPackagesGiftMerchandise();
                            Model_ErpPackagesGiftMerchandise MPGM = new Model_ErpPackagesGiftMerchandise();
                            // The stored row is read back only to copy its ID. If it has since
                            // been deleted, Rows[0] throws, and the save stops with the remaining
                            // rows left unsaved.
                            DataTable dt = CPGM.GetList("ID=" + id, "ID desc").Tables[0];
                            MPGM.ID = Convert.ToInt32(dt.Rows[0]["ID"]);
                            MPGM.Pgm_Quantity = quantity;
                            MPGM.Pgm_PackagesName = packagesName;
                            // The fourth argument lists the columns Update leaves out, so only
                            // Pgm_Quantity and Pgm_PackagesName can change on an existing row.
                            if (CPGM.Update(MPGM, "ID", "=", "ID,Pgm_GiveType,Pgm_ProductNumber,Pgm_PackagesNumber,Pgm_StageNumber,Pgm_ProductName,Pgm_StageName,Pgm_PackagesCode"))
                            {
                                
                            }
                        }
                    }
                }

                if (dgv2.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv2.Rows.Count; i++)
                    {
                        // dgv2's cells are read through the names with the suffix 2. Otherwise
                        // this loop matches the one for dgv1.
                        int id = Convert.ToInt32(dgv2.Rows[i].Cells["ID2"].Value.ToString());
                        string proNum = dgv2.Rows[i].Cells["Pgm_ProductNumber2"].Value.ToString();
                        string proName = dgv2.Rows[i].Cells["Pgm_ProductName2"].Value.ToString();
                        int quantity = Convert.ToInt32(dgv2.Rows[i].Cells["Pgm_Quantity2"].Value.ToString());
                        
                        // Pgm_GiveType 1 marks a gifted product; Bind reloads these rows into
                        // dgv2.
                        if (id == 0)
                        {
                            BLL_ErpPackagesGiftMerchandise CPGM = new BLL_ErpPackagesGiftMerchandise();
                            Model_ErpPackagesGiftMerchandise MPGM = new Model_ErpPackagesGiftMerchandise();
                            // Give type 1 sends this row back to dgv2 on the next Bind.
                            MPGM.Pgm_GiveType = 1;
                            MPGM.Pgm_ProductNumber = proNum;
                            MPGM.Pgm_Quantity = quantity;
                            MPGM.Pgm_PackagesNumber = packagesNumber;
                            MPGM.Pgm_StageNumber = "";
                            MPGM.Pgm_ProductName = proName;
                            MPGM.Pgm_PackagesName = packagesName;
                            MPGM.Pgm_StageName = "";
                            MPGM.Pgm_PackagesCode = txtPak_PackagesID.Text;
                            if (CPGM.Add(MPGM))
                            {
                                
                            }
                        }
                        if (id > 0)
                        {
                            BLL_ErpPackagesGiftMerchandise CPGM = new BLL_ErpPackagesGiftMerchandise();
                            Model_ErpPackagesGiftMerchandise MPGM = new Model_ErpPackagesGiftMerchandise();
                            // As for dgv1, the stored row is read back by ID before the update,
                            // and only its quantity and package name change.
                            DataTable dt = CPGM.GetList("ID=" + id, "ID desc").Tables[0];
                            MPGM.ID = Convert.ToInt32(dt.Rows[0]["ID"]);
                            MPGM.Pgm_Quantity = quantity;
                            MPGM.Pgm_PackagesName = packagesName;
                            if (CPGM.Update(MPGM, "ID", "=", "ID,Pgm_GiveType,Pgm_ProductNumber,Pgm_PackagesNumber,Pgm_StageNumber,Pgm_ProductName,Pgm_StageName,Pgm_PackagesCode"))
                            {
                                
                            }
                        }
                    }
                }
                // Scene rows go through the same insert-or-update rule. They are stored in the
                // same table as the products, told apart only by give type.
                if (dgv3.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv3.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dgv3.Rows[i].Cells["ID3"].Value.ToString());
                        string proNum = dgv3.Rows[i].Cells["Pgm_ProductNumber3"].Value.ToString();
                        string proName = dgv3.Rows[i].Cells["Pgm_ProductName3"].Value.ToString();
                        // A scene's quantity must also be a whole number for this parse to
                        // succeed.
                        int quantity = Convert.ToInt32(dgv3.Rows[i].Cells["Pgm_Quantity3"].Value.ToString());
                        // Pgm_GiveType 2 marks a gifted scene. The product-number column holds the
                        // scene ID here, as filled in by btnToolbox3_Click.
                        if (id == 0)
                        {
                            BLL_ErpPackagesGiftMerchandise CPGM = new BLL_ErpPackagesGiftMerchandise();
                            Model_ErpPackagesGiftMerchandise MPGM = new Model_ErpPackagesGiftMerchandise();
                            // Give type 2 is what Bind's scenery view filters on to refill dgv3.
                            MPGM.Pgm_GiveType = 2;
                            MPGM.Pgm_ProductNumber = proNum;
                            MPGM.Pgm_Quantity = quantity;
                            MPGM.Pgm_PackagesNumber = packagesNumber;
                            MPGM.Pgm_StageNumber = ""; 
                            MPGM.Pgm_ProductName = proName;
                            MPGM.Pgm_PackagesName = packagesName;
                            MPGM.Pgm_StageName = "";
                            MPGM.Pgm_PackagesCode = txtPak_PackagesID.Text;

                            if (CPGM.Add(MPGM))
                            {
                                

                            }
                        }
                        if (id > 0)
                        {
                            BLL_ErpPackagesGiftMerchandise CPGM = new BLL_ErpPackagesGiftMerchandise();
                            Model_ErpPackagesGiftMerchandise MPGM = new Model_ErpPackagesGiftMerchandise();
                            // The update writes only the quantity and the package name. The scene
                            // ID kept in Pgm_ProductNumber is in the exclusion list.
                            DataTable dt = CPGM.GetList("ID=" + id, "ID desc").Tables[0];
                            MPGM.ID = Convert.ToInt32(dt.Rows[0]["ID"]);
                            MPGM.Pgm_Quantity = quantity;
                            MPGM.Pgm_PackagesName = packagesName;
                            if (CPGM.Update(MPGM, "ID", "=", "ID,Pgm_GiveType,Pgm_ProductNumber,Pgm_PackagesNumber,Pgm_StageNumber,Pgm_ProductName,Pgm_StageName,Pgm_PackagesCode"))
                            {
                                

                            }
                        }
                    }
                }
                // Gift rows are saved last. dgv4 has no price cells, but its ID, number, name and
                // quantity columns follow the same naming with the suffix 4.
                if (dgv4.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv4.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dgv4.Rows[i].Cells["ID4"].Value.ToString());
                        string proNum = dgv4.Rows[i].Cells["Pgm_ProductNumber4"].Value.ToString();
                        string proName = dgv4.Rows[i].Cells["Pgm_ProductName4"].Value.ToString();
                        // Gift quantities are validated by dgv4_CellValueChanged, and this parse
                        // still throws on anything that is not a whole number.
                        int quantity = Convert.ToInt32(dgv4.Rows[i].Cells["Pgm_Quantity4"].Value.ToString());
                        // Pgm_GiveType 3 marks a gift. Bind reads its name from Pgm_ProductName,
                        // so the name saved here is the one shown later.
                        if (id == 0)
                        {
                            BLL_ErpPackagesGiftMerchandise CPGM = new BLL_ErpPackagesGiftMerchandise();
                            Model_ErpPackagesGiftMerchandise MPGM = new Model_ErpPackagesGiftMerchandise();
                            // Give type 3 is what Bind filters on to refill dgv4 from the base
                            // table.
                            MPGM.Pgm_GiveType = 3;
                            MPGM.Pgm_ProductNumber = proNum;
                            MPGM.Pgm_Quantity = quantity;
                            MPGM.Pgm_PackagesNumber = packagesNumber;
                            MPGM.Pgm_StageNumber = "";
                            MPGM.Pgm_ProductName = proName;
                            MPGM.Pgm_PackagesName = packagesName;
                            MPGM.Pgm_StageName = "";
                            MPGM.Pgm_PackagesCode = txtPak_PackagesID.Text;

                            if (CPGM.Add(MPGM))
                            {
                                

                            }
                        }
                        if (id > 0)
                        {
                            BLL_ErpPackagesGiftMerchandise CPGM = new BLL_ErpPackagesGiftMerchandise();
                            Model_ErpPackagesGiftMerchandise MPGM = new Model_ErpPackagesGiftMerchandise();
                            // As in the other grids, only the quantity and the package name are
                            // updated on an existing gift row.
                            DataTable dt = CPGM.GetList("ID=" + id, "ID desc").Tables[0];
                            MPGM.ID = Convert.ToInt32(dt.Rows[0]["ID"]);
                            MPGM.Pgm_Quantity = quantity;
                            MPGM.Pgm_PackagesName = packagesName;
                            if (CPGM.Update(MPGM, "ID", "=", "ID,Pgm_GiveType,Pgm_ProductNumber,Pgm_PackagesNumber,Pgm_StageNumber,Pgm_ProductName,Pgm_StageName,Pgm_PackagesCode"))
                            {
                                

                            }
                        }
                    }
                }

                // The success message appears once every grid has been processed without an
                // exception. The results of Add and Update are not checked before it.
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                // Rebinding replaces the rows whose ID is 0 with the stored rows and their new
                // IDs, so a second save does not insert the same items again.
                Bind();
                // The totals are recomputed from the rows that Bind just reloaded.
                GetCostSellingPrice();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnProductSet_Click(object sender, EventArgs e)
        {
            try
            {
                // The package dialog opens modally. After it returns, the tree is rebuilt so that
                // new or renamed packages appear.
                Software.MainBusiness.InitialSet.FrmPackagesSet frmp = new Software.MainBusiness.InitialSet.FrmPackagesSet();
                // Only an OK result from the package dialog resets the screen. The tree is rebuilt
                // and the Shown handler is rerun to clear the fields and reapply the tabs and
                // rights.
                if (frmp.ShowDialog() == DialogResult.OK)
                {
                    CtvPak_Name.Text = "";
                    // The labels are zeroed by hand because the Shown handler doesn't touch them
                    // and GetCostSellingPrice isn't called here.
                    lblCBJ.Text = "0.00";
                    lblMJ.Text = "0.00";
                    // Shown calls GetSeriesName again, so the tree is built twice on this path.
                    // The second build replaces the first.
                    GetSeriesName();
                    // The click's sender and arguments are passed on. The Shown override doesn't
                    // use them.
                    FrmPackagesGoodsSet_Shown(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 获取套系名称信息
        /// </summary>
        public void GetSeriesName()
        {
            // Clearing first means each call replaces the whole tree rather than adding to it.
            this.CtvPak_Name.TreeView.Nodes.Clear();
            BLL_ErpSystemCategory cls = new BLL_ErpSystemCategory();
            DataTable dt = new DataTable();
            // The top-level rows are the categories whose parent ID is 5. If there are none, the
            // tree stays empty.
            DataTable dtPT = cls.GetList("Sc_ClassParentID='5'", "ID desc").Tables[0];
            if (dtPT.Rows.Count > 0)
            {
                TreeNode node = null;
                for (int i = 0; i < dtPT.Rows.Count; i++)
                {
                    // The row's ID is put into the filter without quotes. It comes from the
                    // category table, not from user input.
                    dt = cls.GetList("Sc_ClassParentID=" + dtPT.Rows[i]["ID"].ToString(), "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // When a category has children, only its newest child by ID becomes the
                        // node. For example, with children 12 and 15, child 15 is used and child
                        // 12 is not shown.
                        node = new TreeNode(dt.Rows[0]["Sc_ClassName"].ToString());
                        node.Tag = dt.Rows[0]["Sc_ClassCode"].ToString();
                        // A node's children are the packages whose class code matches the chosen
                        // category's code.
                        CreateTreeViewShop(node.Nodes, dt.Rows[0]["Sc_ClassCode"].ToString());
                    }
                    else
                    {
                        // A category with no children becomes the node itself, and its own class
                        // code is used for the package lookup.
                        node = new TreeNode(dtPT.Rows[i]["Sc_ClassName"].ToString());
                        node.Tag = dtPT.Rows[i]["Sc_ClassCode"].ToString();
                        CreateTreeViewShop(node.Nodes, dtPT.Rows[i]["Sc_ClassCode"].ToString());
                    }
                    // Exactly one node is added for each top-level category, whichever branch
                    // built it.
                    this.CtvPak_Name.TreeView.Nodes.Add(node);
                }
            }
        }
        /// <summary>
        /// 根据套系类别获得子节点
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        private void CreateTreeViewShop(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty class code adds no children, so that category node is left without
            // packages.
            if (ClassCode != "")
            {
                BLL_ErpPackages Packages = new BLL_ErpPackages();
                // Packages are limited to the current login's shop, so packages of other shops
                // never appear in the tree.
                DataTable dt = Packages.GetList("Pak_PackagesClass='" + SqlText(ClassCode) + "' and Pak_DividedShop='" + SqlText(SuccessfulLogin.GetCompanyInfoID()) + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    TreeNode node;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        node = new TreeNode();
                        node.Text = dt.Rows[i]["Pak_Name"].ToString();
                        // The Tag holds the class code, not the package ID. Bind later finds the
                        // package by the node's text, its Pak_Name.
                        node.Tag = dt.Rows[i]["Pak_PackagesClass"].ToString();
                        nodes.Add(node);
                    }
                }
            }
        }

        /// <summary>
        /// The body is empty. Shown calls it, and the call has no effect.
        /// </summary>
        public void GetShootingNumber()
        {
        }
    }
}
