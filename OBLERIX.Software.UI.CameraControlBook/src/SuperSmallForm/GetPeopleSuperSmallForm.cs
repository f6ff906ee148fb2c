/*
 * Shows a small dialog with a tree-style combo box and OK and Cancel buttons. The form's Load
 * event and both button clicks go to protected virtual handlers that a derived form can override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    public partial class GetPeopleSuperSmallForm : BaseContentsFormMain
    {

        public GetPeopleSuperSmallForm()
        {
            InitializeComponent();

            this.Load += new EventHandler(GetPeopleSuperSmallForm_Load);
            // This subscription must come after InitializeComponent, because btnOK and btnCancel
            // are only created there. Subscribing earlier would dereference null fields.
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
        }
        protected virtual void GetPeopleSuperSmallForm_Load(object sender, EventArgs e)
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
