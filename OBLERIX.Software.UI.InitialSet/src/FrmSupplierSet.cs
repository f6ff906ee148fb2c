/*
 * Lays out a supplier editing form, with a detail panel of text boxes and buttons next to a
 * read-only grid, then hooks the form, button, grid and phone-box events to protected virtual
 * handlers. Each handler body here is empty, so any behaviour comes from a derived class
 * overriding it. Because the base constructor already subscribes them, an override runs without
 * re-subscribing.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    public partial class FrmSupplierSet : BaseContentsFormMain
    {
        public FrmSupplierSet()
        {
            // Must run first: every control touched below is created inside this call, so earlier
            // access would find null fields.
            InitializeComponent();
            this.dgv.RefreshTheme();
            this.IsCustomScrollBar = true;
            #region 窗体事件
            this.Load += new EventHandler(FrmSupplierSet_Load);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.dgv.Click += new EventHandler(dgv_Click);
            this.txtVd_Telephone.KeyPress +=new KeyPressEventHandler(txtVd_Telephone_KeyPress);
            #endregion

            #region GroupBox

            // These theme colours replace the border colours set in InitializeComponent because
            // they are assigned after it.
            panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            #endregion

            // Shown fires after Load, once the form is first displayed.
            this.Shown += new EventHandler(FrmSupplierSet_Shown);
        }

        protected virtual void FrmSupplierSet_Shown(object sender, EventArgs e)
        {

        }

        protected virtual void pagerEx1_EventPaging(EventArgs e) { }


        protected virtual void txtVd_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        { }

        protected virtual void dgv_Click(object sender, EventArgs e)
        { }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        { }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        { }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        { }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        { }

        protected virtual void FrmSupplierSet_Load(object sender, EventArgs e)
        { }
    }
}
