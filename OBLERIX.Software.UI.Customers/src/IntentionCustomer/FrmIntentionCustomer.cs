/*
 * Intention-customer content form. The constructor builds its controls, and every event handler is
 * a protected virtual method with the usual sender and EventArgs signature. A derived form adds
 * behaviour by overriding these methods rather than by subscribing to the events itself.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    /// <summary>
    /// 意向客户：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmIntentionCustomer : BaseContentsFormMain
    {
        public FrmIntentionCustomer()
        {
            // InitializeComponent must run first, because the controls it creates do not exist
            // until it returns.
            InitializeComponent();
        }

        protected virtual void FrmIntentionCustomer_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void FrmIntentionCustomer_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Overrides must keep the exact name btnSlect, since renaming this base method breaks
        /// every override that names it.
        /// </summary>
        protected virtual void btnSlect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of the four grid double-click handlers is a separate method, so an override can
        /// treat each grid differently.
        /// </summary>
        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void dgv2_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void dgv3_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void dgv4_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnTexting_Click(object sender, EventArgs e)
        {
        }

        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
