/*
 * Wires a form's controls to handlers that do nothing here. The designer half builds the controls
 * and hooks each toolbar click, the query box's KeyDown, the grid's CellDoubleClick, and the
 * form's Shown and Resize events to these protected virtual methods, so the screen only acts
 * through overrides. The pager starts on page 1 with 20 rows per page.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess
{
    /// <summary>
    /// 数码安排界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class DigitalArrangeFormMain : BaseContentsFormMain
    {
        public DigitalArrangeFormMain()
        {
            // Creates every control and attaches it to the inherited containers, so fields and
            // handlers must not be used before this call.
            InitializeComponent();
        }

        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            // Replaces only the field; the pager that InitializeComponent placed inside panelEx1
            // stays in the layout.
            set { ucPagerEx1 = value; }
        }

        protected virtual void DigitalArrangeFormMain_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnNotEarlyRepair_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnNotRefinement_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnNotDesign_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnConditionQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAnPaiWork_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnViewAnPai_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnIWork_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double-click on a column header arrives with e.RowIndex set to -1.
        /// </summary>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
        /// Anchoring already stretches the grid and toolbar on each resize.
        /// </summary>
        protected virtual void DigitalArrangeFormMain_Resize(object sender, EventArgs e)
        {
        }
    }
}
