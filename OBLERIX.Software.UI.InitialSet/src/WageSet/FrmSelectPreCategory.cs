/*
 * Hosts a drop-down and three buttons, routing the load event and each button click to a protected
 * virtual handler with an empty body, so any behaviour comes from a subclass override.
 */
using System;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet.WageSet
{
    public partial class FrmSelectPreCategory : BaseContentsFormMain
    {
        protected ComboBoxEx cmbSc_ClassName;
        protected ButtonEx btnClose;
        protected ButtonEx btnOk;
        protected ButtonForm btnSet;
        
        public FrmSelectPreCategory()
        {
            // Must run before the subscriptions below, since it creates the buttons they attach
            // to.
            InitializeComponent();
            Load += FrmSelectPreCategory_Load;
            btnSet.Click += this.btnSet_Click;
            btnOk.Click += this.btnOk_Click;
            btnClose.Click += this.btnClose_Click;
        }
        
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
        
        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
        }
        
        protected virtual void btnSet_Click(object sender, EventArgs e)
        {
        }
        
        protected virtual void FrmSelectPreCategory_Load(object sender, EventArgs e)
        {
        }
    }
}
