/*
 * Shows a small dialog with a multi-line, word-wrapping text box and OK and Cancel buttons. The
 * form's Load event and both button clicks go to protected virtual handlers that derived forms can
 * override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    public partial class GetTextRemarkSuperSmallForm : BaseContentsFormMain
    {
        public GetTextRemarkSuperSmallForm()
        {
            InitializeComponent();
            this.Load += new EventHandler(GetTextRemarkSuperSmallForm_Load);
            // These subscriptions depend on InitializeComponent having already created btnOK and
            // btnCancel. Moving them above that call would fail on null fields.
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
        }


        protected virtual void GetTextRemarkSuperSmallForm_Load(object sender, EventArgs e)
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
