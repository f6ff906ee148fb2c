/*
 * Asks for a required text value and returns it trimmed in StrValue. IsOK becomes true only after
 * OK with non-blank text.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class GetTextSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.GetTextSuperSmallForm
    {
        private string _strvalue="";
        private bool _isok=false;
        public GetTextSuperSmallForm()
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

        protected override void GetTextSuperSmallForm_Load(object sender, EventArgs e)
        {
            txtText.Focus();
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // With blank or whitespace-only text, OK does nothing: IsOK stays false, StrValue
            // stays unchanged and the form stays open.
            if (txtText.Text.Trim() != "")
            {
                IsOK = true;
                StrValue = txtText.Text.Trim();
                this.Close();
            }
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
