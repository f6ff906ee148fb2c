/*
 * Lists products in a grid and edits one product at a time in the fields beside it. When the form
 * is shown, it builds two category trees, one for editing and one for filtering, from the system
 * categories under a fixed parent code. It also fills the unit list, binds the grid and proposes a
 * new product number. The grid's selection decides what saving does: with no selected row it adds
 * a product, and with a selected row it updates that row's record by ID. The category and unit
 * buttons open FrmSystemSet and rebind only when that dialog reports a change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 商品设置：商品（tb_ErpProduct）的列表与录入。表格中没有选中行时保存为新增，选中一行时保存为修改该行。
    /// 新商品的库存为 0，采购验收后增加。
    /// </summary>
    public class FrmProductSet : OBLERIX.Software.UI.InitialSet.FrmProductSet
    {
        /// <summary>商品类别、商品单位在系统类别中的上级编号</summary>
        private const string ProductClassCode = "AAAAAAA";
        private const string ProductUnitCode = "AAASPDW";

        public FrmProductSet()
        {
        }

        /// <summary>把上级编号为 code 的类别逐层填进下拉树，节点的 Tag 为类别编号</summary>
        public static void BindClassTree(ComboBoxTreeViewEx tree, string code)
        {
            // Text and Tag are cleared along with the nodes, so a rebuilt tree keeps no selection
            // that points at a category that may have been removed.
            tree.Nodes.Clear();
            tree.Text = "";
            tree.Tag = null;
            BLL_ErpSystemCategory category = new BLL_ErpSystemCategory();
            // If no category has this code, Rows[0] throws. If several categories share it, "ID
            // desc" makes Rows[0] the one with the highest ID.
            DataTable root = category.GetList("Sc_ClassCode='" + code + "'", "ID desc").Tables[0];
            // The matched category itself is not added, so its children become the top-level
            // nodes.
            AddClassNodes(category, tree.Nodes, Convert.ToInt32(root.Rows[0]["ID"]));
        }

        /// <summary>
        /// Walks the tree depth first with one query per node, newest ID first. Tag holds the
        /// category code, not its ID, and that code is what a product stores in Prod_Class and what
        /// bind filters on.
        /// </summary>
        private static void AddClassNodes(BLL_ErpSystemCategory category, TreeNodeCollection nodes, int parentID)
        {
            foreach (DataRow row in category.GetList("Sc_ClassParentID=" + parentID, "ID desc").Tables[0].Rows)
            {
                TreeNode node = nodes.Add(row["Sc_ClassName"].ToString().Trim());
                node.Tag = row["Sc_ClassCode"].ToString().Trim();
                AddClassNodes(category, node.Nodes, Convert.ToInt32(row["ID"]));
            }
        }

        /// <summary>
        /// The trees are built before bind because bind reads CtvSelect, which is still empty at
        /// that point and so applies no category filter.
        /// </summary>
        protected override void FrmProductSet_Shown(object sender, EventArgs e)
        {
            try
            {
                BindClassTree(CtvProd_Class, ProductClassCode);
                BindClassTree(CtvSelect, ProductClassCode);
                BindUnit();
                bind();
                // bind leaves no row selected, so the form opens ready to add under this number.
                txtProd_Number.Text = BLL_ErpProduct.GetNewProdNumber();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Fills the unit list from the categories under the unit parent code. As with the trees,
        /// Rows[0] throws if that parent is missing.
        /// </summary>
        private void BindUnit()
        {
            BLL_ErpSystemCategory category = new BLL_ErpSystemCategory();
            DataTable root = category.GetList("Sc_ClassCode='" + ProductUnitCode + "'", "ID desc").Tables[0];
            DataTable units = category.GetList("Sc_ClassParentID=" + root.Rows[0]["ID"], "ID desc").Tables[0];
            DataRow blank = units.NewRow();
            blank["Sc_ClassName"] = "";
            // A blank row at index 0 lets a product have no unit, and btnAdd_Click selects it
            // through SelectedIndex = 0.
            units.Rows.InsertAt(blank, 0);
            cmbProd_Unit.DataSource = units;
            cmbProd_Unit.DisplayMember = "Sc_ClassName";
            // The value member is the name, so a product stores the unit's name, not its ID.
            cmbProd_Unit.ValueMember = "Sc_ClassName";
        }

        /// <summary>商品列表：按上架/下架与所选类别筛选</summary>
        public void bind()
        {
            // Every call reloads all products and filters them in the DataView.
            DataView products = new BLL_ErpProduct().View_tb_ErpProduct("").Tables[0].DefaultView;
            // Starting with "1 = 1" lets each condition begin with " and ". For example, with
            // radShelves checked and no category chosen, the filter is "1 = 1 and
            // Prod_IsEnabledName = '上架'".
            string filter = "1 = 1";
            if (!radAll.Checked)
            {
                filter += " and Prod_IsEnabledName = '" + (radShelves.Checked ? "上架" : "下架") + "'";
            }
            // Both Text and Tag are needed, and BindClassTree clears both, so a freshly built
            // filter tree filters nothing.
            if (CtvSelect.Text.Trim() != "" && CtvSelect.Tag != null)
            {
                // Quotes are doubled so the code stays inside the string literal.
                filter += " and Prod_Class = '" + CtvSelect.Tag.ToString().Replace("'", "''") + "'";
            }
            products.RowFilter = filter;
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = products;
            // btnSave_Click chooses between add and update by SelectedRows.Count, so clearing the
            // selection here puts the form back into add mode.
            dgv.ClearSelection();
        }

        protected override void radAll_Click(object sender, EventArgs e)
        {
            bind();
        }

        protected override void radShelves_Click(object sender, EventArgs e)
        {
            bind();
        }

        protected override void radTheShelves_Click(object sender, EventArgs e)
        {
            bind();
        }

        /// <summary>
        /// Choosing a node in the filter tree reruns bind with that node's code.
        /// </summary>
        protected override void CtvSelect_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            bind();
        }

        /// <summary>在系统类别中设置 code 之下的类别，确定后返回 true</summary>
        private static bool SetCategory(string code)
        {
            // FrmSystemSet shows only the subtree whose code equals TypeName when Version is not
            // empty. Its FormClosed handler sets DialogResult.OK after any add, update or delete,
            // so a true result means the categories changed.
            FrmSystemSet set = new FrmSystemSet();
            set.TypeName = code;
            set.Version = "Version";
            return set.ShowDialog() == DialogResult.OK;
        }

        protected override void btnSet_Click(object sender, EventArgs e)
        {
            // Both trees are rebuilt because they read the same categories.
            if (SetCategory(ProductClassCode))
            {
                BindClassTree(CtvProd_Class, ProductClassCode);
                BindClassTree(CtvSelect, ProductClassCode);
            }
        }

        protected override void btnUnit_Click(object sender, EventArgs e)
        {
            if (SetCategory(ProductUnitCode))
            {
                BindUnit();
            }
        }

        protected override void txtProd_CostPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtProd_CostPrice, e);
        }

        protected override void txtProd_SalesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtProd_SalesPrice, e);
        }

        protected override void txtProd_PurchasePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtProd_PurchasePrice, e);
        }

        protected override void txtProd_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through. Pasted text is not
            // filtered here, so btnSave_Click still parses these fields.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        protected override void txtProd_AlarmQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>选中一行，把它的资料放到左边编辑</summary>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // The row is a DataRowView because the grid's source is the DataView set in bind.
            DataRowView row = (DataRowView)dgv.CurrentRow.DataBoundItem;
            CtvProd_Class.TextFindTag(row["Prod_ClassName2"].ToString());
            txtProd_Number.Text = row["Prod_Number"].ToString();
            txtProd_Name.Text = row["Prod_Name"].ToString();
            cmbProd_Unit.Text = row["Prod_Unit"].ToString();
            txtProd_CostPrice.Text = row["Prod_CostPrice"].ToString();
            txtProd_SalesPrice.Text = row["Prod_SalesPrice"].ToString();
            txtProd_PurchasePrice.Text = row["Prod_PurchasePrice"].ToString();
            txtProd_Batch.Text = row["Prod_Batch"].ToString();
            txtProd_AlarmQuantity.Text = row["Prod_AlarmQuantity"].ToString();
            cmbProd_IsEnabled.Text = row["Prod_IsEnabledName"].ToString();
            txtProd_Remark.Text = row["Prod_Remark"].ToString();
        }

        /// <summary>增加新商品：清空资料、给出新编号，保存时新增</summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing the selection is what makes the next save an add.
            dgv.ClearSelection();
            CtvProd_Class.Text = "";
            CtvProd_Class.Tag = null;
            txtProd_Number.Text = BLL_ErpProduct.GetNewProdNumber();
            txtProd_Name.Text = "";
            cmbProd_Unit.SelectedIndex = 0;
            txtProd_CostPrice.Text = "";
            txtProd_SalesPrice.Text = "";
            txtProd_PurchasePrice.Text = "";
            txtProd_Batch.Text = "";
            txtProd_AlarmQuantity.Text = "";
            cmbProd_IsEnabled.SelectedIndex = 0;
            txtProd_Remark.Text = "";
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Only the first failing check sets the message. Cost, sales price and alarm quantity
            // must parse. Purchase price and batch may be left blank and then stay 0, so a blank
            // batch saves as 0.
            decimal cost = 0, sales = 0, purchase = 0;
            int alarm = 0, batch = 0;
            string message = "";
            // The Tag must be present because it supplies the category code stored in Prod_Class.
            if (CtvProd_Class.Text.Trim() == "" || CtvProd_Class.Tag == null) message = "商品类别不能为空！";
            else if (txtProd_Number.Text.Trim() == "") message = "商品编号不能为空！";
            else if (txtProd_Name.Text.Trim() == "") message = "商品名称不能为空！";
            else if (!decimal.TryParse(txtProd_CostPrice.Text.Trim(), out cost)) message = "商品成本不能为空！";
            else if (!decimal.TryParse(txtProd_SalesPrice.Text.Trim(), out sales)) message = "商品卖价不能为空！";
            else if (!int.TryParse(txtProd_AlarmQuantity.Text.Trim(), out alarm)) message = "报警数量不能为空！";
            else if (cmbProd_IsEnabled.Text.Trim() == "") message = "状态不能为空！";
            else if ((txtProd_PurchasePrice.Text.Trim() != "" && !decimal.TryParse(txtProd_PurchasePrice.Text.Trim(), out purchase))
                || (txtProd_Batch.Text.Trim() != "" && !int.TryParse(txtProd_Batch.Text.Trim(), out batch))) message = "只能输入数字！";
            if (message != "")
            {
                MessageBoxCustom.Show(message, "提示消息!", MessageBoxButtons.OK);
                return;
            }
            try
            {
                BLL_ErpProduct bll = new BLL_ErpProduct();
                bool add = dgv.SelectedRows.Count == 0;
                // An update reloads the stored model, so fields not set below, such as quantity,
                // shop and creation time, keep their stored values.
                Model_ErpProduct model = add ? new Model_ErpProduct() : bll.GetModel(Convert.ToInt32(((DataRowView)dgv.CurrentRow.DataBoundItem)["ID"]));
                // Keeping a product's own number skips the existence check, so an edited row does
                // not clash with itself.
                if (txtProd_Number.Text.Trim() != model.Prod_Number && bll.Exists("Prod_Number", txtProd_Number.Text.Trim()))
                {
                    MessageBoxCustom.Show("商品编号已经存在！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Only a new product gets the company, a stock of 0 and a creation time.
                if (add)
                {
                    model.Prod_DividedShop = SuccessfulLogin.GetCompanyInfoID();
                    model.Prod_Quantity = 0;
                    model.Prod_CreateDatetime = DateTime.Now;
                }
                model.Prod_Class = CtvProd_Class.Tag.ToString();
                model.Prod_ClassName = CtvProd_Class.Text.Trim();
                model.Prod_Number = txtProd_Number.Text.Trim();
                model.Prod_Name = txtProd_Name.Text.Trim();
                model.Prod_Unit = cmbProd_Unit.Text.Trim();
                model.Prod_CostPrice = cost;
                model.Prod_SalesPrice = sales;
                model.Prod_PurchasePrice = purchase;
                model.Prod_Batch = batch;
                model.Prod_AlarmQuantity = alarm;
                // The product is on shelf only when the status text is exactly "上架". Any other
                // text saves it as off shelf.
                model.Prod_IsEnabled = cmbProd_IsEnabled.Text.Trim() == "上架";
                model.Prod_Remark = txtProd_Remark.Text.Trim();
                model.Prod_UpdateDateTime = DateTime.Now;
                model.Prod_UpdateName = SuccessfulLogin.LoginUserModel.User_Name;
                if (add ? bll.Add(model) : bll.Update(model, "ID", "=", "ID"))
                {
                    MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                    // btnAdd_Click empties the fields, gives a fresh number and clears the
                    // selection before bind reloads the grid.
                    btnAdd_Click(sender, e);
                    bind();
                }
                else
                {
                    MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete works on the row the grid currently shows as selected.
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The product is removed by the ID of the current row, and then the form is reset
                // to add mode and the grid reloaded.
                new BLL_ErpProduct().Delete(Convert.ToInt32(((DataRowView)dgv.CurrentRow.DataBoundItem)["ID"]));
                btnAdd_Click(sender, e);
                bind();
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
