/*
 * Shows a dialog with a read-only manufacturer combo box and a confirm button, routing its Shown
 * and confirm Click events to empty virtual handlers that subclasses override.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.UI.InventoryManagement;

namespace OBLERIX.Software.UI.InventoryManagement.PurchasingManagement
{
    public partial class FrmSelectManufacturer : BaseContentsFormMain
    {
        public FrmSelectManufacturer()
        {
            InitializeComponent();
            this.Shown += new EventHandler(FrmSelectManufacturer_Shown);
            // This must come after InitializeComponent, because btnSave stays null until that
            // method creates it.
            this.btnSave.Click += new EventHandler(btnSave_Click);
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        protected virtual void FrmSelectManufacturer_Shown(object sender, EventArgs e)
        {

        }
    }
}
