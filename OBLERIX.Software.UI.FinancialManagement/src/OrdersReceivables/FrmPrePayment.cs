/*
 * Sets up a maximized payment-entry window that shows an order's receivable totals, a read-only
 * grid of payment records and a detail panel for entering one payment. The constructor builds the
 * controls, wires control and form events to protected virtual handlers, then restyles both panels
 * with theme colours. Each handler has an empty body here, so any behaviour comes from a derived
 * form overriding it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.OrdersReceivables
{
    public partial class FrmPrePayment : BaseContentsFormMain
    {
        public FrmPrePayment()
        {
            // Must run first: it creates the controls that the following lines subscribe to and
            // restyle, which would otherwise still be null and throw.
            InitializeComponent();
            this.IsCustomScrollBar = true;
            // Because the targets are virtual, an override in a derived form runs through these
            // same subscriptions, so subscribing it again would make it fire twice.
            this.Load += new EventHandler(FrmPrePayment_Load);
            txtPay_CreateDatetime.Enter += new EventHandler(txtPay_CreateDatetime_Enter);
            txtPay_CreateDatetime.Leave += new EventHandler(txtPay_CreateDatetime_Leave);
            btnSave.Click += new EventHandler(btnSave_Click);
            txtPay_AmountOf.KeyPress += new KeyPressEventHandler(txtPay_AmountOf_KeyPress);
            btnSet.Click += new EventHandler(btnSet_Click);
            txtPay_AmountOf.TextChanged += new EventHandler(txtPay_AmountOf_TextChanged);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // These theme settings replace the fixed border colour the designer gave both panels,
            // because they run after InitializeComponent.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.dgv.RefreshTheme();
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.Shown += new EventHandler(FrmPrePayment_Shown);
            this.cmbPay_PaymentMethod.TextChanged += new EventHandler(cmbPay_PaymentMethod_TextChanged);
        }

        protected virtual void cmbPay_PaymentMethod_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void FrmPrePayment_Shown(object sender, EventArgs e)
        {
         
        }

        protected virtual void btnPrint_Click(object sender, EventArgs e)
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

        /// <summary>
        /// Load is raised before Shown, so setup in an override here runs before
        /// FrmPrePayment_Shown.
        /// </summary>
        protected virtual void FrmPrePayment_Load(object sender, EventArgs e)
        {
        }
       
    }
}
