/*
 * Base product-picker window whose constructor builds the designer layout, applies the blue theme
 * to both panels, and wires the shown, category-change, search, add, remove, confirm and grid
 * double-click events to protected virtual handlers. Every handler here is empty, so a derived
 * form supplies the behaviour by overriding them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InventoryManagement
{
    public partial class FrmProductSearch : BaseContentsFormMain
    {
        public FrmProductSearch()
        {
            InitializeComponent();
            // dgv exists only after InitializeComponent has run, so the theme refresh must come
            // after it.
            dgv.RefreshTheme();
            this.Shown += new EventHandler(FrmProductSearch_Shown);
            btnSlect.Click += new EventHandler(btnSlect_Click);
            btnRight.Click += new EventHandler(btnRight_Click);
            btnLeft.Click += new EventHandler(btnLeft_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            dgv.DoubleClick +=new EventHandler(dgv_DoubleClick);
            
            
            // These settings replace the black border set by the designer, so they must stay after
            // InitializeComponent.
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            CtvProd_Class.ComboBoxTreeViewEx_TextChanged += new ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(CtvProd_Class_ComboBoxTreeViewEx_TextChanged);
        }


        protected virtual void FrmProductSearch_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void CtvProd_Class_ComboBoxTreeViewEx_TextChanged(Object sender, TreeViewEventArgs e)
        {
        
        }


        /// <summary>
        /// Empty here; clicking does nothing unless a subclass overrides the handler.
        /// </summary>
        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        { }
        protected virtual void btnSave_Click(object sender, EventArgs e)
        { }
        protected virtual void btnRight_Click(object sender, EventArgs e)
        { }
        protected virtual void btnLeft_Click(object sender, EventArgs e)
        { }
        protected virtual void btnSlect_Click(object sender, EventArgs e)
        { }
    }
}
