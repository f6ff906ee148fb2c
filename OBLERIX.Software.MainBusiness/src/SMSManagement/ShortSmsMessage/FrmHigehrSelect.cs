/*
 * Fills in the advanced filter dialog built on its base UI form. On Shown it loads the package
 * categories into the tree box. The price boxes accept only price-like keystrokes. OK copies the
 * chosen category code and both price texts into the public fields and closes with
 * DialogResult.OK. Cancel empties all three fields, so a caller reading them gets no filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage
{
    /// <summary>
    /// 高级筛选条件：套系类别（摄影类别编号）与套系价格范围；未填的条件为空
    /// </summary>
    public class FrmHigehrSelect : OBLERIX.Software.UI.SMSManagement.ShortSmsMessage.FrmHigehrSelect
    {
        /// <summary>套系类别编号</summary>
        public string Pak_PackagesClass = "";
        /// <summary>最低价</summary>
        public string Price1 = "";
        /// <summary>最高价</summary>
        public string Price2 = "";

        public FrmHigehrSelect()
        {
        }

        protected override void FrmHigehrSelect_Shown(object sender, EventArgs e)
        {
            // 套系类别：系统分类中上级为 5（套系）的分类
            CtvPak_PackagesClass.Nodes.Clear();
            // The tree is cleared just above so that a repeated Shown does not duplicate nodes.
            // Each node's Tag carries the class code that OK reads back.
            DataTable classes = SQLHelper.Query("select Sc_ClassCode, Sc_ClassName from tb_ErpSystemCategory where Sc_ClassParentID = '5' order by ID desc").Tables[0];
            foreach (DataRow row in classes.Rows)
            {
                TreeNode node = new TreeNode(row["Sc_ClassName"].ToString().Trim());
                node.Tag = row["Sc_ClassCode"].ToString().Trim();
                CtvPak_PackagesClass.Nodes.Add(node);
            }
        }

        protected override void txtPrice1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !IsPriceKey(txtPrice1.Text, e.KeyChar);
        }

        protected override void txtprice2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !IsPriceKey(txtprice2.Text, e.KeyChar);
        }

        private static bool IsPriceKey(string text, char key)
        {
            // Accepts digits, Backspace and a single decimal point. With '12.5' already typed, a
            // second '.' is rejected, and any other control key is swallowed too.
            return char.IsDigit(key) || key == (char)Keys.Back || (key == '.' && !text.Contains("."));
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            TreeNode node = CtvPak_PackagesClass.TreeView.SelectedNode;
            // The code is empty when the box text is blank, no node is selected, or the node has
            // no Tag. Prices are passed on as typed, with no range check.
            Pak_PackagesClass = CtvPak_PackagesClass.Text.Trim() == "" || node == null || node.Tag == null ? "" : node.Tag.ToString();
            Price1 = txtPrice1.Text.Trim();
            Price2 = txtprice2.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void btnCanle_Click(object sender, EventArgs e)
        {
            Pak_PackagesClass = "";
            Price1 = "";
            Price2 = "";
            this.Close();
        }
    }
}
