/*
 * Dialog for entering phone numbers in one large multiline text box; its label asks for half-width
 * commas between numbers. The constructor routes load, text-change, key-press and both button
 * clicks to protected virtual handlers, none of which has a body here. It then applies the
 * blue-theme border and background colours to the panel.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.ShortSmsMessage
{
    public partial class FrmImportNumbers : BaseContentsFormMain
    {
        public FrmImportNumbers()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmImportNumbers_Load);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.txtProd_SalesPrice.KeyPress += new KeyPressEventHandler(txtProd_SalesPrice_KeyPress);
            this.txtProd_SalesPrice.TextChanged += new EventHandler(txtProd_SalesPrice_TextChanged);
            this.btnCanle.Click += new EventHandler(btnCanle_Click);
            // Set after InitializeComponent, so these values replace the panel border colour
            // assigned in the designer.
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }

        protected virtual void btnCanle_Click(object sender, EventArgs e)
        {
           
        }

        protected virtual void txtProd_SalesPrice_TextChanged(object sender, EventArgs e)
        {
            
        }

        protected virtual void FrmImportNumbers_Load(object sender, EventArgs e)
        {
            
        }
        protected virtual void txtProd_SalesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            
        }
    }
}
