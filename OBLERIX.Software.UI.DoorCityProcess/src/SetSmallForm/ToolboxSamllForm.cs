/*
 * Creates its controls in the constructor and leaves the query, move-in, remove, OK and
 * double-click methods as empty protected virtual hooks, so the base form does nothing when they
 * are raised.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 工具箱界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ToolboxSamllForm : BaseContentsFormMain
    {
        public ToolboxSamllForm()
        {
            InitializeComponent();
        }

        protected virtual void ToolboxSamllForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other methods, this one takes TreeViewEventArgs, so it fits a tree-node event
        /// of the combo-tree control rather than a plain EventHandler TextChanged. e.Node gives the
        /// node involved.
        /// </summary>
        protected virtual void cmbtreevProd_Class_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        protected virtual void btnMovedInto_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgvErpProduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void btnRemoved_Click(object sender, EventArgs e)
        {
        }

        protected virtual void lstSelected_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }
    }
}
