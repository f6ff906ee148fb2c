using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    public partial class DateSetSuperSmallForm : BaseContentsFormMain
    {
        public DateSetSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void DateSetSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void cmbText_SelectedIndexChanged(object sender, EventArgs e)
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
