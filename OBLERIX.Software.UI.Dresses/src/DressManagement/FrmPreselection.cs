/*
 * Builds the preselection form on BaseContentsFormMain. The designer half lays out the order,
 * customer and dress sections, and this half applies the blue theme colours and subscribes each
 * interactive control to a handler. Every handler here is a protected virtual method with an empty
 * body, so the form does nothing on its own; a derived form adds behaviour by overriding them. The
 * delegates are made from virtual method groups, so they bind to the most-derived override even
 * though subscription happens in this base constructor.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressManagement
{
    /// <summary>
    /// 预选管理
    /// </summary>
    public partial class FrmPreselection : BaseContentsFormMain
    {
        public FrmPreselection()
        {
            // Must run first, because every control wired below is created there.
            InitializeComponent();
            panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Theme colours replace the border colour set in the designer. The three panels that
            // are 1 pixel high take the border colour as their back colour, so they draw as
            // divider lines between sections.
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx4.BackColor = UIBlueThemeResources.BorderAreaColor;
            // btnPreselection is subscribed twice, here and again below, so one click runs
            // btnAdd_Click and then btnPreselection_Click, in subscription order.
            btnPreselection.Click += new EventHandler(btnAdd_Click);
            txtDsro_Amount.KeyPress += new KeyPressEventHandler(txtDsro_Amount_KeyPress);
            txtDsro_MortgageAmount.KeyPress += new KeyPressEventHandler(txtDsro_MortgageAmount_KeyPress);
            txtCus_Telephone.KeyPress += new KeyPressEventHandler(txtCus_Telephone_KeyPress);
            txtDsro_TakeDressTime.Enter += new EventHandler(txtDsro_TakeDressTime_Enter);
            txtDsro_TakeDressTime.Leave += new EventHandler(txtDsro_TakeDressTime_Leave);
            dgv.RefreshTheme();
            txtDsro_ReservationBackTime.Enter += new EventHandler(txtDsro_ReservationBackTime_Enter);
            txtDsro_ReservationBackTime.Leave += new EventHandler(txtDsro_ReservationBackTime_Leave);
            // Shown fires only the first time the form is displayed, after layout, so an override
            // can load data once.
            this.Shown += new EventHandler(FrmPreselection_Shown);
            radPreselection.Click += new EventHandler(radPreselection_Click);
            radRent.Click += new EventHandler(radRent_Click);
            radSell.Click += new EventHandler(radSell_Click);
            radValet.Click += new EventHandler(radValet_Click);
            btnPreselection.Click += new EventHandler(btnPreselection_Click);
            dgv.Click += new EventHandler(dgv_Click);
            btnCusSelect.Click += new EventHandler(btnCusSelect_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnClear.Click += new EventHandler(btnClear_Click);
            btnPreselected.Click += new EventHandler(btnPreselected_Click);
            btnDeleteL.Click += new EventHandler(btnDeleteL_Click);
        }
       
        protected virtual void btnDeleteL_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPreselected_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCusSelect_Click(object sender, EventArgs e)
        {
        }
     
        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPreselection_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radValet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radSell_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radRent_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radPreselection_Click(object sender, EventArgs e)
        {
        }
        protected virtual void FrmPreselection_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e)
        {
        }

        protected virtual void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override can set e.Handled to true to reject a character before the box shows it; the
        /// designer already caps this box at 11 characters.
        /// </summary>
        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtDsro_MortgageAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtDsro_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Wired in the designer to panelEx2.Paint and draws nothing, so the panel paints itself
        /// unchanged.
        /// </summary>
        private void panelEx2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
