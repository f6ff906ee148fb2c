/*
 * The same product picker as the InitialSet FrmProductSearch, built on a different base form.
 * Category and name searches fill the grid, the right button or a double-click adds the current
 * product to the list box, and the left button removes one. Save hands the list's product numbers
 * to ListArray and closes with OK; any other close leaves it empty. Queries and list handling all
 * go through ProductSearchHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.InitialSet;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 商品查找：按分类和名称查商品，选入右边清单，保存时 ListArray 为清单中的商品编号（取消时为空）
    /// </summary>
    public class FrmProductSearch2 : OBLERIX.Software.UI.InitialSet.FrmProductSearch2
    {
        /// <summary>选中的商品编号，窗体关闭后读取，不会为 null</summary>
        public List<string> ListArray = new List<string>();

        public FrmProductSearch2()
        {
        }

        protected override void FrmProductSearch_Load(object sender, EventArgs e)
        {
            ProductSearchHelper.BindProductClass(CtvProd_Class);
            // The grid starts with every product, unfiltered.
            ProductSearchHelper.BindProducts(dgv, "", "");
        }

        protected override void CtvProd_Class_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
            // Reacts to the node carried by the event and keeps the typed name as a second filter.
            ProductSearchHelper.BindProducts(dgv, e.Node == null || e.Node.Tag == null ? "" : e.Node.Tag.ToString(), txtProd_Name.Text.Trim());
        }

        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            // An empty box text means no category filter, even if a node is still selected in the
            // tree.
            string classCode = CtvProd_Class.TreeView.SelectedNode == null || CtvProd_Class.Text.Trim() == "" || CtvProd_Class.TreeView.SelectedNode.Tag == null
                ? "" : CtvProd_Class.TreeView.SelectedNode.Tag.ToString();
            ProductSearchHelper.BindProducts(dgv, classCode, txtProd_Name.Text.Trim());
        }

        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {
            ProductSearchHelper.AddCurrent(dgv, lstGoods);
        }

        protected override void btnRight_Click(object sender, EventArgs e)
        {
            ProductSearchHelper.AddCurrent(dgv, lstGoods);
        }

        protected override void btnLeft_Click(object sender, EventArgs e)
        {
            ProductSearchHelper.RemoveSelected(lstGoods);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // ListArray holds the list's numbers in order only after Save, and the caller can tell
            // this case by DialogResult.OK.
            ListArray = ProductSearchHelper.GetNumbers(lstGoods);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
