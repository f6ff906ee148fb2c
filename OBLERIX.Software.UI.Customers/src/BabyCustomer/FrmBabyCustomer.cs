/*
 * Constructs the children's customer form; the designer code wires the Shown, button click and
 * grid double-click events to the virtual handlers below, which do nothing until overridden.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.BabyCustomer
{
    /// <summary>
    /// 儿童客户：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmBabyCustomer : BaseContentsFormMain
    {
        public FrmBabyCustomer()
        {
            // Must run first: it creates the grid and buttons and attaches these handlers.
            InitializeComponent();
        }

        /// <summary>
        /// The grid starts empty and lblCount shows "0" until an override fills them.
        /// </summary>
        protected virtual void FrmBabyCustomer_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnSlect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void pagerEx1_EventPaging(EventArgs e)
        {
        }
    }
}
