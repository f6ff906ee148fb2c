/*
 * Defines the refinement window as its controls, a pager accessor and empty protected virtual
 * handlers. The handlers cover showing, resizing, querying and condition queries, the import,
 * export and view buttons for pieces, closing and four version check boxes. The form does nothing
 * by itself; all behaviour comes from a subclass overriding these handlers, and the UcPagerEx1
 * property gives access to its pager control.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess
{
    /// <summary>
    /// 精修界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class RefinedRepairFormMain : BaseContentsFormMain
    {
        public RefinedRepairFormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the ucPagerEx1 field and nothing else. Assigning a different pager
        /// changes only the reference, not which control the form displays.
        /// </summary>
        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }

        protected virtual void RefinedRepairFormMain_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The empty body ignores every key in the query box. An override can inspect e.KeyCode,
        /// for example to start a query on Enter.
        /// </summary>
        protected virtual void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnHasSelectionNotRepair_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnConditionQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExportSelectedGoodSlices_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnImportRefinedRepairPiece_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnViewRefinedPiece_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExportRefinedPiece_Click(object sender, EventArgs e)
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

        /// <summary>
        /// Resize fires many times during a drag and once on minimize, when the client area can be
        /// 0 by 0. Layout code in an override must cope with those zero sizes.
        /// </summary>
        protected virtual void RefinedRepairFormMain_Resize(object sender, EventArgs e)
        {
        }
    }
}
