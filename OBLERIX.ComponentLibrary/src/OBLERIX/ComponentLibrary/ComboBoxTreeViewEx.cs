/*
 * Replaces the combo box's own list with a TreeView hosted in a ToolStripDropDown. When the base
 * drop-down opens, OnDropDown closes it and ShowTree sizes and shows the tree under the control. A
 * click, double-click or Enter on a node passes it to SelectNode. SelectNode either toggles a
 * parent node, or copies the node's Tag, Name and Text to the combo box, closes the popup and
 * raises ComboBoxTreeViewEx_TextChanged. TextFindTag finds a node by text and copies its Tag and
 * Text without raising the event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 树形下拉框：下拉时显示一棵树，选中节点后 Text 为节点文字，Tag 为节点的 Tag，节点有 Name 时 Name 为节点的 Name
    /// </summary>
    public class ComboBoxTreeViewEx : ComboBoxEx
    {
        /// <summary>
        /// 选中节点后的事件委托
        /// </summary>
        public delegate void ComboBoxTreeView_TextChanged(object sender, TreeViewEventArgs e);

        /// <summary>
        /// 选中节点后发生
        /// </summary>
        public event ComboBoxTreeView_TextChanged ComboBoxTreeViewEx_TextChanged;

        private readonly TreeView treeView;
        private readonly ToolStripControlHost treeHost;
        private readonly ToolStripDropDown dropDown;
        /// <summary>
        /// Chooses whether a single click or a double-click selects; Enter selects either way.
        /// </summary>
        private bool isNodeMouseClick = true;
        private bool isSelectParentNode;
        private bool afterSelectLevelFirstNode;
        private string strKey;

        public ComboBoxTreeViewEx()
        {
            // The tree is built once and reused for every opening. It lives in a
            // ToolStripControlHost so the ToolStripDropDown can show it as a popup.
            treeView = new TreeView();
            treeView.BorderStyle = BorderStyle.None;
            // With HideSelection off, the selected node stays highlighted when focus leaves the
            // tree.
            treeView.HideSelection = false;
            treeView.FullRowSelect = true;
            treeView.NodeMouseClick += TreeView_NodeMouseClick;
            treeView.NodeMouseDoubleClick += TreeView_NodeMouseDoubleClick;
            treeView.KeyDown += TreeView_KeyDown;
            treeHost = new ToolStripControlHost(treeView);
            // Zero margins and padding, with AutoSize off on both host and drop-down, let ShowTree
            // set the sizes so the tree fills the popup exactly.
            treeHost.Margin = Padding.Empty;
            treeHost.Padding = Padding.Empty;
            treeHost.AutoSize = false;
            dropDown = new ToolStripDropDown();
            dropDown.Margin = Padding.Empty;
            dropDown.Padding = Padding.Empty;
            dropDown.AutoSize = false;
            dropDown.Items.Add(treeHost);
        }

        /// <summary>
        /// 下拉的树
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeView TreeView
        {
            get { return treeView; }
        }

        /// <summary>
        /// 树的节点
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeNodeCollection Nodes
        {
            get { return treeView.Nodes; }
        }

        /// <summary>
        /// 调用方自用的标记（例如当前编辑的是哪一列）
        /// </summary>
        [Category("组件扩展属性")]
        public string StrKey
        {
            get { return strKey; }
            set { strKey = value; }
        }

        /// <summary>
        /// 单击节点即选中（否则双击或回车选中）
        /// </summary>
        [Category("组件扩展属性")]
        [DefaultValue(true)]
        public bool IsNodeMouseClick
        {
            get { return isNodeMouseClick; }
            set { isNodeMouseClick = value; }
        }

        /// <summary>
        /// 有子节点的节点是否可选
        /// </summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool IsSelectParentNode
        {
            get { return isSelectParentNode; }
            set { isSelectParentNode = value; }
        }

        /// <summary>
        /// 下拉时若没有选中的节点，则定位到第一层的第一个节点
        /// </summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool AfterSelectLevelFirstNode
        {
            get { return afterSelectLevelFirstNode; }
            set { afterSelectLevelFirstNode = value; }
        }

        /// <summary>
        /// 树是否正在下拉显示；设为 true 打开，false 关闭
        /// </summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool DropDownShow
        {
            get { return dropDown.Visible; }
            set
            {
                // Opening needs a created handle and a visible control, because the popup is
                // placed relative to this control; otherwise the request is ignored.
                if (value && !dropDown.Visible && this.IsHandleCreated && this.Visible)
                {
                    ShowTree();
                }
                else if (!value && dropDown.Visible)
                {
                    dropDown.Close();
                }
            }
        }

        /// <summary>
        /// 按文字找到节点并选中它（Text 与 Tag 取该节点的）；找不到时 Tag 为 null
        /// </summary>
        public void TextFindTag(string text)
        {
            // The search is depth-first with parents before children. When several nodes match,
            // the first whose trimmed Text equals the trimmed argument wins.
            TreeNode node = FindNodeByText(treeView.Nodes, text);
            if (node != null)
            {
                treeView.SelectedNode = node;
                this.Tag = node.Tag;
                this.Text = node.Text;
            }
            else
            {
                // With no match, Tag is cleared but the given text is still shown, and the tree's
                // SelectedNode is left as it was.
                this.Tag = null;
                this.Text = text;
            }
        }

        private static TreeNode FindNodeByText(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode n in nodes)
            {
                // A null text is compared as an empty string.
                if (n.Text.Trim() == (text ?? "").Trim())
                {
                    return n;
                }
                TreeNode c = FindNodeByText(n.Nodes, text);
                if (c != null)
                {
                    return c;
                }
            }
            return null;
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // 用树代替原来的下拉列表
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // Run through BeginInvoke so the native list has finished opening before it is
                // closed and replaced by the tree.
                this.DroppedDown = false;
                ShowTree();
            }));
        }

        private void ShowTree()
        {
            // Uses DropDownHeight when it is positive, else 200 pixels. The width is the control's
            // width, but at least 120.
            int height = this.DropDownHeight > 0 ? this.DropDownHeight : 200;
            treeHost.Size = new Size(Math.Max(this.Width, 120), height);
            dropDown.Size = treeHost.Size;
            // Applies only when nothing is selected yet, so an earlier choice stays highlighted.
            if (treeView.SelectedNode == null && afterSelectLevelFirstNode && treeView.Nodes.Count > 0)
            {
                treeView.SelectedNode = treeView.Nodes[0];
            }
            // Shown at (0, Height) relative to this control, which places it right below. Focus
            // then moves to the tree so arrow keys and Enter work at once.
            dropDown.Show(this, new Point(0, this.Height));
            treeView.Focus();
        }

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only left clicks select; other buttons are ignored here.
            if (isNodeMouseClick && e.Button == MouseButtons.Left)
            {
                SelectNode(e.Node, TreeViewAction.ByMouse);
            }
        }

        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!isNodeMouseClick && e.Button == MouseButtons.Left)
            {
                SelectNode(e.Node, TreeViewAction.ByMouse);
            }
        }

        private void TreeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter selects regardless of IsNodeMouseClick. Escape closes without changing Text or
            // Tag.
            if (e.KeyCode == Keys.Enter && treeView.SelectedNode != null)
            {
                SelectNode(treeView.SelectedNode, TreeViewAction.ByKeyboard);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                dropDown.Close();
            }
        }

        private void SelectNode(TreeNode node, TreeViewAction action)
        {
            if (node == null)
            {
                return;
            }
            // Unless IsSelectParentNode is on, a node with children only expands or collapses, and
            // the popup stays open for further navigation.
            if (node.Nodes.Count > 0 && !isSelectParentNode)
            {
                node.Toggle();
                return;
            }
            treeView.SelectedNode = node;
            // Tag and Name are set before Text, so a TextChanged handler already sees the matching
            // Tag.
            this.Tag = node.Tag;
            // A node that carries a Name (a package number, for example) hands it on too.
            if (!string.IsNullOrEmpty(node.Name))
            {
                this.Name = node.Name;
            }
            this.Text = node.Text;
            // Closed before the event is raised, so handlers run after the popup has gone.
            dropDown.Close();
            if (ComboBoxTreeViewEx_TextChanged != null)
            {
                ComboBoxTreeViewEx_TextChanged(this, new TreeViewEventArgs(node, action));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The drop-down is not among this control's child controls, so it is disposed
                // here.
                dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
