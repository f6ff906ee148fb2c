/*
 * Declares a form derived from BaseContentsFormMain whose event handlers are all empty protected
 * virtual methods, so the form does nothing until they are overridden. The handlers come in two
 * parallel groups, one plain and one suffixed 2, plus a hook for tab selection changes.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 景点设置：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmAttractionsSet : BaseContentsFormMain
    {
        public FrmAttractionsSet()
        {
            // InitializeComponent runs first so the controls exist before any handler can be
            // raised.
            InitializeComponent();
        }

        protected virtual void FrmAttractionsSet_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both price key-press hooks receive KeyPressEventArgs, so an override can reject a
        /// character by setting e.Handled to true. This base version accepts every key.
        /// </summary>
        protected virtual void txtTsc_SalesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtTsc_CostPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAdd2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the selected tab changes. Because it is empty here, switching tabs does
        /// nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
