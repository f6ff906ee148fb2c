/*
 * Builds the shell of a rental list screen: the constructor runs the designer layout, reapplies
 * theme colors, then hooks Shown and all seven buttons to empty protected virtual handlers that
 * derived forms override.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    public partial class FrmRentalManagement : BaseContentsFormMain
    {
        public FrmRentalManagement()
        {
            InitializeComponent();
            IsCustomScrollBar = true;

            // These theme values replace the fixed colors the designer assigns, so they must
            // follow InitializeComponent.
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;

            dgv.RefreshTheme();

            // Handlers are subscribed once here; an override replaces the empty body without
            // subscribing again.
            this.Shown += FrmRentalManagement_Shown;
            btnSlect.Click += btnSlect_Click;
            btnDelete.Click += btnDelete_Click;
            btnUpdate.Click += btnUpdate_Click;
            btnPrint.Click += btnPrint_Click;
            btnAlsoback.Click += btnAlsoback_Click;
            btnReceivables.Click += btnReceivables_Click;
            btnRefund.Click += btnRefund_Click;
        }

        /// <summary>
        /// Empty by default, so each button and the Shown event do nothing unless a derived form
        /// overrides its handler.
        /// </summary>
        protected virtual void btnRefund_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnReceivables_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnAlsoback_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPrint_Click(object sender, EventArgs e)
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

        protected virtual void FrmRentalManagement_Shown(object sender, EventArgs e)
        { 
        }
    }
}
