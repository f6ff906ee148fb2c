/*
 * The constructor creates the controls, and the Shown, grid double-click, OK and Cancel methods
 * are empty protected virtual hooks.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 历史客户订单界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OrderHistoryCustomerSuperSmallForm : BaseContentsFormMain
    {
        public OrderHistoryCustomerSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void OrderHistoryCustomerSuperSmallForm_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// MouseDoubleClick also fires over headers and empty grid space, so an override should
        /// check CurrentRow or a HitTest before reading row values.
        /// </summary>
        protected virtual void dgvHistoryCustomer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, System.EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, System.EventArgs e)
        {
        }
    }
}
