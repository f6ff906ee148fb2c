/*
 * Provides the base for a late-payment screen. The constructor builds the designer layout, then
 * subscribes each control event to a protected virtual handler that has an empty body here, so the
 * behaviour comes from subclasses that override those handlers. It also applies the blue theme
 * colours to both panels and refreshes the theme on both grids.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.OrdersReceivables
{
    /// <summary>
    /// 后期收款
    /// </summary>
    public partial class FrmLatePaymentPortrait : BaseContentsFormMain
    {
       

        /// <summary>
        /// InitializeComponent has to run first because every subscription below dereferences a
        /// control that it creates.
        /// </summary>
        public FrmLatePaymentPortrait()
        {
            InitializeComponent();

            //开启自定义滚动条
            this.IsCustomScrollBar = true;
            // None of these handlers does anything in this class; a click or keystroke has no
            // effect until a derived form overrides the matching method.
            btnSet.Click += new EventHandler(btnSet_Click);
            btnSet2.Click += new EventHandler(btnSet2_Click);
            btnSaveCP.Click += new EventHandler(btnSaveCP_Click);
            txtPlusPickAmount.KeyPress += new KeyPressEventHandler(txtPlusPickAmount_KeyPress);
            txtPay_AmountOf.KeyPress += new KeyPressEventHandler(txtPay_AmountOf_KeyPress);
            // The designer sets txtPay_CreateDatetime.Enabled to false. A disabled control cannot
            // take focus, so Enter and Leave fire only after something enables the box.
            txtPay_CreateDatetime.Enter += new EventHandler(txtPay_CreateDatetime_Enter);
            txtPay_CreateDatetime.Leave += new EventHandler(txtPay_CreateDatetime_Leave);

            txtPlusPickAmount.TextChanged += new EventHandler(txtPlusPickAmount_TextChanged);
            txtPlusPickItems.TextChanged += new EventHandler(txtPlusPickItems_TextChanged);
            btnSelect2.Click += new EventHandler(btnSelect2_Click);
            // The handler receives FormClosingEventArgs, so an override can set e.Cancel to true
            // to keep the form open.
            this.FormClosing += new FormClosingEventHandler(FrmLatePayment_FormClosing);
            btndelectCP.Click += new EventHandler(btndelectCP_Click);
            btnSelect.Click += new EventHandler(btnSelect_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            dgv1.Click += new EventHandler(dgv1_Click);
            btndeleteSK.Click += new EventHandler(btndeleteSK_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);

            // These assignments run after InitializeComponent, so they replace the BorderColor
            // that the designer gave both panels.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.dgv1.RefreshTheme();
            this.dgv2.RefreshTheme();

            // Shown is raised once, after the form is first displayed, which is later than this
            // constructor.
            this.Shown += new EventHandler(FrmLatePaymentPortrait_Shown);
            this.btnUpdateTime.Click += new EventHandler(btnUpdateTime_Click);

            // TextChanged is raised for any change to the combo's text, including one made from
            // code as well as a user selection.
            this.cmbPay_PaymentMethod.TextChanged += new EventHandler(cmbPay_PaymentMethod_TextChanged);
        }


        protected virtual void cmbPay_PaymentMethod_TextChanged(object sender, EventArgs e)
        { 
        
        }

        protected virtual void btnUpdateTime_Click(object sender, EventArgs e)
        { 
        
        }

        protected virtual void FrmLatePaymentPortrait_Shown(object sender, EventArgs e)
        { 
        
        }
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        { 
        
        }
        protected virtual void btndeleteSK_Click(object sender, EventArgs e)
        { 
        
        }

        protected virtual void dgv1_Click(object sender, EventArgs e)
        { 
        
        }
        protected virtual void btnSave_Click(object sender, EventArgs e)
        { 
        
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        { 
        
        }
        protected virtual void btndelectCP_Click(object sender, EventArgs e)
        { 
        
        }
        protected virtual void FrmLatePayment_FormClosing(object sender, FormClosingEventArgs e)
        { 
        
        }
        protected virtual void btnSelect2_Click(object sender, EventArgs e)
        { 
        
        }
        protected virtual void txtPlusPickItems_TextChanged(object sender, EventArgs e)
        { 
        
        }
        protected virtual void txtPlusPickAmount_TextChanged(object sender, EventArgs e)
        { 
        
        }

        protected virtual void txtPay_CreateDatetime_Leave(object sender, EventArgs e)
        {

        }

        protected virtual void txtPay_CreateDatetime_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An override can set e.Handled to true to drop a typed character before it reaches the
        /// amount box.
        /// </summary>
        protected virtual void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Has the same hook shape as the payment-amount handler, but applies to txtPlusPickAmount.
        /// </summary>
        protected virtual void txtPlusPickAmount_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Runs when btnSaveCP is clicked.
        /// </summary>
        protected virtual void btnSaveCP_Click(object sender, EventArgs e)
        {

        }

        private void btnSaveCP_Click_1(object sender, EventArgs e)
        {
           
        }
        //设置
        protected virtual void btnSet2_Click(object sender, EventArgs e)
        { 
        
        }
        //设置
        protected virtual void btnSet_Click(object sender, EventArgs e)
        { 
        
        }

    }
}
