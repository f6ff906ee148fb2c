/*
 * Lists this shop's packages from tb_ErpPackages, edits one package at a time in the fields beside
 * the grid, and saves or deletes it. Both category trees are filled from tb_ErpSystemCategory rows
 * whose parent ID is '5'. One tree supplies the package's category and the other filters the grid.
 * Clicking a row loads it into the fields and sets currentId, which decides whether Save adds or
 * updates and which row Delete removes; Clear resets currentId to 0. A successful save or delete
 * sets changed, and OnFormClosing turns that into DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 套系设置：按套系类别（系统分类中上级为 5 的分类）列出本店的套系，新增、修改、删除套系。
    /// 有改动时关闭后返回 DialogResult.OK，让调用者重建套系树。
    /// </summary>
    public class FrmPackagesSet : OBLERIX.Software.UI.InitialSet.FrmPackagesSet
    {
        /// <summary>
        /// Set after a successful save or delete and read only when the form closes. It is never
        /// reset, so one change is enough for the form to close with OK.
        /// </summary>
        private bool changed;
        /// <summary>
        /// ID of the row loaded by dgv_Click, or 0 when the fields describe a new package.
        /// </summary>
        private int currentId;

        public FrmPackagesSet()
        {
        }

        protected override void FrmPackagesSet_Shown(object sender, EventArgs e)
        {
            // The editor tree and the filter tree get the same category list, and the grid starts
            // unfiltered.
            BindClasses(CtvPak_PackagesClass);
            BindClasses(CtvSelect);
            BindPackages("");
        }

        private static void BindClasses(ComboBoxTreeViewEx tree)
        {
            tree.Nodes.Clear();
            // Each node's text is the trimmed category name and its Tag is the trimmed code, which
            // SelectedCode and the filter handler read back. The newest categories come first.
            DataTable classes = SQLHelper.Query("select Sc_ClassCode, Sc_ClassName from tb_ErpSystemCategory where Sc_ClassParentID = '5' order by ID desc").Tables[0];
            foreach (DataRow row in classes.Rows)
            {
                TreeNode node = new TreeNode(row["Sc_ClassName"].ToString().Trim());
                node.Tag = row["Sc_ClassCode"].ToString().Trim();
                tree.Nodes.Add(node);
            }
        }

        private static string SelectedCode(ComboBoxTreeViewEx tree)
        {
            TreeNode node = tree.TreeView.SelectedNode;
            // An empty box counts as no selection even if the TreeView still holds a selected
            // node, so a cleared box yields "" rather than a stale code.
            return tree.Text.Trim() == "" || node == null || node.Tag == null ? "" : node.Tag.ToString();
        }

        /// <summary>本店的套系，classCode 不为空时只列此类别</summary>
        private void BindPackages(string classCode)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@Shop", SuccessfulLogin.GetCompanyInfoID()));
            // The left join keeps packages whose class code has no category row; their class name
            // comes back null. The CASE turns Pak_IsDisable into the same "隐藏"/"显示" text the combo
            // box uses, which dgv_Click copies into the combo and Save maps back to the flag.
            string sql = "select p.ID, p.Pak_PackagesID, p.Pak_Name, p.Pak_UnitPrice, p.Pak_IntoTheArchive, p.Pak_IntoTheBook, p.Pak_PackagesClass, p.Pak_IsDisable,"
                + " c.Sc_ClassName as Prod_ClassName2, case when p.Pak_IsDisable = 1 then '隐藏' else '显示' end as Pak_IsEnabledName"
                + " from tb_ErpPackages p left join tb_ErpSystemCategory c on c.Sc_ClassCode = p.Pak_PackagesClass where p.Pak_DividedShop = @Shop";
            // An empty code lists every category, but the shop filter always applies.
            if (classCode != "")
            {
                sql += " and p.Pak_PackagesClass = @Class";
                parameters.Add(new SqlParameter("@Class", classCode));
            }
            // Only the grid's own columns are shown, bound by property name to the aliases
            // selected above.
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = SQLHelper.Query(sql + " order by p.ID desc", parameters.ToArray()).Tables[0];
        }

        protected override void CtvSelect_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            // Uses the node passed with the event, so picking a category filters at once. A null
            // node or tag lists every category.
            BindPackages(e.Node == null || e.Node.Tag == null ? "" : e.Node.Tag.ToString());
        }

        protected override void dgv_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)dgv.CurrentRow.DataBoundItem;
            // Only the category box's text and Tag are set here, not the tree's selected node, so
            // Save falls back to this Tag when SelectedCode finds nothing.
            currentId = Convert.ToInt32(row["ID"]);
            txtPak_Name.Text = row["Pak_Name"].ToString();
            txtPak_UnitPrice.Text = row["Pak_UnitPrice"].ToString();
            txtPak_IntoTheArchive.Text = row["Pak_IntoTheArchive"].ToString();
            txtPak_IntoTheBook.Text = row["Pak_IntoTheBook"].ToString();
            CtvPak_PackagesClass.Text = row["Prod_ClassName2"].ToString();
            CtvPak_PackagesClass.Tag = row["Pak_PackagesClass"].ToString();
            cmbPak_IsDisable.Text = row["Pak_IsEnabledName"].ToString();
        }

        private static void NumberKeyPress(KeyPressEventArgs e, bool allowPoint, Control box)
        {
            // Accepts digits and backspace, plus a single '.' when allowPoint is set. With "12.5"
            // already in the box, another '.' is swallowed, and so is every other key, including
            // minus.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || (allowPoint && e.KeyChar == '.' && !box.Text.Contains(".")));
        }

        protected override void txtPak_UnitPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberKeyPress(e, true, txtPak_UnitPrice);
        }

        protected override void txtPak_IntoTheArchive_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberKeyPress(e, false, txtPak_IntoTheArchive);
        }

        protected override void txtPak_IntoTheBook_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberKeyPress(e, false, txtPak_IntoTheBook);
        }

        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Zeroing currentId is what turns the next Save into an add.
            currentId = 0;
            txtPak_Name.Text = "";
            txtPak_UnitPrice.Text = "";
            txtPak_IntoTheArchive.Text = "";
            txtPak_IntoTheBook.Text = "";
            CtvPak_PackagesClass.Text = "";
            CtvPak_PackagesClass.Tag = null;
            cmbPak_IsDisable.SelectedIndex = 0;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // A category picked in the tree wins. Otherwise the code stored in Tag by dgv_Click is
            // used, and with neither the save is refused.
            string classCode = SelectedCode(CtvPak_PackagesClass);
            if (classCode == "" && CtvPak_PackagesClass.Tag != null)
            {
                classCode = CtvPak_PackagesClass.Tag.ToString();
            }
            decimal price;
            if (txtPak_Name.Text.Trim() == "" || classCode == "")
            {
                MessageBoxCustom.Show("请输入套系名称并选择类别", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (!decimal.TryParse(txtPak_UnitPrice.Text.Trim(), out price))
            {
                MessageBoxCustom.Show("请输入套系价格", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            BLL_ErpPackages bll = new BLL_ErpPackages();
            // An edit loads the stored model, so fields not on this form keep their values. Only a
            // new package gets an ID, a creation time and the shop.
            Model_ErpPackages model = currentId > 0 ? bll.GetModel(currentId) : new Model_ErpPackages();
            if (currentId == 0)
            {
                // The ID is "PAK" followed by the current time as seventeen digits, down to the
                // millisecond.
                model.Pak_PackagesID = "PAK" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
                model.Pak_CreateDatetime = DateTime.Now;
                model.Pak_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            }
            model.Pak_Name = txtPak_Name.Text.Trim();
            model.Pak_UnitPrice = price;
            model.Pak_IntoTheArchive = txtPak_IntoTheArchive.Text.Trim();
            model.Pak_IntoTheBook = txtPak_IntoTheBook.Text.Trim();
            model.Pak_PackagesClass = classCode;
            model.Pak_IsDisable = cmbPak_IsDisable.Text == "隐藏";
            model.Pak_UpdateDatetime = DateTime.Now;
            bool ok = currentId > 0 ? bll.Update(model) : bll.Add(model);
            if (!ok)
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // Clearing before rebinding leaves the form in add mode, and the grid reloads with
            // whatever filter the filter tree still shows.
            changed = true;
            btnClear_Click(sender, e);
            BindPackages(SelectedCode(CtvSelect));
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (currentId == 0)
            {
                MessageBoxCustom.Show("请选择要删除的套系", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (MessageBoxCustom.Show("确定删除此套系吗？", "提示消息!", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deletes directly by ID through SQLHelper, not through BLL_ErpPackages.
            SQLHelper.ExecuteSql("delete from tb_ErpPackages where ID = @ID", new SqlParameter("@ID", currentId));
            changed = true;
            btnClear_Click(sender, e);
            BindPackages(SelectedCode(CtvSelect));
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call runs first so that any FormClosing handler can cancel. The result is
            // set to OK only for a close that goes ahead.
            base.OnFormClosing(e);
            if (changed && !e.Cancel)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
