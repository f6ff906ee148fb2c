using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    public partial class PrintVersionSelectSuperSmallForm : BaseContentsFormMain
    {
        public PrintVersionSelectSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void PrintVersionSelect_Load(object sender, EventArgs e)
        {
        }

        protected virtual void dgvData_DoubleClick(object sender, EventArgs e)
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
