/*
 * Fills a dropdown tree with the same payment-method classes that OrderPaymentHelper lists, one
 * flat node per class with the class code in Tag, and reads the chosen code back.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables
{
    /// <summary>
    /// 付款方式下拉树：节点为系统分类中付款方式下的分类，Tag 为分类编号
    /// </summary>
    public static class PaymentMethodTree
    {
        public static void Bind(ComboBoxTreeViewEx tree)
        {
            tree.Nodes.Clear();
            DataTable methods = SQLHelper.Query("select c.Sc_ClassCode, c.Sc_ClassName from tb_ErpSystemCategory c inner join tb_ErpSystemCategory p on c.Sc_ClassParentID = p.ID"
                + " where p.Sc_ClassCode = @Code order by c.ID desc", new SqlParameter("@Code", OrderPaymentHelper.PaymentMethodClassCode)).Tables[0];
            foreach (DataRow row in methods.Rows)
            {
                TreeNode node = new TreeNode(row["Sc_ClassName"].ToString().Trim());
                node.Tag = row["Sc_ClassCode"].ToString().Trim();
                tree.Nodes.Add(node);
            }
        }

        /// <summary>选中的付款方式编号，未选时为空</summary>
        public static string SelectedCode(ComboBoxTreeViewEx tree)
        {
            TreeNode node = tree.TreeView.SelectedNode;
            // Empty box text counts as no choice even when a node is still selected, so clearing
            // the text clears the choice; an empty string means none.
            return tree.Text.Trim() == "" || node == null || node.Tag == null ? "" : node.Tag.ToString();
        }
    }
}
