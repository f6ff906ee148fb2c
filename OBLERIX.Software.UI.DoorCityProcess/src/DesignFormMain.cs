/*
 * Defines the design-stage window: its controls, a pager accessor and empty protected virtual
 * handlers for showing, resizing, querying, import and export buttons, closing and four version
 * check boxes. None of the handlers does anything here, so all behaviour comes from a subclass
 * that overrides them. The UcPagerEx1 property gives such code, or any outside caller, access to
 * the form's pager control.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess
{
    /// <summary>
    /// 设计界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DesignFormMain : BaseContentsFormMain
    {
        public DesignFormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the ucPagerEx1 field directly. Setting it only swaps the reference the
        /// form holds; it does not add or remove a control on the form, so a pager assigned here is
        /// not shown unless it is already placed on the form.
        /// </summary>
        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }

        protected virtual void DesignFormMain_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resize fires many times during a drag-resize and also on minimize, when the client area
        /// can be 0 by 0. Layout code in an override must therefore handle zero sizes.
        /// </summary>
        protected virtual void DesignFormMain_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The empty body ignores every key in the query box. An override can read e.KeyCode, for
        /// example to run the query on Enter.
        /// </summary>
        protected virtual void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnHasSelectionNoDesign_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnConditionQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExportRefinementGoodPiece_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnImportDesignVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnLookOver_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExporting_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnLookDesignVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkKidsVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkDressVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkPortraitVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }
    }
}
