using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    public partial class DecimalSetSuperSmallForm : BaseContentsFormMain
    {
        public DecimalSetSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void DecimalSetSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCanel_Click(object sender, EventArgs e)
        {
        }
    }
}
