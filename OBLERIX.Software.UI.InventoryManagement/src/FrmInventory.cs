/*
 * Window whose constructor only builds controls, and every event method is an empty virtual stub
 * for a derived form to override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InventoryManagement
{
    /// <summary>
    /// 库存：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmInventory : BaseContentsFormMain
    {
        public FrmInventory()
        {
            InitializeComponent();
        }

        protected virtual void FrmInventory_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised once an edit is committed, not on each keystroke; e.RowIndex and e.ColumnIndex
        /// locate the changed cell.
        /// </summary>
        protected virtual void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
