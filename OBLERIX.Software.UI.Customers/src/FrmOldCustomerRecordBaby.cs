/*
 * Defines the code side of a form for editing a customer record with a child's details, a
 * relations grid and an order-history grid. The constructor builds the controls, applies theme
 * colors to the panels and grids, and wires load, button, grid, date and key events to protected
 * virtual handlers. Those handlers are empty here, so any behavior comes from a derived class that
 * overrides them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.Customers
{
    public partial class FrmOldCustomerRecordBaby : BaseContentsFormMain
    {
        public FrmOldCustomerRecordBaby()
        {
            // This call must come first because every statement below uses controls that
            // InitializeComponent creates; if it ran later, they would still be null.
            InitializeComponent();
            this.IsCustomScrollBar = true;

            this.Load += FrmOldCustomerRecordBaby_Load;
            this.txtCus_Birthday2.ValueChanged += txtCus_Birthday2_ValueChanged;
            this.dgv2.Click += dgv2_Click;
            this.btnClose.Click += btnClose_Click;
            this.btnUpdate.Click += btnUpdate_Click;


            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // panelEx5 through panelEx8 are 1 pixel high, so filling them with the border color
            // draws them as horizontal divider lines.
            this.panelEx5.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx6.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx7.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx8.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.dgv.RefreshTheme();
            this.dgv2.RefreshTheme();

            this.btnSetGrade.Click += btnSetGrade_Click;
            this.btnRegion.Click += btnRegion_Click;
            this.btnCustomerSource.Click += btnCustomerSource_Click;

            this.txtCus_QQ.KeyPress += txtCus_QQ_KeyPress;
            this.txtCus_Telephone.KeyPress += txtCus_Telephone_KeyPress;
        }

        /// <summary>
        /// This handler and every one after it does nothing in this class; an override only has to
        /// supply its own logic, because the event is already subscribed in the constructor.
        /// </summary>
        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRegion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Birthday2_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void FrmOldCustomerRecordBaby_Load(object sender, EventArgs e)
        {
        }
    }
}
