/*
 * Builds the edit form for an intention customer. The constructor creates the designer controls
 * and applies theme colors to both panels and both grids. It then subscribes button clicks, clicks
 * on dgv2, key presses in the telephone and QQ boxes, and the Shown event to protected virtual
 * handlers. Each handler has an empty body here, so these events do nothing unless a derived form
 * overrides the matching method.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    public partial class FrmIntentionCustomerEditDress : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        public FrmIntentionCustomerEditDress()
        {
            // Must run before any subscription below, because it creates the controls; touching
            // them earlier would throw NullReferenceException.
            InitializeComponent();
            this.Shown += new EventHandler(FrmIntentionCustomerEditDress_Shown);
            this.IsCustomScrollBar = true;
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);
            this.dgv2.Click += new EventHandler(dgv2_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.txtCus_Telephone.KeyPress += new KeyPressEventHandler(txtCus_Telephone_KeyPress);
            // These theme values replace the panel border colors set in the designer, because the
            // designer code has already run.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.dgv.RefreshTheme();
            this.dgv2.RefreshTheme();
            this.btnSetGrade.Click += new EventHandler(btnSetGrade_Click);
            this.btnRegion.Click += new EventHandler(btnRegion_Click);
            this.txtCus_QQ.KeyPress += new KeyPressEventHandler(txtCus_QQ_KeyPress);
            this.btnCustomerSource.Click += new EventHandler(btnCustomerSource_Click);
        }

        /// <summary>
        /// Empty here; an override can reject a keystroke by setting e.Handled to true.
        /// </summary>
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

        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv2_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised when the form is first displayed, after the constructor, so an override can fill
        /// the controls and grids at that point.
        /// </summary>
        protected virtual void FrmIntentionCustomerEditDress_Shown(object sender, EventArgs e)
        {
        }
    }
}
