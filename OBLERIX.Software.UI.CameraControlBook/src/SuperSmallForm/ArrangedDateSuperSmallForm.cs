/*
 * Shows a small date-entry dialog whose date box and OK and Cancel buttons do nothing here;
 * subclasses give them behaviour by overriding the virtual handlers.
 */
using System;
using OBLERIX.ComponentLibrary;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    public partial class ArrangedDateSuperSmallForm : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        public ArrangedDateSuperSmallForm()
        {
            InitializeComponent();

            // Subscribing must come after InitializeComponent, because the controls are created
            // there.
            this.txtDate.Enter += new EventHandler(txtDate_Enter);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Empty here; an override is reached through the subscriptions above without subscribing
        /// again.
        /// </summary>
        protected virtual void txtDate_Enter(object sender, EventArgs e)
        {
        }
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }
        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }       
    }
}
