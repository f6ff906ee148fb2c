/*
 * Sets up a dress rental payment form: the constructor builds the designer controls, gives both
 * panels and the grid the blue theme, and binds control events to protected virtual handlers. Each
 * handler here has an empty body, so the actions for saving, deleting, the payment method button,
 * the time button and the amount box come from a derived form that overrides them. Handlers are
 * bound once, in the constructor.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    public partial class FrmPayment : BaseContentsFormMain
    {
        public FrmPayment()
        {
            // Must run first, because the styling and binding below use controls that
            // InitializeComponent creates; before it those fields are null and would throw.
            InitializeComponent();
            // Replaces the border colour set in the designer with the theme's area colours.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.dgv.RefreshTheme();
            this.IsCustomScrollBar = true;

            // An override runs through these bindings without subscribing again; subscribing again
            // in a derived form would run the handler twice per event.
            txtPay_CreateDatetime.Enter += new EventHandler(txtPay_CreateDatetime_Enter);
            txtPay_CreateDatetime.Leave += new EventHandler(txtPay_CreateDatetime_Leave);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.txtPay_AmountOf.KeyPress += new KeyPressEventHandler(txtPay_AmountOf_KeyPress);
            this.btnSet.Click += new EventHandler(btnSet_Click);
            this.txtPay_AmountOf.TextChanged += new EventHandler(txtPay_AmountOf_TextChanged);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnHitSingle.Click += new EventHandler(btnHitSingle_Click);
            this.btnUpdateTime.Click += new EventHandler(btnUpdateTime_Click);
            this.cmbType.SelectedValueChanged += new EventHandler(cmbType_SelectedValueChanged);
            this.Shown += new EventHandler(FrmPayment_Shown);

        }

        /// <summary>
        /// Raised when the collection type changes among the designer's three items, the first of
        /// which is empty.
        /// </summary>
        protected virtual void cmbType_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        protected virtual void FrmPayment_Shown(object sender, EventArgs e)
        {

        }
        protected virtual void btnUpdateTime_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnHitSingle_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {

        }

        protected virtual void txtPay_AmountOf_TextChanged(object sender, EventArgs e)
        {

        }

        protected virtual void btnSet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised once per typed character; an override can set e.Handled to true to reject that
        /// character.
        /// </summary>
        protected virtual void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        protected virtual void txtPay_CreateDatetime_Leave(object sender, EventArgs e)
        {

        }

        protected virtual void txtPay_CreateDatetime_Enter(object sender, EventArgs e)
        {

        }

        protected virtual void FrmTwoSalesOrderPayment_Load(object sender, EventArgs e)
        {

        }

    }
}
