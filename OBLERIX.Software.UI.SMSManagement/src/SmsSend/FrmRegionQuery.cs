/*
 * Region-choice dialog base class: the constructor builds the controls, then routes Load and both
 * button clicks to protected virtual handlers that are empty here, so a derived form supplies
 * their behavior by overriding.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.SmsSend
{
    public partial class FrmRegionQuery : BaseContentsFormMain
    {
        public FrmRegionQuery()
        {
            // Has to run before the hookups below, because cmbRegion, btnOk and btnCanle are only
            // created inside it.
            InitializeComponent();
            this.Load += new EventHandler(FrmRegionQuery_Load);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCanle.Click += new EventHandler(btnCanle_Click);
        }

        protected virtual void btnCanle_Click(object sender, EventArgs e)
        {   
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {            
        }
        protected virtual void FrmRegionQuery_Load(object sender, EventArgs e)
        {        
        }
    }
}
