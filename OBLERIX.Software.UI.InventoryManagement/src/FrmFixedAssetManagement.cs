/*
 * The constructor subscribes the grid, the buttons, the quantity and price text boxes and the
 * form's Load and Shown events to protected virtual handlers. Every handler is empty here, so a
 * derived form supplies the behaviour by overriding them, and the overrides run through these
 * subscriptions without subscribing again.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.UI.InventoryManagement
{
    public partial class FrmFixedAssetManagement : BaseContentsFormMain
    {
        public FrmFixedAssetManagement()
        {
            // InitializeComponent has to run first, because every subscription after it reaches a
            // control that it creates; with the order swapped, those fields would still be null
            // and the constructor would throw.
            InitializeComponent(); IsCustomScrollBar = true; Load += FrmFixedAssetManagement_Load; btnSave.Click += btnSave_Click; txtFam_Quantity.KeyPress += txtFam_Quantity_KeyPress; txtFam_PurchasePrice.KeyPress += txtFam_PurchasePrice_KeyPress; dgvfax.Click += dgvfax_Click; btnUpload.Click += btnUpload_Click; btnPicDelete.Click += btnPicDelete_Click; btnClear.Click += btnClear_Click; btnDelete.Click += btnDelete_Click; btnClose.Click += btnClose_Click; UcNavigationTool.LabTitle = "固定资料管理";
            dgvfax.RefreshTheme();
            this.Shown += new EventHandler(FrmFixedAssetManagement_Shown);
        }


        protected virtual void FrmFixedAssetManagement_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void pagerEx1_EventPaging(EventArgs e)
        {
        }
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPicDelete_Click(object sender, EventArgs e)
        {
        }
        protected virtual void btnUpload_Click(object sender, EventArgs e)
        {
        }
        protected virtual void FrmFixedAssetManagement_Load(object sender, EventArgs e)
        {
        }
        protected virtual void dgvfax_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Overriding this handler lets a subclass reject keystrokes in the price box by setting
        /// e.Handled to true; the quantity handler below works the same way.
        /// </summary>
        protected virtual void txtFam_PurchasePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        protected virtual void txtFam_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }
    }
}
