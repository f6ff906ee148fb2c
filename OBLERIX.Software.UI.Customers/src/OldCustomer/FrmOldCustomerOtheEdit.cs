/*
 * Builds a customer-detail editing form and leaves its behaviour to subclasses. The constructor
 * lays out the designer controls, restyles the outer panel with theme colours, and binds two key
 * presses, five button clicks and the Shown event to protected virtual handlers. Every handler
 * here has an empty body, so a derived form supplies behaviour by overriding them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.Customers.OldCustomer
{
    public partial class FrmOldCustomerOtheEdit :BaseContentsFormMain
    {
        public FrmOldCustomerOtheEdit()
        {
            InitializeComponent();
            // These run after InitializeComponent, so they replace the border colour the designer
            // gave panelEx1.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            // Each binding targets a virtual method, so an overriding method in a derived form is
            // the one that runs.
            this.txtCus_Telephone.KeyPress += new KeyPressEventHandler(txtCus_Telephone_KeyPress);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCustomerSource.Click += new EventHandler(btnCustomerSource_Click);
            this.btnRegion.Click += new EventHandler(btnRegion_Click);
            this.btnSetGrade.Click += new EventHandler(btnSetGrade_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            // Shown is raised after the form is first displayed, when all controls already exist.
            this.Shown += new EventHandler(FrmOldCustomerOtheEdit_Shown);
            this.txtCus_QQ.KeyPress += new KeyPressEventHandler(txtCus_QQ_KeyPress);
        }
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void FrmOldCustomerOtheEdit_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRegion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }
        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
