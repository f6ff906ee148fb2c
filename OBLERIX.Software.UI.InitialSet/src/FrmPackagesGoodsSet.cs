/*
 * Defines the package-goods settings window over BaseContentsFormMain, with a constructor that
 * only runs the designer code. Every handler is an empty protected virtual. By their numbered
 * names, the handlers come in five parallel sets of delete, toolbox and cell-changed methods,
 * numbered 1 to 5. Beside them are hooks for tab switching, saving, product setup and first
 * display.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 套系商品设置：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmPackagesGoodsSet : BaseContentsFormMain
    {
        public FrmPackagesGoodsSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown is raised once, after Load, when the window is first displayed.
        /// </summary>
        protected virtual void FrmPackagesGoodsSet_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Receives the TreeViewEventArgs of the chosen node from the tree combo's own text event,
        /// not a plain EventArgs.
        /// </summary>
        protected virtual void CtvPak_Name_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        protected virtual void btnDelete1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnToolbox1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CellValueChanged also fires when code writes a cell, so an override here also runs
        /// during programmatic fills of the grid. It should test e.RowIndex before indexing rows.
        /// </summary>
        protected virtual void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void btnDelete2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnToolbox2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void btnDelete3_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnToolbox3_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void btnDelete4_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnToolbox4_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void btnDelete5_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnToolbox5_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnProductSet_Click(object sender, EventArgs e)
        {
        }
    }
}
