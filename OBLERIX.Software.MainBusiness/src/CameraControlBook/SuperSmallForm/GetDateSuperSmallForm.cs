/*
 * Asks the user for a date and hands it back as yyyy-MM-dd text in StrValue. IsOK becomes true
 * only when OK closes the form.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class GetDateSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.GetDateSuperSmallForm
    {
        private string _strvalue="";
        private bool _isok=false;
        public GetDateSuperSmallForm()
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

        protected override void GetDateSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected override void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // The custom format is assigned on a value change, and the picker uses it only while
            // its Format is Custom.
            dtpDate.CustomFormat = "yyyy-MM-dd";
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            IsOK = true;
            // The returned string is formatted here, independent of what the picker displays.
            StrValue = dtpDate.Value.ToString("yyyy-MM-dd");
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
