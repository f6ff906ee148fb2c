/*
 * Product picker dialog that builds a category tree, lists the products of a chosen category, and
 * collects the user's picks. On show, LoadType chooses which root categories become top-level tree
 * nodes, and each one gets its direct children from a cached table of all categories. Choosing a
 * tree node, or searching by name, fills the product grid with enabled products only. Moving a
 * product in adds its name to lstSelected and its first-column value to the hidden public listbox
 * at the same index. Removing an item deletes that index from both lists. OK copies the selected
 * names into listArray and closes, so listArray and listbox hold the result afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.BLL;
using System.Collections;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    public class ToolboxSamllForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.ToolboxSamllForm
    {
        #region 属性
        /// <summary>
        /// 加载类型
        /// </summary>
        private string _loadtype;
        /// <summary>
        /// Never shown on the form: it holds the first grid column (Prod_Number, as BindingData
        /// fills it) for each lstSelected entry at the same index, so the two lists must always be
        /// changed together.
        /// </summary>
        public ListBox listbox = new ListBox();
        /// <summary>
        /// Filled only by btnOK_Click, with the product names from lstSelected as strings.
        /// </summary>
        public ArrayList listArray = new ArrayList();
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        /// <summary>
        /// Cache of all category rows, loaded on the first CreateTreeViewDepartmentUser call and
        /// reused for every later node.
        /// </summary>
        private DataTable ustbl = new DataTable();
        /// <summary>
        /// Must be set before the form is shown, because the Shown handler and btnQuery_Click
        /// compare it by exact string.
        /// </summary>
        public string LoadType
        {
            set { _loadtype = value; }
            get { return _loadtype; }
        }
        #endregion
        #region 事件

        /// <summary>
        /// 工具箱窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ToolboxSamllForm_Shown(object sender, EventArgs e)
        {
            DataTable tblprodclass = new DataTable();
            // Only this exact value takes the two-step root lookup; any other value, including
            // null, takes the else branch.
            if (LoadType == "套系包含商品")
            {
                // Finds the root row by a fixed class code; its children, not the root itself,
                // become the top-level nodes.
                tblprodclass = scbll.GetList("Sc_ClassCode = 'AAAAAAA'", "ID desc").Tables[0];
                
                if (tblprodclass.Rows.Count > 0)
                {
                    // Quotes are doubled so the ID cannot break the filter string; only the first
                    // matching root row is used.
                    tblprodclass = scbll.GetList("Sc_ClassParentID='" + tblprodclass.Rows[0]["ID"].ToString().Trim().Replace("'", "''") + "'",
                  "ID desc").Tables[0];
                    if (tblprodclass.Rows.Count > 0)
                    {
                        TreeNode node = null;
                        for (int i = 0; i < tblprodclass.Rows.Count; i++)
                        {
                            node = new TreeNode();
                            node.Text = tblprodclass.Rows[i]["Sc_ClassName"].ToString();
                            node.Tag = tblprodclass.Rows[i]["Sc_ClassCode"].ToString();
                            // Name holds the row ID and Tag holds the class code; the tree change
                            // handler builds its product filter from Tag.
                            node.Name = tblprodclass.Rows[i]["ID"].ToString();
                            // The row ID is passed as the parent value that child rows match on
                            // Sc_ClassParentID, so each node gets only its direct children and no
                            // deeper levels.
                            CreateTreeViewDepartmentUser(node.Nodes, tblprodclass.Rows[i]["ID"].ToString());
                            cmbtreevProd_Class.TreeView.Nodes.Add(node);
                        }
                    }
                }
                else
                {
                    MessageBoxCustom.Show("套系商品不存在，数据库可能存在损坏！", "提示消息!", MessageBoxButtons.OK);
                }
            }
            else
            {
                // In this branch the rows carrying the fixed class code become top-level nodes
                // themselves, unlike the branch above, which uses the root's children.
                tblprodclass = scbll.GetList("Sc_ClassCode = 'BEBADABBEEEGAEGFG'", "ID desc").Tables[0];
                if (tblprodclass.Rows.Count > 0)
                {
                    TreeNode node = null;
                    for (int i = 0; i < tblprodclass.Rows.Count; i++)
                    {
                        node = new TreeNode();
                        node.Text = tblprodclass.Rows[i]["Sc_ClassName"].ToString();
                        node.Tag = tblprodclass.Rows[i]["Sc_ClassCode"].ToString();
                        node.Name = tblprodclass.Rows[i]["ID"].ToString();
                        CreateTreeViewDepartmentUser(node.Nodes, tblprodclass.Rows[i]["ID"].ToString());
                        cmbtreevProd_Class.TreeView.Nodes.Add(node);
                    }
                }
                else
                {
                    MessageBoxCustom.Show("服务商品不存在，数据库可能存在损坏！", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        private void CreateTreeViewDepartmentUser(System.Windows.Forms.TreeNodeCollection nodes, string ClassCode)
        {
            // An empty parent ID adds no children.
            if (ClassCode != "")
            {
                // The table is fetched lazily; if the category table is empty, it is fetched again
                // on every call.
                if (ustbl.Rows.Count <= 0)
                {
                    ustbl = scbll.GetAllList("ID desc").Tables[0];
                }

                // The filter runs in memory on the cached rows, so building the tree costs one
                // database read in total, not one per node.
                DataRow[] dr = ustbl.Select("Sc_ClassParentID='" + ClassCode + "'");

                if (dr.Length > 0)
                {
                    TreeNode nd;
                    for (int i = 0; i < dr.Length; i++)
                    {
                        nd = new TreeNode();
                        nd.Text = dr[i]["Sc_ClassName"].ToString();
                        nd.Tag = dr[i]["Sc_ClassCode"].ToString();
                        nd.Name = dr[i]["ID"].ToString();
                        // Child nodes are added without recursing, so the tree is at most two
                        // levels deep.
                        nodes.Add(nd);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the grid, then adds one row per enabled product with five cells in column order:
        /// number, name, sales price, special price and the retail flag as text.
        /// </summary>
        private void BindingData(DataTable tbl)
        {
            //clear
            dgvErpProduct.Rows.Clear();

            if (tbl.Rows.Count > 0)
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    // Disabled products are skipped, so the grid can have fewer rows than the
                    // table; bool.Parse throws when the value is not True or False, for example
                    // when a null field gives an empty string.
                    if (bool.Parse(tbl.Rows[i]["Prod_IsEnabled"].ToString().Trim()) == true)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell dgvCell = null;
                        dgvCell = new DataGridViewTextBoxCell();
                        dgvCell.Value = tbl.Rows[i]["Prod_Number"].ToString().Trim();
                        row.Cells.Add(dgvCell);
                        dgvCell = new DataGridViewTextBoxCell();
                        dgvCell.Value = tbl.Rows[i]["Prod_Name"].ToString().Trim();
                        row.Cells.Add(dgvCell);
                        dgvCell = new DataGridViewTextBoxCell();
                        dgvCell.Value = tbl.Rows[i]["Prod_SalesPrice"].ToString().Trim();
                        row.Cells.Add(dgvCell);
                        dgvCell = new DataGridViewTextBoxCell();
                        dgvCell.Value = tbl.Rows[i]["Prod_SpecialPrice"].ToString().Trim();
                        row.Cells.Add(dgvCell);
                        dgvCell = new DataGridViewTextBoxCell();
                        if (bool.Parse(tbl.Rows[i]["Prod_IsRetail"].ToString().Trim()) == true)
                        {
                            dgvCell.Value = "能";
                        }
                        else
                        {
                            dgvCell.Value = "不能";
                        }
                        row.Cells.Add(dgvCell);
                        dgvErpProduct.Rows.Add(row);
                    }
                }
            }
        }
        /// <summary>
        ///要显示的商品节点修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbtreevProd_Class_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                string strsql;
                // The filter covers the chosen class and each direct child: a node tagged X with
                // children Y and Z gives Prod_Class ='X' or Prod_Class = 'Y' or Prod_Class = 'Z'.
                strsql = "Prod_Class ='" + e.Node.Tag.ToString().Trim().Replace("'", "''") + "'";
                if (e.Node.Nodes.Count > 0)
                {
                    foreach (TreeNode node in e.Node.Nodes)
                    {
                        if (node.Tag != null)
                        {
                            if (strsql == "")
                            {
                                strsql = strsql + "Prod_Class = '" + node.Tag.ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                // Children with a null Tag are left out of the filter.
                                strsql = strsql + " or Prod_Class = '" + node.Tag.ToString().Trim().Replace("'", "''") + "'";
                            }

                        }
                    }
                }

                OBLERIX.BLL.BaseBLL.BaseBLL_ErpProduct bllprod = new OBLERIX.BLL.BaseBLL.BaseBLL_ErpProduct();
                BindingData(bllprod.GetList(strsql, "ID desc").Tables[0]);
            }

        }
        /// <summary>
        /// 移入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnMovedInto_Click(object sender, EventArgs e)
        {
            // Nothing is moved when the product grid is empty.
            if (dgvErpProduct.Rows.Count > 0)
            {
                bool isNew = true;
                if (lstSelected.Items.Count > 0)
                {
                    for (int i = 0; i < lstSelected.Items.Count; i++)
                    {
                        // Duplicates are found by comparing the trimmed product name (Column2),
                        // not the number, so two products with the same name cannot both be
                        // picked.
                        if (lstSelected.Items[i].ToString().Trim() == dgvErpProduct.CurrentRow.Cells["Column2"].Value.ToString().Trim())
                        {
                            isNew = false;
                        }
                    }
                }

                if (isNew == true)
                {
                    // Both lists get an entry together so that index i in lstSelected matches
                    // index i in listbox; the removal handlers depend on this.
                    lstSelected.Items.Add(dgvErpProduct.CurrentRow.Cells["Column2"].Value);
                    listbox.Items.Add(dgvErpProduct.CurrentRow.Cells["Column1"].Value);

                }
                else
                {
                    MessageBoxCustom.Show("此商品已经有选中过", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// 商品双击事件移入选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvErpProduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // CurrentRow is null when the grid is empty, so it is checked before the Rows.Count
            // check below is reached.
            if (dgvErpProduct.CurrentRow != null && dgvErpProduct.CurrentCell != null && dgvErpProduct.CurrentRow.Index != -1 && dgvErpProduct.CurrentCell.ColumnIndex != -1)
            {
                if (dgvErpProduct.Rows.Count > 0)
                {
                    //判断是否已经在在lstSelected
                    #region
                    bool isNew = true;

                    if (lstSelected.Items.Count > 0)
                    {
                        for (int i = 0; i < lstSelected.Items.Count; i++)
                        {
                            if (lstSelected.Items[i].ToString().Trim() == dgvErpProduct.CurrentRow.Cells["Column2"].Value.ToString().Trim())
                            {
                                isNew = false;
                            }
                        }
                    }

                    #endregion

                    if (isNew == true)
                    {
                        lstSelected.Items.Add(dgvErpProduct.CurrentRow.Cells["Column2"].Value);
                        listbox.Items.Add(dgvErpProduct.CurrentRow.Cells["Column1"].Value);

                    }
                    else
                    {
                        MessageBoxCustom.Show("此商品已经有选中过", "提示消息!", MessageBoxButtons.OK);
                    }

                }
                // Clears the highlight after each double-click, whether or not the product was
                // added.
                dgvErpProduct.ClearSelection();
            }
        }
        /// <summary>
        /// 移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRemoved_Click(object sender, EventArgs e)
        {
            if (lstSelected.Items.Count > 0)
            {
                // SelectedIndex is -1 when nothing is selected, and then nothing is removed.
                int index = lstSelected.SelectedIndex;
                if (index >= 0)
                {
                    lstSelected.Items.RemoveAt(index);
                    // The same index is removed from listbox so that the two lists stay aligned.
                    listbox.Items.RemoveAt(index);
                }


            }
        }

        /// <summary>
        /// Double-clicking an item removes it the same way the remove button does, from both
        /// parallel lists.
        /// </summary>
        protected override void lstSelected_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstSelected.Items.Count > 0)
            {
                if (lstSelected.SelectedIndex >= 0)
                {
                    int index = lstSelected.SelectedIndex;

                    lstSelected.Items.RemoveAt(index);
                    listbox.Items.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // A blank search box does nothing and leaves the current grid as it is.
            if (txtQueryCriteria.Text.Trim() != "")
            {
                dgvErpProduct.Rows.Clear();
                string classcode="";
                // For any load type other than the package value, the search is restricted to the
                // service class code; in package mode an empty class code is passed.
                if (LoadType != "套系包含商品")
                {
                    classcode="BEBADABBEEEGAEGFG";
                }
                BLL_ErpProduct bllprod = new BLL_ErpProduct();
                BindingData(bllprod.SelectProductName(txtQueryCriteria.Text.Trim(),classcode).Tables[0]);
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected the form stays open; otherwise the names (not the numbers held
            // in listbox) are appended to listArray before closing.
            if (lstSelected.Items.Count > 0)
            {
                for (int i = 0; i < lstSelected.Items.Count; i++)
                {
                    listArray.Add(lstSelected.Items[i].ToString());
                }
                this.Close();
            }
            else
            {
                MessageBoxCustom.Show("请选中商品", "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion


    }
}
