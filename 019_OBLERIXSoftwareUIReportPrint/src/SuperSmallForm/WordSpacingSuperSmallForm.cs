using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint.SuperSmallForm
{
    public partial class WordSpacingSuperSmallForm : BaseContentsFormMain
    {
        public WordSpacingSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void WordSpacingSuperSmallForm_Load(object sender, EventArgs e)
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
