/*
 * Declares a record-browsing form with three grid double-click handlers, a tab-change handler and
 * select, export and close handlers, each an empty virtual method that does nothing until
 * overridden.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CustomerSatisfactionRecord
{
    /// <summary>
    /// 客户满意度记录界面（婚纱、儿童、写真三页）：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmCustomerSatisfactionRecord : BaseContentsFormMain
    {
        public FrmCustomerSatisfactionRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown is raised after the form is first displayed, later than Load, so an override here
        /// runs once the window is visible.
        /// </summary>
        protected virtual void FrmCustomerSatisfactionRecord_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void FrmCustomerSatisfactionRecord_Load(object sender, EventArgs e)
        {
        }

        protected virtual void dgv3_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void dgv2_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void btnDc_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs whenever the selected tab changes; the base does nothing, so switching tabs reloads
        /// nothing unless overridden.
        /// </summary>
        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
