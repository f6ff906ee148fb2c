/*
 * Builds a window with date-range, order-number and person filters, a result grid and summary
 * labels. The constructor creates the designer controls, recolors the panels and grid from the
 * blue theme resources, and attaches each control and form event to a protected virtual handler.
 * Every handler here is empty, so a derived form must override them to query, fill the grid and
 * labels, export or close.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.StatisticalInquiry
{
    public partial class FrmCosting : BaseContentsFormMain
    {
        public FrmCosting()
        {
            // Must run first: it creates the controls that the subscriptions and theme assignments
            // below use, which would otherwise be null.
            InitializeComponent();
            this.Load += FrmCosting_Load;
            this.txtTsorder_OpenSingle.ComboBoxTreeViewEx_TextChanged += txtTsorder_OpenSingle_ComboBoxTreeViewEx_TextChanged;
            this.btnSelect.Click += btnSelect_Click;
            this.dgv.CellClick += dgv_CellClick;
            this.btnExPort.Click += btnExPort_Click;
            this.btnClose.Click += btnClose_Click;

            this.UcNavigationTool.LabTitle = "成本核算";

            // Running after InitializeComponent lets these theme colors replace the designer's;
            // panelEx1 and panelEx3 are one pixel high, so their back color draws divider lines.
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx1.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;

            dgv.RefreshTheme();
            this.Shown += FrmCosting_Shown;
            this.txtTimeStart.Leave += txtTimeStart_Leave;
            this.txtTimeEnd.Leave += txtTimeEnd_Leave;
            this.txtTimeStart.Enter += txtTimeStart_Enter;
            this.txtTimeEnd.Enter += txtTimeEnd_Enter;
        }

        /// <summary>
        /// Overrides run through the constructor's existing subscription via virtual dispatch, so
        /// derived forms need not subscribe again.
        /// </summary>
        protected virtual void txtTimeEnd_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void txtTimeStart_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void txtTimeEnd_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtTimeStart_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void FrmCosting_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExPort_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtTsorder_OpenSingle_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {
        }

        protected virtual void FrmCosting_Load(object sender, EventArgs e)
        {
        }
    }
}
