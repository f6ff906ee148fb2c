/*
 * Declares the valet-management list form: InitializeComponent builds a read-only grid under a top
 * bar with a count label, keyword box and four buttons, and wires Shown and each button click to
 * the empty virtual handlers below.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Valet
{
    /// <summary>
    /// 送洗管理：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmValetManagement : BaseContentsFormMain
    {
        public FrmValetManagement()
        {
            // Overrides take effect through this wiring without re-subscribing to the events.
            InitializeComponent();
        }

        protected virtual void FrmValetManagement_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnSlect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAlsoback_Click(object sender, EventArgs e)
        {
        }
    }
}
