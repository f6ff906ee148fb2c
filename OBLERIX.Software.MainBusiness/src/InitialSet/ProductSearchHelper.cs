/*
 * Holds the logic shared by the product picker forms. BindProductClass fills the category tree,
 * and BindProducts fills the grid row by row from a filtered query. AddCurrent and RemoveSelected
 * move products into and out of the list box as ListItem entries, and GetNumbers reads back their
 * values. The grid needs columns named Prod_Number, Prod_Name and Prod_SalesPrice, and the list
 * box must hold only ListItem objects, because both are reached by those names and casts.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.DoorCityProcess;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 商品查找窗体（初始设置与库存管理里的几个）共用的做法：按分类和名称查商品，
    /// 把选中的商品移到右边的清单，确定时把清单中的商品编号交给调用者。
    /// </summary>
    public static class ProductSearchHelper
    {
        /// <summary>把商品所属的分类（系统分类表中被商品的 Prod_Class 用到的）填进分类下拉树</summary>
        public static void BindProductClass(ComboBoxTreeViewEx ctvClass)
        {
            ctvClass.Nodes.Clear();
            // The inner join keeps only categories that at least one product uses, and distinct
            // removes the repeats. Nodes are ordered by code, with the trimmed code in Tag.
            DataTable classes = SQLHelper.Query("select distinct c.Sc_ClassCode, c.Sc_ClassName from tb_ErpSystemCategory c"
                + " inner join tb_ErpProduct p on p.Prod_Class = c.Sc_ClassCode order by c.Sc_ClassCode").Tables[0];
            foreach (DataRow row in classes.Rows)
            {
                TreeNode node = new TreeNode(row["Sc_ClassName"].ToString().Trim());
                node.Tag = row["Sc_ClassCode"].ToString().Trim();
                ctvClass.Nodes.Add(node);
            }
        }

        /// <summary>按分类编号（可空）与名称片段（可空）查商品，填进表格的 Prod_Number、Prod_Name、Prod_SalesPrice 列</summary>
        public static void BindProducts(DataGridView dgv, string classCode, string name)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            // "1 = 1" lets each optional filter be appended with " and" whether or not an earlier
            // filter was added.
            string sql = "select Prod_Number, Prod_Name, Prod_SalesPrice from tb_ErpProduct where 1 = 1";
            if (!string.IsNullOrEmpty(classCode))
            {
                sql += " and Prod_Class = @Prod_Class";
                parameters.Add(new SqlParameter("@Prod_Class", classCode));
            }
            if (!string.IsNullOrEmpty(name))
            {
                sql += " and Prod_Name like @Prod_Name";
                // The fragment matches anywhere in the name: "abc" becomes "%abc%". A null or
                // empty name skips this filter.
                parameters.Add(new SqlParameter("@Prod_Name", "%" + name + "%"));
            }
            sql += " order by ID desc";
            DataTable products = SQLHelper.Query(sql, parameters.ToArray()).Tables[0];
            dgv.AutoGenerateColumns = false;
            // Rows are added by hand rather than through data binding, so the old rows must be
            // cleared first.
            dgv.Rows.Clear();
            foreach (DataRow row in products.Rows)
            {
                int index = dgv.Rows.Add();
                dgv.Rows[index].Cells["Prod_Number"].Value = row["Prod_Number"].ToString().Trim();
                dgv.Rows[index].Cells["Prod_Name"].Value = row["Prod_Name"].ToString().Trim();
                dgv.Rows[index].Cells["Prod_SalesPrice"].Value = row["Prod_SalesPrice"];
            }
        }

        /// <summary>把表格当前行的商品加入清单（已在清单中的不重复加入）</summary>
        public static void AddCurrent(DataGridView dgv, ListBox lstGoods)
        {
            if (dgv.CurrentRow == null)
            {
                return;
            }
            // The product number becomes the item's value and is the key for the duplicate check
            // below.
            ListItem item = new ListItem(dgv.CurrentRow.Cells["Prod_Name"].Value.ToString(), dgv.CurrentRow.Cells["Prod_Number"].Value.ToString());
            foreach (object existing in lstGoods.Items)
            {
                if (((ListItem)existing).Value == item.Value)
                {
                    return;
                }
            }
            lstGoods.Items.Add(item);
        }

        /// <summary>从清单中去掉选中的商品</summary>
        public static void RemoveSelected(ListBox lstGoods)
        {
            // SelectedIndex is -1 when nothing is selected, and the call then does nothing.
            if (lstGoods.SelectedIndex >= 0)
            {
                lstGoods.Items.RemoveAt(lstGoods.SelectedIndex);
            }
        }

        /// <summary>清单中的商品编号</summary>
        public static List<string> GetNumbers(ListBox lstGoods)
        {
            List<string> numbers = new List<string>();
            foreach (object item in lstGoods.Items)
            {
                // Numbers come back in list order. An empty list gives an empty, non-null result.
                numbers.Add(((ListItem)item).Value);
            }
            return numbers;
        }
    }
}
