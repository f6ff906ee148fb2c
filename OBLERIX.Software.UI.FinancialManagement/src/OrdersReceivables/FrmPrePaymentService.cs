/*
 * Builds the prepayment form for a service order. It lays out the controls, wires their events and
 * applies the blue theme colors to both panels. The form shows a payment history grid, order
 * totals, and an entry area for amount, payment method, time and remark. Every event goes to a
 * protected virtual handler that does nothing in this class, so any behavior must come from an
 * override in a derived form.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.OrdersReceivables
{
    public partial class FrmPrePaymentService : BaseContentsFormMain
    {
        public FrmPrePaymentService()
        {
            // Must run first: the control fields stay null until it runs, so the event
            // subscriptions below would throw NullReferenceException.
            InitializeComponent();
            this.IsCustomScrollBar = true;
            this.txtPay_CreateDatetime.Enter += new EventHandler(txtPay_CreateDatetime_Enter);
            this.txtPay_CreateDatetime.Leave += new EventHandler(txtPay_CreateDatetime_Leave);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.txtPay_AmountOf.KeyPress += new KeyPressEventHandler(txtPay_AmountOf_KeyPress);
            this.btnSet.Click += new EventHandler(btnSet_Click);
            this.txtPay_AmountOf.TextChanged += new EventHandler(txtPay_AmountOf_TextChanged);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.dgv.RefreshTheme();
            // Runs after InitializeComponent, so these theme colors replace the border color the
            // designer set on both panels.
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;


            // Shown is raised only the first time the form is displayed, so per-form loading
            // belongs in an override of this handler.
            this.Shown += new EventHandler(FrmPrePaymentService_Shown); 

            this.cmbPay_PaymentMethod.TextChanged += new EventHandler(cmbPay_PaymentMethod_TextChanged);
        }

        /// <summary>
        /// Each handler below has an empty body here; overriding one is the only way to give the
        /// matching control behavior.
        /// </summary>
        protected virtual void cmbPay_PaymentMethod_TextChanged(object sender, EventArgs e)
        {

        }

        protected virtual void FrmPrePaymentService_Shown(object sender, EventArgs e)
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
    }
}
