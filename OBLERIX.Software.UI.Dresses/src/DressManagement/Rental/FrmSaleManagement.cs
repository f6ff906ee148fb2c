/*
 * Builds a themed list screen of sale records: a read-only grid, a keyword box, a count label and
 * action buttons. The constructor recolors the panels after InitializeComponent, then connects the
 * Shown event and each button's Click to protected virtual handlers, which are empty here, so
 * derived forms supply the behavior by overriding them.
 */
using System;

using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    public partial class FrmSaleManagement : BaseContentsFormMain
    {
        public FrmSaleManagement()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these theme values replace the border and colors
            // the designer assigned.
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;//边框
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;//边框

            dgv.RefreshTheme();
            // Virtual dispatch means an override in a derived form runs through these
            // subscriptions without wiring events again.
            this.Shown += new EventHandler(FrmSaleManagement_Shown);
            btnSlect.Click += new EventHandler(btnSlect_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            btnReceivables.Click += new EventHandler(btnReceivables_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
        }

        #region 事件

        /// <summary>
        /// Every handler in this region is empty, so clicking does nothing unless a derived form
        /// overrides it.
        /// </summary>
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnReceivables_Click(object sender, EventArgs e)
        {
           
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
           
        }

        protected virtual void btnSlect_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void FrmSaleManagement_Shown(object sender, EventArgs e)
        {
           
        }
        #endregion
    }
}
