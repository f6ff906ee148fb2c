/*
 * Builds the purchasing screen's behaviour layer: after the designer creates the controls, the
 * constructor subscribes every grid, button, combo box and menu event to a protected virtual
 * handler with an empty body. A derived form supplies the actual purchasing behaviour by
 * overriding the handlers it needs; the base form reacts to none of these events.
 */
using System;
using OBLERIX.ComponentLibrary;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.InventoryManagement.PurchasingManagement
{
    public partial class FrmPurchase : BaseContentsFormMain
    {
        public FrmPurchase()
        {
            // Must run before any subscription below, because the controls are only created here;
            // subscribing first would dereference null fields.
            InitializeComponent();
            dgv1.RefreshTheme();
            // Shown fires once, the first time the form is displayed.
            this.Shown += new EventHandler(FrmPurchase_Shown);
            btnPurchase.Click += new EventHandler(btnPurchase_Click);
            btnNotPurchase.Click += new EventHandler(btnNotPurchase_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            dgv1.CellValueChanged += new DataGridViewCellEventHandler(dgv1_CellValueChanged);
            dgv1.Scroll += new ScrollEventHandler(dgv1_Scroll);
            dgv1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgv1_ColumnWidthChanged);
            dgv1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgv1_DataBindingComplete);
            dgv1.Click += new EventHandler(dgv1_Click);
            // The designer starts cmbFactory hidden and read-only, so its events only arise once
            // an override makes it visible.
            cmbFactory.SelectedIndexChanged += new EventHandler(cmbFactory_SelectedIndexChanged);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            dgv1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgv1_CellMouseDoubleClick);
            this.cmbFactory.Leave += new EventHandler(cmbFactory_Leave);
            // The item sits in the grid's context menu, so this click comes from right-clicking
            // dgv1.
            this.选择商品厂商ToolStripMenuItem.Click += new EventHandler(选择商品厂商ToolStripMenuItem_Click);
        }

        /// <summary>
        /// Each handler below is virtual and does nothing here; overriding one replaces the base
        /// no-op.
        /// </summary>
        protected virtual void 选择商品厂商ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {

        }

        protected virtual void cmbFactory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected virtual void dgv1_Click(object sender, EventArgs e)
        {

        }

        protected virtual void dgv1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        protected virtual void dgv1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        protected virtual void dgv1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        protected virtual void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// btnSave starts hidden in the designer, so this click can only occur after an override
        /// shows it.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnNotPurchase_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnPurchase_Click(object sender, EventArgs e)
        {

        }

        protected virtual void FrmPurchase_Shown(object sender, EventArgs e)
        {

        }

        protected virtual void dgv1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        protected virtual void cmbFactory_Leave(object sender, EventArgs e)
        {

        }
    }
}
