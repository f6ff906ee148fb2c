/*
 * Asks for free remark text and returns it trimmed in StrValue. IsOK becomes true only after OK.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class GetTextRemarkSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.GetTextRemarkSuperSmallForm
    {
        private string _strvalue="";
        private bool _isok=false;
        public GetTextRemarkSuperSmallForm()
        {
        }
        public string StrValue
        {
            set { _strvalue = value; }
            get { return _strvalue; }
        }
        public bool IsOK
        {
            set { _isok = value; }
            get { return _isok; }
        }

        protected override void GetTextRemarkSuperSmallForm_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the text box so typing can start at once.
            txtText.Focus();
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            IsOK = true;
            // Empty text is accepted here, unlike in GetTextSuperSmallForm, so StrValue may be
            // empty while IsOK is true.
            StrValue = txtText.Text.Trim();
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
