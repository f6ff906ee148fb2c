/*
 * Wires up the package-settings form. The constructor builds the designer controls and hooks every
 * button, the grid click, three text-box KeyPress events and the CtvSelect selection change to
 * protected virtual handlers. It then restyles both panels with theme colours. The handler bodies
 * here are empty, so any behaviour on load, show, save, delete, clear, close, set, grid click, key
 * input or category change comes from a derived class that overrides them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 套系设置页面
    /// </summary>
    public partial class FrmPackagesSet : BaseContentsFormMain
    {
        public FrmPackagesSet()
        {
            // InitializeComponent must run first because it creates every control the following
            // lines touch; a subscription or property set placed above it would dereference a null
            // field.
            InitializeComponent();
            this.IsCustomScrollBar = true;

            this.dgv.RefreshTheme();
            this.Load += new EventHandler(FrmPackagesSet_Load);
            this.btnClear.Click += new EventHandler(btnClear_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.dgv.Click += new EventHandler(dgv_Click);
            this.btnSet.Click += new EventHandler(btnSet_Click);
            // Only the price box and the two count boxes get KeyPress hooks. An override can set
            // e.Handled to true to reject a keystroke, which is standard WinForms behaviour.
            this.txtPak_UnitPrice.KeyPress += new KeyPressEventHandler(txtPak_UnitPrice_KeyPress);
            this.txtPak_IntoTheArchive.KeyPress += new KeyPressEventHandler(txtPak_IntoTheArchive_KeyPress);
            this.txtPak_IntoTheBook.KeyPress += new KeyPressEventHandler(txtPak_IntoTheBook_KeyPress);
            // CtvSelect raises its own delegate type that carries TreeViewEventArgs instead of
            // plain EventArgs, so the handler signature must match
            // ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged.
            this.CtvSelect.ComboBoxTreeViewEx_TextChanged += new ComboBoxTreeViewEx.ComboBoxTreeView_TextChanged(CtvSelect_ComboBoxTreeViewEx_TextChanged);

            // These runtime settings replace the Black border the designer gives both panels. They
            // must stay after InitializeComponent, or the designer values would win.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.Shown += new EventHandler(FrmPackagesSet_Shown);
        }
        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected 
virtual void CtvSelect_ComboBoxTreeViewEx_TextChanged(object sender, TreeViewEventArgs e)
        {

        }

        protected
virtual void FrmPackagesSet_Shown(object sender, EventArgs e)
       {
       }

        protected 
virtual void txtPak_IntoTheBook_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected 
virtual void txtPak_IntoTheArchive_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected
virtual void txtPak_UnitPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected 
virtual void dgv_Click(object sender, EventArgs e)
        {
        }

        protected
virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected
virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected
virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected 
virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected
virtual void FrmPackagesSet_Load(object sender, EventArgs e)
        {
        }

        protected
virtual void btnSet_Click(object sender, EventArgs e)
        {
        }

    }
}
