/*
 * Declares the controls of the package-settings form, which InitializeComponent creates and lays
 * out. The inputs, buttons, grid and both category tree-combos are protected so a derived form can
 * read and change them, while the labels, panels and grid columns stay private.
 */
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
public partial class FrmPackagesSet : BaseContentsFormMain
    {
        protected ButtonForm btnSet;
        private LabelEx labelEx6;
        /// <summary>
        /// Its items are a blank entry, then 显示, then 隐藏, so index 0 is the blank choice, 1 is 显示
        /// and 2 is 隐藏.
        /// </summary>
        protected ComboBoxEx cmbPak_IsDisable;
        protected ButtonEx btnClear;
        protected TextBoxBasicEx txtPak_IntoTheBook;
        private LabelEx labelEx8;
        protected TextBoxBasicEx txtPak_IntoTheArchive;
        private LabelEx labelEx5;
        protected TextBoxBasicEx txtPak_UnitPrice;
        private LabelEx labelEx4;
        protected TextBoxBasicEx txtPak_Name;
        private LabelEx labelEx3;
        protected ButtonEx btnDelete;
        protected ButtonEx btnClose;
        protected ButtonEx btnSave;
        private LabelEx labelEx2;
        private PanelEx panelEx2;
        private LabelEx labelEx7;
        protected DataGridViewEx dgv;
        protected ComboBoxTreeViewEx CtvPak_PackagesClass;
        protected ComboBoxTreeViewEx CtvSelect;
        private DataGridViewTextBoxColumn Pak_PackagesID;
        private DataGridViewTextBoxColumn Pak_Name;
        private DataGridViewTextBoxColumn Pak_UnitPrice;
        private DataGridViewTextBoxColumn Pak_IntoTheArchive;
        private DataGridViewTextBoxColumn Pak_IntoTheBook;
        /// <summary>
        /// Its DataPropertyName is Prod_ClassName2, not the column's own name, so the bound data
        /// must supply a field with that name.
        /// </summary>
        private DataGridViewTextBoxColumn Sc_ClassName;
        private DataGridViewTextBoxColumn Pak_IsEnabledName;
        private PanelEx panelEx1;
    }
}
