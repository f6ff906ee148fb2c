/*
 * Creates its controls in the constructor and leaves the tree, grid, left, right, OK and Cancel
 * methods as empty protected virtual hooks, so the base form acts on none of them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 订单人员选择界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OrdersPersonnelSelectionSuperSmallForm : BaseContentsFormMain
    {
        public OrdersPersonnelSelectionSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void OrdersPersonnelSelectionSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void treevOrdersPersonnel_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        protected virtual void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void btnLeft_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRight_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double-click raises this Click first and then dgvData_MouseDoubleClick, so overrides
        /// of both run for the same gesture.
        /// </summary>
        protected virtual void dgvData_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyUp fires after the key's default handling, so by the time an arrow key is released
        /// the grid's current row has already moved.
        /// </summary>
        protected virtual void dgvData_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
